namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A handle of any script type.
/// </summary>
[Serializable]
[JassType("Hhandle;")]
public readonly struct JassHandle(nint handle)
{
    public static readonly JassHandle None = new(0);

    public readonly nint Handle = handle;
}
