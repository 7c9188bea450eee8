namespace BRASANIA.Warcraft3;

/// <summary>
/// The start every game event shares. The layout follows the one net command of the first commit
/// (CNetCommandSyncStoreInteger), whose event id sits in the third slot, at 0x08.
/// </summary>
public struct CEvent
{
    public nint VirtualFunctions;
    public nint Field4;
    public EventId Id;
}

/// <summary>
/// A typed character (EventId.WM_KEYUP in this library's use).
/// </summary>
public struct CCharEvent
{
    public CEvent Event;
    public char Char; // Not in the first commit: the stand-in game serves this value.
}

/// <summary>
/// A key going down or up, with the modifier keys held at the time.
/// </summary>
public struct CKeyEvent
{
    public CEvent Event;
    public MetaKeys MetaKeys; // Not in the first commit: the stand-in game serves this value.
    public int Key; // Not in the first commit: the stand-in game serves this value.
}
