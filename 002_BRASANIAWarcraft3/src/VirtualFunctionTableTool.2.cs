namespace BRASANIA.Warcraft3;
#pragma warning disable


public static partial class VirtualFunctionTableTool
{
    /// <summary>
    /// Maps the first pointer-sized word of an engine object, its virtual function table address,
    /// to a readable type name. Keys are absolute addresses, so they only match when the game
    /// module loads at the base these values assume; any other base means every lookup misses.
    /// </summary>
    private static Dictionary<int, string> KnownVirtualFunctionTables = new Dictionary<int, string>
    {
      { 17320916, nameof(CGameUI) },
      { 17341752, nameof(CGameUIFrameTooltip) },
      { 17370160, nameof(CGameUIFrame) },
      { 17370288, nameof(CGameUIPortraitFrame) },
      { 17370356, nameof(CGameUIBackdropFrame) },
      { 17370432, nameof(CGameUIButtonFrame) },
      { 17370560, nameof(CGameUIControlFrame) },
      { 17370824, nameof(CGameUITextFrame) },
      { 17383316, nameof(CGameUICinematicPanel) },
      { 17457624, nameof(CGameUITextTag) },
      { 17459180, nameof(CGameUIRenderable) },
      { 17459940, nameof(CGameUITransmission) },
      { 17464780, nameof(CGameUITextFramePortraitPair) },
      { 17464692, nameof(CGameUIPortraitCombatAIThingy) },
      { 17510456, nameof(CGameUIResource) },
      { 17513132, nameof(CGameUIFrameFontInfo) },
      { 17514552, nameof(CGameUIFrameGroup) },
      { 17514684, nameof(CGameUIReplaceableTextFrame) },
      { 17646036, nameof(CGameUIAgentTooltip) },
      { 17651600, nameof(CGameUIListBox) },
      { 17651896, nameof(CGameUIDropDown) },
      { 17651784, nameof(CGameUIDropDownMenuFrame) },
      { 17651712, nameof(CGameUITabFrame) },
      { 17688196, nameof(CGameUIRingOfTruthThingy1) },
      { 17688284, nameof(CGameUIRingOfTruthThingy2) },
      { 17736972, nameof(CGameUIBadTooltipIndicator) },
      { 17783080, nameof(CGameUIRatIndicator) },
      { 17896240, nameof(CGameUIMinimap) },
      { 17979504, nameof(CGameConsoleUI) },
      { 18021836, nameof(CGameMasterConsoleUI) },
      { 18076132, nameof(CGameChatListener) },
      { 18076368, nameof(CGameChatMessage) },
      { 18105368, nameof(CGameWar3) },
      { 18211888, nameof(CGameWar3MouseInput) },
      { 18211976, nameof(CGameWar3KeyboardInput) },
      { 18211752, nameof(CGameWar3WheelInput) },
      { 18113416, nameof(CGamePlayer) },
      { 18490076, nameof(CGameWar3Potentially) },
      { 21700220, nameof(CFrameClientSocketBrowser) },
      { 21701248, nameof(CFrameJoystickManager) },
      { 21701600, nameof(CFrame) },
      { 21701736, nameof(CFrameClientSocket) },
      { 21701864, nameof(CFramePanelPopup) },
      { 21701992, nameof(CFrameWorldframe) },
      { 21702120, nameof(CFrameOverlayPortrait) },
      { 21702296, nameof(CFrameProgressBar) },
      { 21702424, nameof(CFrameLayout) },
      { 21702552, nameof(CFrameOverlayLayout) },
      { 21702680, nameof(CFrameCheckBox) },
      { 21702808, nameof(CFrameColorCheckBox) },
      { 21702936, nameof(CFrameColorSwatch) },
      { 21703064, nameof(CFrameColorPicker) },
      { 21703336, nameof(CFrameEditBoxOSK) },
      { 21703464, nameof(CFrameFilterOptions) },
      { 21703592, nameof(CFrameLine) },
      { 21703720, nameof(CFrameRadioButtonLayout) },
      { 21703848, nameof(CFrameSettingsDialog) },
      { 21703976, nameof(CFrameSimpleStatusBar) },
      { 21704104, nameof(CFrameStatusBarText) },
      { 21704232, nameof(CFrameSystemMessages) },
      { 21704360, nameof(CFrameWarcraftLogo) },
      { 21704488, nameof(CFramePopupMenu) },
      { 21705088, nameof(CFrameClientChat) },
      { 21776836, nameof(CGameUISimpleFrameSprite) },
      { 24017788, nameof(CNetCommandSyncStoreInteger) },
      { 24583956, nameof(CNetPlayerCommandProfile) },
      { 20961156, nameof(CGameAudio) },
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
    /// Reads the first pointer of the object as its table address and truncates it to 32 bits. That
    /// only works in a 32-bit process, and the pointer must refer to readable memory.
    /// </summary>
    public static unsafe bool TryGetTypeName(void* thing, out string? name) => TryGetTypeName(Memory.Read<nint>(new IntPtr(thing)).ToInt32(), out name);
    /// <summary>
    /// Same as the overload above, but falls back to "unknown" rather than reporting a miss.
    /// </summary>
    public static unsafe string GetTypeName(void* thing) => GetTypeName(Memory.Read<nint>(new IntPtr(thing)).ToInt32());
}
