namespace BRASANIA.Warcraft3;
#pragma warning disable


public static partial class VirtualFunctionTableTool
{
    /// <summary>
    /// Fills the table that maps the first pointer-sized word of an engine object, its virtual
    /// function table address, to a readable type name. Keys are absolute addresses, so they only
    /// match when the game module loads at the base these values assume; any other base means
    /// every lookup misses.
    /// </summary>
    static VirtualFunctionTableTool() => KnownVirtualFunctionTables = new Dictionary<int, string>
    {
      { 17320916, nameof(CGameUI) },
      { 17341752, "CGameUIFrameTooltip" },
      { 17370160, "CGameUIFrame" },
      { 17370288, "CGameUIPortraitFrame" },
      { 17370356, "CGameUIBackdropFrame" },
      { 17370432, "CGameUIButtonFrame" },
      { 17370560, "CGameUIControlFrame" },
      { 17370824, "CGameUITextFrame" },
      { 17383316, "CGameUICinematicPanel" },
      { 17457624, "CGameUITextTag" },
      { 17459180, "CGameUIRenderable" },
      { 17459940, "CGameUITransmission" },
      { 17464780, "CGameUITextFramePortraitPair" },
      { 17464692, "CGameUIPortraitCombatAIThingy" },
      { 17510456, "CGameUIResource" },
      { 17513132, "CGameUIFrameFontInfo" },
      { 17514552, "CGameUIFrameGroup" },
      { 17514684, "CGameUIReplaceableTextFrame" },
      { 17646036, "CGameUIAgentTooltip" },
      { 17651600, "CGameUIListBox" },
      { 17651896, "CGameUIDropDown" },
      { 17651784, "CGameUIDropDownMenuFrame" },
      { 17651712, "CGameUITabFrame" },
      { 17688196, "CGameUIRingOfTruthThingy1" },
      { 17688284, "CGameUIRingOfTruthThingy2" },
      { 17736972, "CGameUIBadTooltipIndicator" },
      { 17783080, "CGameUIRatIndicator" },
      { 17896240, "CGameUIMinimap" },
      { 17979504, "CGameConsoleUI" },
      { 18021836, "CGameMasterConsoleUI" },
      { 18076132, "CGameChatListener" },
      { 18076368, "CGameChatMessage" },
      { 18105368, nameof(CGameWar3) },
      { 18211888, "CGameWar3MouseInput" },
      { 18211976, "CGameWar3KeyboardInput" },
      { 18211752, "CGameWar3WheelInput" },
      { 18113416, "CGamePlayer" },
      { 18490076, "CGameWar3Potentially" },
      { 21700220, "CFrameClientSocketBrowser" },
      { 21701248, "CFrameJoystickManager" },
      { 21701600, nameof(CFrame) },
      { 21701736, "CFrameClientSocket" },
      { 21701864, "CFramePanelPopup" },
      { 21701992, "CFrameWorldframe" },
      { 21702120, "CFrameOverlayPortrait" },
      { 21702296, "CFrameProgressBar" },
      { 21702424, "CFrameLayout" },
      { 21702552, "CFrameOverlayLayout" },
      { 21702680, "CFrameCheckBox" },
      { 21702808, "CFrameColorCheckBox" },
      { 21702936, "CFrameColorSwatch" },
      { 21703064, "CFrameColorPicker" },
      { 21703336, "CFrameEditBoxOSK" },
      { 21703464, "CFrameFilterOptions" },
      { 21703592, "CFrameLine" },
      { 21703720, "CFrameRadioButtonLayout" },
      { 21703848, "CFrameSettingsDialog" },
      { 21703976, "CFrameSimpleStatusBar" },
      { 21704104, "CFrameStatusBarText" },
      { 21704232, "CFrameSystemMessages" },
      { 21704360, "CFrameWarcraftLogo" },
      { 21704488, "CFramePopupMenu" },
      { 21705088, "CFrameClientChat" },
      { 21776836, "CGameUISimpleFrameSprite" },
      { 24017788, "CNetCommandSyncStoreInteger" },
      { 24583956, "CNetPlayerCommandProfile" },
      { 20961156, "CGameAudio" },
    };

    /// <summary>
    /// Returns false and sets name to null when the address is not in the table.
    /// </summary>
    public static bool TryGetTypeName(int address, out string? name) => KnownVirtualFunctionTables.TryGetValue(address, out name);
    /// <summary>
    /// Never throws on an unknown address; callers get "unknown" instead, so a miss cannot be told
    /// apart from a type really called that.
    /// </summary>
    public static string GetTypeName(int address) => KnownVirtualFunctionTables.TryGetValue(address, out var name) ? name : "unknown";
    /// <summary>
    /// Reads the first pointer of the object as its table address and truncates it to 32 bits. A
    /// match only happens in a 32-bit process, and the pointer must refer to readable memory.
    /// </summary>
    public static unsafe bool TryGetTypeName(void* thing, out string? name) => TryGetTypeName((int)Memory.Read<nint>(new IntPtr(thing)), out name);
    /// <summary>
    /// Same as the overload above, but falls back to "unknown" rather than reporting a miss.
    /// </summary>
    public static unsafe string GetTypeName(void* thing) => GetTypeName((int)Memory.Read<nint>(new IntPtr(thing)));
}
