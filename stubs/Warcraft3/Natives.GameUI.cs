// Stand-in for Warcraft III's Game.dll: the script natives of multiboards and timer dialogs that the
// stand-in plays; the game UI shows them.
namespace Warcraft3;

public static partial class Natives
{
    public static List<NativeDefinition> GameUIDefinitions() => new()
    {
        new("CreateMultiboard", "()Hmultiboard;", new Native0(() => Handle(World.Add(new Board("multiboard"))))),
        new("MultiboardDisplay", "(Hmultiboard;B)V", new Native2((board, show) => Display(board, "multiboard", B(show), Routines.ShowMultiboard))),
        new("CreateTimerDialog", "(Htimer;)Htimerdialog;", new Native1(timer => World.Get<Timer>(timer) is null ? 0 : Handle(World.Add(new Board("timerdialog"))))),
        new("TimerDialogDisplay", "(Htimerdialog;B)V", new Native2((board, show) => Display(board, "timerdialog", B(show), Routines.ShowTimerDialog))),
    };

    private static nint Display(nint board, string type, bool show, Action<bool> display)
    {
        if (World.Get<Board>(board)?.Type == type) display(show);
        return 0;
    }
}
