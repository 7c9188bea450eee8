namespace BRASANIA.Warcraft3;

/// <summary>
/// An event a frame raises (EventId.EVENT_FRAME_*), as the game dispatches it to the observer the
/// frame registered it with (GameEvents' CObserver__RegisterEvent): the frame it comes from and what
/// it carries.
/// </summary>
public unsafe struct CFrameEvent
{
    public CEvent Event;
    public CFrame* Frame; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// 1 when the mouse entered the frame (EVENT_FRAME_TOOLTIP) or the box got checked
    /// (EVENT_FRAME_CHECK), 0 when the mouse left or the box got unchecked.
    /// </summary>
    public int State; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// The wheel delta (EVENT_FRAME_WHEEL) or the slider's new value (EVENT_FRAME_SLIDER).
    /// </summary>
    public float Value; // Not in the first commit: the stand-in game serves this value.
}
