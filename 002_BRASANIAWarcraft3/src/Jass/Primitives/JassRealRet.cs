namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A script real returned by a native: the float's bits in the int return slot.
/// </summary>
[Serializable]
[JassType("R")]
public readonly struct JassRealRet(int bits)
{
    public readonly int Bits = bits;

    public static implicit operator JassRealRet(float value) => new(BitConverter.SingleToInt32Bits(value));

    public static implicit operator float(JassRealRet value) => BitConverter.Int32BitsToSingle(value.Bits);
}
