namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A script boolean as it crosses the native boundary: one int, true when non-zero.
/// </summary>
[Serializable]
[JassType("B")]
public readonly struct JassBoolean(int value)
{
    public readonly int Value = value;

    public static implicit operator JassBoolean(bool value) => new(value ? 1 : 0);

    public static implicit operator bool(JassBoolean value) => value.Value != 0;

    public override string ToString() => (Value != 0).ToString();
}
