namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// The script real type as named by the wrappers' type aliases; the values cross as
/// <see cref="JassRealArg"/> and <see cref="JassRealRet"/>.
/// </summary>
[Serializable]
[JassType("R")]
public readonly struct JassReal(float value)
{
    public readonly float Value = value;
}
