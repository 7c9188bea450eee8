namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A script integer as it crosses the native boundary: one int.
/// </summary>
[Serializable]
[JassType("I")]
public readonly struct JassInteger(int value)
{
    public readonly int Value = value;

    public static implicit operator JassInteger(int value) => new(value);

    public static implicit operator int(JassInteger value) => value.Value;

    public override string ToString() => Value.ToString();
}
