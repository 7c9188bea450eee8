namespace BRASANIA.Warcraft3;

/// <summary>
/// Ids of the events the game dispatches to observers (CEvent.Id), and that frames register for.
/// </summary>
public enum EventId
{
    EVENT_FRAME_CLICK = 1, // Not in the first commit: the stand-in game serves this value.
    EVENT_FRAME_TOOLTIP = 2, // Not in the first commit: the stand-in game serves this value.
    EVENT_FRAME_UP = 3, // Not in the first commit: the stand-in game serves this value.
    EVENT_FRAME_DOWN = 4, // Not in the first commit: the stand-in game serves this value.
    EVENT_FRAME_WHEEL = 5, // Not in the first commit: the stand-in game serves this value.
    EVENT_FRAME_CHECK = 6, // Not in the first commit: the stand-in game serves this value.
    EVENT_FRAME_EDITBOX_TEXT = 7, // Not in the first commit: the stand-in game serves this value.
    EVENT_FRAME_SLIDER = 8, // Not in the first commit: the stand-in game serves this value.
    WM_KEYUP = 9, // Not in the first commit: the stand-in game serves this value.
    WM_KEYDOWN = 10, // Not in the first commit: the stand-in game serves this value.
    WM_KEYDOWN_VK_RETURN = 11, // Not in the first commit: the stand-in game serves this value.
}
