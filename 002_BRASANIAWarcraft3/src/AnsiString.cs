namespace BRASANIA.Warcraft3;

/// <summary>
/// A pointer to a NUL-terminated ANSI string, as the game passes and stores text (one pointer
/// wide, so it can stand for a char* argument or field).
/// </summary>
public struct AnsiString
{
    public nint Value;

    /// <summary>
    /// Null when the pointer is zero.
    /// </summary>
    public override string? ToString() => Memory.ReadString(Value);
}
