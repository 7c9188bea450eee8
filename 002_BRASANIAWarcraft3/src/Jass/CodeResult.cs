namespace BRASANIA.Warcraft3.Jass;

/// <summary>
/// What the engine's run routines report. The default, 0, is what RunCode returns when there is no
/// game; Code says that code ran.
/// </summary>
public enum CodeResult
{
    Code = 1, // Not in the first commit: the stand-in game serves this value.
}
