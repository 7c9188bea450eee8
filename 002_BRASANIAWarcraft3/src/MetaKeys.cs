namespace BRASANIA.Warcraft3;

/// <summary>
/// The modifier keys of a key event, one bit each. Code here only moves the whole value around
/// (CKeyEvent to a synced integer and back); the game sets the bits.
/// </summary>
[Flags]
public enum MetaKeys
{
    Shift = 1, // Not in the first commit: the stand-in game serves this value.
    Control = 2, // Not in the first commit: the stand-in game serves this value.
    Alt = 4, // Not in the first commit: the stand-in game serves this value.
}
