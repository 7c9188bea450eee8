namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A script string passed as an argument: a pointer to the engine's string record.
/// </summary>
[Serializable]
[JassType("S")]
public readonly unsafe struct JassStringArg(NativeString1* value)
{
    public readonly nint Pointer = (nint)value;

    /// <summary>
    /// Registers an ANSI copy of the text with the engine; null when no script instance is active.
    /// </summary>
    public static implicit operator JassStringArg(string? value)
    {
        if (value == null) return new(null);
        using var text = new SafeAnsiString(value);
        return new(War3.StringToNativeString(text.DangerousGetHandle()));
    }

    public static implicit operator string?(JassStringArg value) => value.ToString();

    /// <summary>
    /// The C string inside the record, or zero.
    /// </summary>
    public nint GetPointer() => Pointer == 0 ? 0 : ((NativeString1*)Pointer)->GetStringPtr();

    public override string? ToString() => Memory.ReadString(GetPointer());
}
