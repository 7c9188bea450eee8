namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A script code value: the engine's code handle, or a negative managed callback id.
/// </summary>
[Serializable]
[JassType("C")]
public readonly struct JassCode(nint handle)
{
    public static readonly JassCode None = new(0);

    public readonly nint Handle = handle;
}
