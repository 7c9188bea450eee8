// Stand-in for Warcraft III's Game.dll: the game UI's routines for a map: its setup, the layer updates
// that lay out the hero bar and the portrait, and the showing of the multiboard and the timer dialog.
using BRASANIA.Warcraft3;

namespace Warcraft3;

public static unsafe partial class Routines
{
    private static CGameUI* GameUI => *(CGameUI**)War3.Addresses.CGameUIObject;

    private static void WriteGameUIEntries()
    {
        natives.AddRange(Natives.GameUIDefinitions());
        Entry(PluginOffsets.SetupGameUI, "SetupGameUI", new Native1(SetupGameUIImplementation));
        Entry(PluginOffsets.SetupMultiboardFrame, "SetupMultiboardFrame", new Native2((_, frame) => Show((void*)frame, "SetupMultiboardFrame", true)));
        Entry(PluginOffsets.ShowTimerDialogFrame, "ShowTimerDialogFrame", new Native2((_, frame) => Show((void*)frame, "ShowTimerDialogFrame", true)));
        Entry(PluginOffsets.HideTimerDialogFrame, "HideTimerDialogFrame", new Native2((_, frame) => Show((void*)frame, "HideTimerDialogFrame", false)));
        Entry(CHeroBar.Addresses.CHeroBar__OnLayerUpdate, "CHeroBar::OnLayerUpdate", new CHeroBar.Raw.CHeroBarOnLayerUpdatePrototype((heroBar, _) => LayOut(heroBar, "CHeroBar::OnLayerUpdate", 0)));
        Entry(CPortraitButton.Addresses.CPortraitButton__OnLayerUpdate, "CPortraitButton::OnLayerUpdate", new CPortraitButton.Raw.CPortraitButtonOnLayerUpdatePrototype((portrait, _, _, _) => LayOut(portrait, "CPortraitButton::OnLayerUpdate", 7)));
    }

    /// <summary>
    /// Sets up the game UI for a map through SetupGameUI (hooked by the plug-in).
    /// </summary>
    public static void SetupGameUI() => ((delegate* unmanaged[Cdecl]<nint, nint>)GameImage.At(PluginOffsets.SetupGameUI))((nint)GameUI);

    /// <summary>
    /// The game reads its own frame definitions for the map's UI; among them, ConsoleUIBackdrop, which
    /// the plug-in makes (its kind here is the stand-in's: the first commit does not give it).
    /// </summary>
    private static nint SetupGameUIImplementation(nint gameUI)
    {
        frameDefinitions["ConsoleUIBackdrop"] = new FrameDefinition("BACKDROP", "ConsoleUIBackdrop", new());
        Game.Say("SetupGameUI: the game UI is set up for the map");
        return gameUI;
    }

    /// <summary>
    /// The game UI's update of each turn: the hero bar and the portrait lay themselves out
    /// (CHeroBar::OnLayerUpdate, CPortraitButton::OnLayerUpdate, hooked by the plug-in). The
    /// stand-in's layout takes nothing from the other arguments.
    /// </summary>
    public static void UpdateUI()
    {
        ((delegate* unmanaged[Cdecl]<nint, int, void>)CHeroBar.Addresses.CHeroBar__OnLayerUpdate)(originFrameByType[(2, 0)].Object, 0);
        ((delegate* unmanaged[Cdecl]<CPortraitButton*, int, int, float*, void>)CPortraitButton.Addresses.CPortraitButton__OnLayerUpdate)(GameUI->PortraitButton, 0, 0, null);
    }

    /// <summary>
    /// The game's layout of one of its frames: that point of the frame at the same point of the game
    /// UI. It says so when it moves the frame.
    /// </summary>
    private static void LayOut(void* frame, string routine, int point)
    {
        if (FrameAt(frame, routine) is not { } target) return;
        var place = ((nint)GameUI, point, 0f, 0f);
        if (target.State.Points.Count == 1 && target.State.Points.GetValueOrDefault(point) == place) return;
        target.State.Points.Clear();
        target.State.Points[point] = place;
        Game.Say($"{routine}: {target} laid out at point {point} of the game UI");
    }

    /// <summary>
    /// The game UI shows a map's multiboard and timer dialog in its frame of each kind, through its
    /// routines (hooked by the plug-in); a multiboard is hidden without one.
    /// </summary>
    public static void ShowMultiboard(bool show)
    {
        if (show) ((delegate* unmanaged[Cdecl]<CGameUI*, CFrame*, int>)GameImage.At(PluginOffsets.SetupMultiboardFrame))(GameUI, GameUI->Multiboard);
        else Show(GameUI->Multiboard, "MultiboardDisplay", false);
    }

    public static void ShowTimerDialog(bool show) =>
        ((delegate* unmanaged[Cdecl]<CGameUI*, CFrame*, int>)GameImage.At(show ? PluginOffsets.ShowTimerDialogFrame : PluginOffsets.HideTimerDialogFrame))(GameUI, GameUI->TimerDialog);

    private static nint Show(void* frame, string routine, bool show)
    {
        if (FrameAt(frame, routine) is not { } target) return 0;
        target.State.Visible = show;
        Game.Say($"{routine}: {target} {(show ? "shown" : "hidden")}");
        return 1;
    }
}
