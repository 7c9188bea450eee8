namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A script real passed as an argument: natives take reals by address. The pointer is valid only
/// during the call that receives it.
/// </summary>
[Serializable]
[JassType("R")]
public readonly unsafe struct JassRealArg(float* value)
{
    public readonly nint Pointer = (nint)value;

    public static implicit operator JassRealArg(float* value) => new(value);

    public static implicit operator float(JassRealArg value) => *(float*)value.Pointer;
}
