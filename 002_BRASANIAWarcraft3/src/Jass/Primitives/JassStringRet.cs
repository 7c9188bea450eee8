namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A script string returned by a native: the engine's string handle.
/// </summary>
[Serializable]
[JassType("S")]
public readonly struct JassStringRet(int handle)
{
    public static readonly JassStringRet Null = new(0);

    public readonly int Handle = handle;

    public static implicit operator JassStringRet(string? value)
    {
        return value == null ? Null : new(War3.StringToHandle(value));
    }

    public static unsafe implicit operator string?(JassStringRet value)
    {
        var record = War3.HandleToNativeString(value.Handle);
        return record == null ? null : Memory.ReadString(record->GetStringPtr());
    }
}
