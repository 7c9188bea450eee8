namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// The script string type as named by the wrappers' type aliases; the values cross as
/// <see cref="JassStringArg"/> and <see cref="JassStringRet"/>.
/// </summary>
[Serializable]
[JassType("S")]
public readonly struct JassString(nint handle)
{
    public readonly nint Handle = handle;
}
