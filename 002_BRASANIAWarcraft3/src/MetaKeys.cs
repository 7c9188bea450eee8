namespace BRASANIA.Warcraft3;

/// <summary>
/// The modifier keys of a key event, one bit each. Code here only moves the whole value around
/// (CKeyEvent to a synced integer and back), so no bit is named.
/// </summary>
[Flags]
public enum MetaKeys
{
}
