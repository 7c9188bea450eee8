/*
 * Exposes a family of JASS natives under the "Dz" prefix and backs each one with a C# handler. The
 * constructor only subscribes to the native manager's BindNatives event. When that event fires,
 * every handler is registered with a name and a JASS signature string through a Cdecl delegate
 * type, so map scripts can call it like a built-in native. Most handlers forward to the shared
 * CustomNatives groups (frames, mouse, keyboard, sync, widgets) or to Native wrappers, converting
 * JASS values, float pointers and frame pointers on the way. The trigger-registration handlers
 * wire a JASS trigger to player or frame events and attach either a script code value or a managed
 * callback that runs a function by name.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Serilog;
using static BRASANIA.Natives.Ce.Frame;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Natives;

// ReSharper disable UnusedVariable
internal class DzNatives
{
    /// <summary>
    /// Grouped native wrappers that most handlers forward to. Set once in the constructor and
    /// afterwards only read, from whichever handler the game calls.
    /// </summary>
    private readonly CustomNatives natives;
    /// <summary>
    /// Factory for callbacks usable as trigger actions. The string-based registration handlers wrap
    /// a lambda with it, so a trigger can run a JASS function looked up by name each time it fires.
    /// </summary>
    private readonly ManagedCallbacks managedCallbacks;

    /// <summary>
    /// Nothing is bound here. A handler is attached to BindNatives, so these natives exist only
    /// after the manager raises that event, and each raise runs the whole list of BindNative calls
    /// again. The constructor is unsafe because several handler method groups take or return raw
    /// pointers.
    /// </summary>
    public unsafe DzNatives(CustomNatives natives, ManagedCallbacks managedCallbacks, INativeManager nativeManager)
    {
        this.natives = natives;
        this.managedCallbacks = managedCallbacks;

        nativeManager.BindNatives += binder =>
        {
            // Real results are returned as JassRealRet, while real arguments elsewhere arrive as
            // float pointers (see SetUnitPosition). The R letter therefore maps to different C#
            // types depending on whether it is an argument or a result.
            binder.BindNative<GetMouseTerrainXPrototype>(GetMouseTerrainX, "Dz", "GetMouseTerrainX", "()R");
            binder.BindNative<GetMouseTerrainYPrototype>(GetMouseTerrainY, "Dz", "GetMouseTerrainY", "()R");
            binder.BindNative<GetMouseTerrainZPrototype>(GetMouseTerrainZ, "Dz", "GetMouseTerrainZ", "()R");
            // A boolean result is declared as a plain C# bool on the delegate, matching the B
            // after the brackets.
            binder.BindNative<IsMouseOverUIPrototype>(IsMouseOverUI, "Dz", "IsMouseOverUI", "()B");
            binder.BindNative<GetMouseXPrototype>(GetMouseX, "Dz", "GetMouseX", "()I");
            binder.BindNative<GetMouseYPrototype>(GetMouseY, "Dz", "GetMouseY", "()I");
            binder.BindNative<GetClientWidthPrototype>(GetClientWidth, "Dz", "GetClientWidth", "()I");
            binder.BindNative<GetClientHeightPrototype>(GetClientHeight, "Dz", "GetClientHeight", "()I");
            binder.BindNative<GetMouseXRelativePrototype>(GetMouseXRelative, "Dz", "GetMouseXRelative", "()I");
            binder.BindNative<GetMouseYRelativePrototype>(GetMouseYRelative, "Dz", "GetMouseYRelative", "()I");
            binder.BindNative<SetMousePosPrototype>(SetMousePos, "Dz", "SetMousePos", "(II)V");
            // Registration natives come in pairs. The plain form takes a function name as a string
            // (S), and the ByCode form takes a code value (C). Both register the same events on
            // the given trigger and differ only in how the action is supplied.
            binder.BindNative<TriggerRegisterMouseEventPrototype>(TriggerRegisterMouseEvent, "Dz", "TriggerRegisterMouseEvent", "(Htrigger;IIBS)V");
            binder.BindNative<TriggerRegisterMouseEventByCodePrototype>(TriggerRegisterMouseEventByCode, "Dz", "TriggerRegisterMouseEventByCode", "(Htrigger;IIBC)V");
            binder.BindNative<TriggerRegisterKeyEventPrototype>(TriggerRegisterKeyEvent, "Dz", "TriggerRegisterKeyEvent", "(Htrigger;IIBS)V");
            binder.BindNative<TriggerRegisterKeyEventByCodePrototype>(TriggerRegisterKeyEventByCode, "Dz", "TriggerRegisterKeyEventByCode", "(Htrigger;IIBC)V");
            binder.BindNative<TriggerRegisterMouseWheelEventPrototype>(TriggerRegisterMouseWheelEvent, "Dz", "TriggerRegisterMouseWheelEvent", "(Htrigger;BS)V");
            binder.BindNative<TriggerRegisterMouseWheelEventByCodePrototype>(TriggerRegisterMouseWheelEventByCode, "Dz", "TriggerRegisterMouseWheelEventByCode", "(Htrigger;BC)V");
            binder.BindNative<TriggerRegisterMouseMoveEventPrototype>(TriggerRegisterMouseMoveEvent, "Dz", "TriggerRegisterMouseMoveEvent", "(Htrigger;BS)V");
            binder.BindNative<TriggerRegisterMouseMoveEventByCodePrototype>(TriggerRegisterMouseMoveEventByCode, "Dz", "TriggerRegisterMouseMoveEventByCode", "(Htrigger;BC)V");
            // GetTriggerKey, GetWheelDelta and IsKeyDown return plain integers and booleans. The
            // key value only has meaning inside a trigger raised by a key event.
            binder.BindNative<GetTriggerKeyPrototype>(GetTriggerKey, "Dz", "GetTriggerKey", "()I");
            binder.BindNative<GetWheelDeltaPrototype>(GetWheelDelta, "Dz", "GetWheelDelta", "()I");
            binder.BindNative<IsKeyDownPrototype>(IsKeyDown, "Dz", "IsKeyDown", "(I)B");
            // Natives ending in Hplayer; return a player handle. The key, sync and UI-event player
            // getters all resolve to the triggering player of the running trigger.
            binder.BindNative<GetTriggerKeyPlayerPrototype>(GetTriggerKeyPlayer, "Dz", "GetTriggerKeyPlayer", "()Hplayer;");
            // The window size natives reuse the client size readers, so each window size native
            // reports the same value as its client counterpart.
            binder.BindNative<GetWindowWidthPrototype>(GetWindowWidth, "Dz", "GetWindowWidth", "()I");
            binder.BindNative<GetWindowHeightPrototype>(GetWindowHeight, "Dz", "GetWindowHeight", "()I");
            binder.BindNative<GetWindowXPrototype>(GetWindowX, "Dz", "GetWindowX", "()I");
            binder.BindNative<GetWindowYPrototype>(GetWindowY, "Dz", "GetWindowY", "()I");
            binder.BindNative<TriggerRegisterWindowResizeEventPrototype>(TriggerRegisterWindowResizeEvent, "Dz", "TriggerRegisterWindowResizeEvent", "(Htrigger;BS)V");
            binder.BindNative<TriggerRegisterWindowResizeEventByCodePrototype>(TriggerRegisterWindowResizeEventByCode, "Dz", "TriggerRegisterWindowResizeEventByCode", "(Htrigger;BC)V");
            binder.BindNative<IsWindowActivePrototype>(IsWindowActive, "Dz", "IsWindowActive", "()B");
            binder.BindNative<DestructablePositionPrototype>(DestructablePosition, "Dz", "DestructablePosition", "(Hdestructable;RR)V");
            // Here the R arguments are delivered as float pointers, and the handler dereferences
            // them itself.
            binder.BindNative<SetUnitPositionPrototype>(SetUnitPosition, "Dz", "SetUnitPosition", "(Hunit;RR)V");
            binder.BindNative<ExecuteFuncPrototype>(ExecuteFunc, "Dz", "ExecuteFunc", "(S)V");
            binder.BindNative<GetUnitUnderMousePrototype>(GetUnitUnderMouse, "Dz", "GetUnitUnderMouse", "()Hunit;");
            binder.BindNative<SetUnitTexturePrototype>(SetUnitTexture, "Dz", "SetUnitTexture", "(Hunit;SI)V");
            binder.BindNative<SetMemoryPrototype>(SetMemory, "Dz", "SetMemory", "(IR)V");
            binder.BindNative<SetUnitIDPrototype>(SetUnitID, "Dz", "SetUnitID", "(Hunit;I)V");
            binder.BindNative<SetUnitModelPrototype>(SetUnitModel, "Dz", "SetUnitModel", "(Hunit;S)V");
            binder.BindNative<SetWar3MapMapPrototype>(SetWar3MapMap, "Dz", "SetWar3MapMap", "(S)V");
            binder.BindNative<GetLocalePrototype>(GetLocale, "Dz", "GetLocale", "()S");
            binder.BindNative<GetUnitNeededXPPrototype>(GetUnitNeededXP, "Dz", "GetUnitNeededXP", "(Hunit;I)I");
            // The sync natives form a group: the registration covers every player slot, the sender
            // hands a prefix and data to SyncNatives, and the two getters read the payload and
            // player of the running trigger.
            binder.BindNative<TriggerRegisterSyncDataPrototype>(TriggerRegisterSyncData, "Dz", "TriggerRegisterSyncData", "(Htrigger;SB)V");
            binder.BindNative<SyncDataPrototype>(SyncData, "Dz", "SyncData", "(SS)V");
            binder.BindNative<GetTriggerSyncDataPrototype>(GetTriggerSyncData, "Dz", "GetTriggerSyncData", "()S");
            binder.BindNative<GetTriggerSyncPlayerPrototype>(GetTriggerSyncPlayer, "Dz", "GetTriggerSyncPlayer", "()Hplayer;");
            binder.BindNative<FrameHideInterfacePrototype>(FrameHideInterface, "Dz", "FrameHideInterface", "()V");
            binder.BindNative<FrameEditBlackBordersPrototype>(FrameEditBlackBorders, "Dz", "FrameEditBlackBorders", "(RR)V");
            binder.BindNative<FrameGetPortraitPrototype>(FrameGetPortrait, "Dz", "FrameGetPortrait", "()I");
            binder.BindNative<FrameGetMinimapPrototype>(FrameGetMinimap, "Dz", "FrameGetMinimap", "()I");
            binder.BindNative<FrameGetCommandBarButtonPrototype>(FrameGetCommandBarButton, "Dz", "FrameGetCommandBarButton", "(II)I");
            binder.BindNative<FrameGetHeroBarButtonPrototype>(FrameGetHeroBarButton, "Dz", "FrameGetHeroBarButton", "(I)I");
            binder.BindNative<FrameGetHeroHPBarPrototype>(FrameGetHeroHPBar, "Dz", "FrameGetHeroHPBar", "(I)I");
            binder.BindNative<FrameGetHeroManaBarPrototype>(FrameGetHeroManaBar, "Dz", "FrameGetHeroManaBar", "(I)I");
            binder.BindNative<FrameGetItemBarButtonPrototype>(FrameGetItemBarButton, "Dz", "FrameGetItemBarButton", "(I)I");
            binder.BindNative<FrameGetMinimapButtonPrototype>(FrameGetMinimapButton, "Dz", "FrameGetMinimapButton", "(I)I");
            binder.BindNative<FrameGetUpperButtonBarButtonPrototype>(FrameGetUpperButtonBarButton, "Dz", "FrameGetUpperButtonBarButton", "(I)I");
            binder.BindNative<FrameGetTooltipPrototype>(FrameGetTooltip, "Dz", "FrameGetTooltip", "()I");
            binder.BindNative<FrameGetChatMessagePrototype>(FrameGetChatMessage, "Dz", "FrameGetChatMessage", "()I");
            binder.BindNative<FrameGetUnitMessagePrototype>(FrameGetUnitMessage, "Dz", "FrameGetUnitMessage", "()I");
            binder.BindNative<FrameGetTopMessagePrototype>(FrameGetTopMessage, "Dz", "FrameGetTopMessage", "()I");
            // GetColor produces the packed integer that the text and vertex color setters take.
            binder.BindNative<GetColorPrototype>(GetColor, "Dz", "GetColor", "(IIII)I");
            binder.BindNative<FrameSetUpdateCallbackPrototype>(FrameSetUpdateCallback, "Dz", "FrameSetUpdateCallback", "(S)V");
            binder.BindNative<FrameSetUpdateCallbackByCodePrototype>(FrameSetUpdateCallbackByCode, "Dz", "FrameSetUpdateCallbackByCode", "(C)V");
            binder.BindNative<FrameShowPrototype>(FrameShow, "Dz", "FrameShow", "(IB)V");
            binder.BindNative<CreateFramePrototype>(CreateFrame, "Dz", "CreateFrame", "(SII)I");
            binder.BindNative<CreateSimpleFramePrototype>(CreateSimpleFrame, "Dz", "CreateSimpleFrame", "(SII)I");
            binder.BindNative<DestroyFramePrototype>(DestroyFrame, "Dz", "DestroyFrame", "(I)V");
            binder.BindNative<LoadTocPrototype>(LoadToc, "Dz", "LoadToc", "(S)V");
            binder.BindNative<FrameSetPointPrototype>(FrameSetPoint, "Dz", "FrameSetPoint", "(IIIIRR)V");
            binder.BindNative<FrameSetAbsolutePointPrototype>(FrameSetAbsolutePoint, "Dz", "FrameSetAbsolutePoint", "(IIRR)V");
            binder.BindNative<FrameClearAllPointsPrototype>(FrameClearAllPoints, "Dz", "FrameClearAllPoints", "(I)V");
            binder.BindNative<FrameSetEnablePrototype>(FrameSetEnable, "Dz", "FrameSetEnable", "(IB)V");
            // FrameSetScript and its ByCode form create their own trigger for each call, so the
            // script passes no trigger handle, only frame, event id, action and a boolean.
            binder.BindNative<FrameSetScriptPrototype>(FrameSetScript, "Dz", "FrameSetScript", "(IISB)V");
            binder.BindNative<FrameSetScriptByCodePrototype>(FrameSetScriptByCode, "Dz", "FrameSetScriptByCode", "(IICB)V");
            binder.BindNative<GetTriggerUIEventPlayerPrototype>(GetTriggerUIEventPlayer, "Dz", "GetTriggerUIEventPlayer", "()Hplayer;");
            binder.BindNative<GetTriggerUIEventFramePrototype>(GetTriggerUIEventFrame, "Dz", "GetTriggerUIEventFrame", "()I");
            // Four find-by-name natives are bound to four handlers that all run the same lookup.
            binder.BindNative<FrameFindByNamePrototype>(FrameFindByName, "Dz", "FrameFindByName", "(SI)I");
            binder.BindNative<SimpleFrameFindByNamePrototype>(SimpleFrameFindByName, "Dz", "SimpleFrameFindByName", "(SI)I");
            binder.BindNative<SimpleFontStringFindByNamePrototype>(SimpleFontStringFindByName, "Dz", "SimpleFontStringFindByName", "(SI)I");
            binder.BindNative<SimpleTextureFindByNamePrototype>(SimpleTextureFindByName, "Dz", "SimpleTextureFindByName", "(SI)I");
            binder.BindNative<GetGameUIPrototype>(GetGameUI, "Dz", "GetGameUI", "()I");
            binder.BindNative<ClickFramePrototype>(ClickFrame, "Dz", "ClickFrame", "(I)V");
            binder.BindNative<SetCustomFovFixPrototype>(SetCustomFovFix, "Dz", "SetCustomFovFix", "(R)V");
            binder.BindNative<EnableWideScreenPrototype>(EnableWideScreen, "Dz", "EnableWideScreen", "(B)V");
            binder.BindNative<FrameSetTextPrototype>(FrameSetText, "Dz", "FrameSetText", "(IS)V");
            binder.BindNative<FrameGetTextPrototype>(FrameGetText, "Dz", "FrameGetText", "(I)S");
            binder.BindNative<FrameSetTextSizeLimitPrototype>(FrameSetTextSizeLimit, "Dz", "FrameSetTextSizeLimit", "(II)V");
            binder.BindNative<FrameGetTextSizeLimitPrototype>(FrameGetTextSizeLimit, "Dz", "FrameGetTextSizeLimit", "(I)I");
            binder.BindNative<FrameSetTextColorPrototype>(FrameSetTextColor, "Dz", "FrameSetTextColor", "(II)V");
            binder.BindNative<GetMouseFocusPrototype>(GetMouseFocus, "Dz", "GetMouseFocus", "()I");
            binder.BindNative<FrameSetAllPointsPrototype>(FrameSetAllPoints, "Dz", "FrameSetAllPoints", "(II)B");
            binder.BindNative<FrameSetFocusPrototype>(FrameSetFocus, "Dz", "FrameSetFocus", "(IB)B");
            binder.BindNative<FrameSetModelPrototype>(FrameSetModel, "Dz", "FrameSetModel", "(ISII)V");
            binder.BindNative<FrameGetEnablePrototype>(FrameGetEnable, "Dz", "FrameGetEnable", "(I)B");
            binder.BindNative<FrameSetAlphaPrototype>(FrameSetAlpha, "Dz", "FrameSetAlpha", "(II)V");
            binder.BindNative<FrameGetAlphaPrototype>(FrameGetAlpha, "Dz", "FrameGetAlpha", "(I)I");
            binder.BindNative<FrameSetAnimatePrototype>(FrameSetAnimate, "Dz", "FrameSetAnimate", "(IIB)V");
            binder.BindNative<FrameSetAnimateOffsetPrototype>(FrameSetAnimateOffset, "Dz", "FrameSetAnimateOffset", "(IR)V");
            binder.BindNative<FrameSetTexturePrototype>(FrameSetTexture, "Dz", "FrameSetTexture", "(ISI)V");
            binder.BindNative<FrameSetScalePrototype>(FrameSetScale, "Dz", "FrameSetScale", "(IR)V");
            binder.BindNative<FrameSetTooltipPrototype>(FrameSetTooltip, "Dz", "FrameSetTooltip", "(II)V");
            binder.BindNative<FrameCageMousePrototype>(FrameCageMouse, "Dz", "FrameCageMouse", "(IB)V");
            binder.BindNative<FrameGetValuePrototype>(FrameGetValue, "Dz", "FrameGetValue", "(I)R");
            binder.BindNative<FrameSetMinMaxValuePrototype>(FrameSetMinMaxValue, "Dz", "FrameSetMinMaxValue", "(IRR)V");
            binder.BindNative<FrameSetStepValuePrototype>(FrameSetStepValue, "Dz", "FrameSetStepValue", "(IR)V");
            binder.BindNative<FrameSetValuePrototype>(FrameSetValue, "Dz", "FrameSetValue", "(IR)V");
            binder.BindNative<FrameSetSizePrototype>(FrameSetSize, "Dz", "FrameSetSize", "(IRR)V");
            binder.BindNative<CreateFrameByTagNamePrototype>(CreateFrameByTagName, "Dz", "CreateFrameByTagName", "(SSISI)I");
            binder.BindNative<FrameSetVertexColorPrototype>(FrameSetVertexColor, "Dz", "FrameSetVertexColor", "(II)V");
            binder.BindNative<OriginalUIAutoResetPointPrototype>(OriginalUIAutoResetPoint, "Dz", "OriginalUIAutoResetPoint", "(B)V");
            binder.BindNative<FrameSetPriorityPrototype>(FrameSetPriority, "Dz", "FrameSetPriority", "(II)V");
            binder.BindNative<FrameSetParentPrototype>(FrameSetParent, "Dz", "FrameSetParent", "(II)V");
            binder.BindNative<FrameGetHeightPrototype>(FrameGetHeight, "Dz", "FrameGetHeight", "(I)R");
            binder.BindNative<FrameSetFontPrototype>(FrameSetFont, "Dz", "FrameSetFont", "(ISRI)V");
            binder.BindNative<FrameGetParentPrototype>(FrameGetParent, "Dz", "FrameGetParent", "(I)I");
            binder.BindNative<FrameSetTextAlignmentPrototype>(FrameSetTextAlignment, "Dz", "FrameSetTextAlignment", "(II)V");
            binder.BindNative<FrameGetNamePrototype>(FrameGetName, "Dz", "FrameGetName", "(I)S");
            // The API_Map natives declare their player argument as int and their string arguments
            // and results as raw nint values, instead of the JassStringArg and JassStringRet
            // wrappers used by the frame natives.
            binder.BindNative<API_Map_SaveServerValuePrototype>(API_Map_SaveServerValue, "Dz", "API_Map_SaveServerValue", "(Hplayer;SS)B");
            binder.BindNative<API_Map_GetServerValuePrototype>(API_Map_GetServerValue, "Dz", "API_Map_GetServerValue", "(Hplayer;S)S");
            binder.BindNative<API_Map_Ladder_SetStatPrototype>(API_Map_Ladder_SetStat, "Dz", "API_Map_Ladder_SetStat", "(Hplayer;SS)V");
            binder.BindNative<API_Map_IsRPGLadderPrototype>(API_Map_IsRPGLadder, "Dz", "API_Map_IsRPGLadder", "()B");
            binder.BindNative<API_Map_GetGameStartTimePrototype>(API_Map_GetGameStartTime, "Dz", "API_Map_GetGameStartTime", "()I");
            binder.BindNative<API_Map_Stat_SetStatPrototype>(API_Map_Stat_SetStat, "Dz", "API_Map_Stat_SetStat", "(Hplayer;SS)V");
            binder.BindNative<API_Map_GetMatchTypePrototype>(API_Map_GetMatchType, "Dz", "API_Map_GetMatchType", "()I");
            binder.BindNative<API_Map_Ladder_SetPlayerStatPrototype>(API_Map_Ladder_SetPlayerStat, "Dz", "API_Map_Ladder_SetPlayerStat", "(Hplayer;SS)V");
            binder.BindNative<API_Map_GetServerValueErrorCodePrototype>(API_Map_GetServerValueErrorCode, "Dz", "API_Map_GetServerValueErrorCode", "(Hplayer;)I");
            binder.BindNative<API_Map_GetLadderLevelPrototype>(API_Map_GetLadderLevel, "Dz", "API_Map_GetLadderLevel", "(Hplayer;)I");
            binder.BindNative<API_Map_IsRedVIPPrototype>(API_Map_IsRedVIP, "Dz", "API_Map_IsRedVIP", "(Hplayer;)B");
            binder.BindNative<API_Map_IsBlueVIPPrototype>(API_Map_IsBlueVIP, "Dz", "API_Map_IsBlueVIP", "(Hplayer;)B");
            binder.BindNative<API_Map_GetLadderRankPrototype>(API_Map_GetLadderRank, "Dz", "API_Map_GetLadderRank", "(Hplayer;)I");
            binder.BindNative<API_Map_GetMapLevelRankPrototype>(API_Map_GetMapLevelRank, "Dz", "API_Map_GetMapLevelRank", "(Hplayer;)I");
            binder.BindNative<API_Map_GetGuildNamePrototype>(API_Map_GetGuildName, "Dz", "API_Map_GetGuildName", "(Hplayer;)S");
            binder.BindNative<API_Map_GetGuildRolePrototype>(API_Map_GetGuildRole, "Dz", "API_Map_GetGuildRole", "(Hplayer;)I");
            binder.BindNative<API_Map_IsRPGLobbyPrototype>(API_Map_IsRPGLobby, "Dz", "API_Map_IsRPGLobby", "()B");
            binder.BindNative<API_Map_GetMapLevelPrototype>(API_Map_GetMapLevel, "Dz", "API_Map_GetMapLevel", "(Hplayer;)I");
            binder.BindNative<API_Map_MissionCompletePrototype>(API_Map_MissionComplete, "Dz", "API_Map_MissionComplete", "(Hplayer;SS)V");
            binder.BindNative<API_Map_GetActivityDataPrototype>(API_Map_GetActivityData, "Dz", "API_Map_GetActivityData", "()S");
            binder.BindNative<API_Map_GetMapConfigPrototype>(API_Map_GetMapConfig, "Dz", "API_Map_GetMapConfig", "(S)S");
            binder.BindNative<API_Map_HasMallItemPrototype>(API_Map_HasMallItem, "Dz", "API_Map_HasMallItem", "(Hplayer;S)B");
            binder.BindNative<API_Map_SavePublicArchivePrototype>(API_Map_SavePublicArchive, "Dz", "API_Map_SavePublicArchive", "(Hplayer;SS)B");
            binder.BindNative<API_Map_GetPublicArchivePrototype>(API_Map_GetPublicArchive, "Dz", "API_Map_GetPublicArchive", "(Hplayer;S)S");
            binder.BindNative<API_Map_UseConsumablesItemPrototype>(API_Map_UseConsumablesItem, "Dz", "API_Map_UseConsumablesItem", "(Hplayer;S)V");
            binder.BindNative<API_Map_OrpgTriggerPrototype>(API_Map_OrpgTrigger, "Dz", "API_Map_OrpgTrigger", "(Hplayer;S)V");
            binder.BindNative<API_Map_GetServerArchiveDropPrototype>(API_Map_GetServerArchiveDrop, "Dz", "API_Map_GetServerArchiveDrop", "(Hplayer;S)S");
            binder.BindNative<API_Map_GetServerArchiveEquipPrototype>(API_Map_GetServerArchiveEquip, "Dz", "API_Map_GetServerArchiveEquip", "(Hplayer;S)I");
            binder.BindNative<API_Map_GetPlatformVIPPrototype>(API_Map_GetPlatformVIP, "Dz", "API_Map_GetPlatformVIP", "(Hplayer;)I");
        };
    }

    /// <summary>
    /// Every prototype carries the Cdecl attribute, which is how the game calls these natives. The
    /// attribute sits on the delegate type, not on the handler, so a new native needs its own
    /// attributed delegate.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetMouseTerrainXPrototype();

    private JassRealRet GetMouseTerrainX()
    {
        Log.Debug("GetMouseTerrainX: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetMouseTerrainYPrototype();

    private JassRealRet GetMouseTerrainY()
    {
        Log.Debug("GetMouseTerrainY: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassRealRet GetMouseTerrainZPrototype();

    private JassRealRet GetMouseTerrainZ()
    {
        Log.Debug("GetMouseTerrainZ: Not implemented...");
        return 0;
    }

    /// <summary>
    /// The signature is ()B, so the handler's bool becomes the JASS boolean.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool IsMouseOverUIPrototype();

    /// <summary>
    /// Counts as over the UI only when some frame is hovered and that frame is not the world frame
    /// at index 0. No hovered frame (null) gives false, and hovering the world frame also gives
    /// false, so the plain game view is never treated as UI.
    /// </summary>
    private bool IsMouseOverUI()
    {
        unsafe
        {
            // Unsafe because both frame getters return pointers, which are compared by address
            // rather than by content.
            var hoveredFrame = natives.FrameNatives.GetHoveredFrame();
            var worldFrame = natives.FrameNatives.GetOriginFrame(OriginFrame.WORLD_FRAME, 0);
            return hoveredFrame != null && hoveredFrame != worldFrame;
        }
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetMouseXPrototype();

    private int GetMouseX()
    {
        return (int)natives.MouseNatives.GetMouseX();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetMouseYPrototype();

    private int GetMouseY()
    {
        // Same narrowing as GetMouseX, applied to the vertical reading.
        return (int)natives.MouseNatives.GetMouseY();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetClientHeightPrototype();

    private int GetClientHeight()
    {
        // Read from the local client through the mouse wrapper, the same reader GetWindowHeight
        // uses.
        return (int)natives.MouseNatives.GetLocalClientHeight();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetClientWidthPrototype();

    private int GetClientWidth()
    {
        // Local client width through the mouse wrapper, narrowed to int like the other size
        // readers.
        return (int)natives.MouseNatives.GetLocalClientWidth();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetMouseXRelativePrototype();

    private int GetMouseXRelative()
    {
        // The relative reading comes from its own reader. This handler only narrows it to int.
        return (int)natives.MouseNatives.GetMouseXRelative();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetMouseYRelativePrototype();

    private int GetMouseYRelative()
    {
        // Vertical counterpart of GetMouseXRelative, with the same int narrowing.
        return (int)natives.MouseNatives.GetMouseYRelative();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void SetMousePosPrototype(int x, int y);

    private void SetMousePos(int x, int y)
    {
        // Coordinates are forwarded unchanged. Their unit and origin are decided by MouseNatives.
        natives.MouseNatives.SetMousePos(x, y);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterMouseEventPrototype(JassTrigger trig, int btn, int status, bool sync, JassStringArg func);

    /// <summary>
    /// Registers a mouse player event on the trigger for every player slot from 0 up to
    /// GetBJMaxPlayers() minus one, then adds one action that runs func by name. A status of 0
    /// selects MOUSE_UP and any other value selects MOUSE_DOWN, so status 1 and status 2 both
    /// register MOUSE_DOWN.
    /// </summary>
    private void TriggerRegisterMouseEvent(JassTrigger trig, int btn, int status, bool sync, JassStringArg func)
    {
        // The loop bound comes from GetBJMaxPlayers() on each iteration, and Player(i) turns each
        // index into a player handle. With 24 slots, for example, this makes 24 registrations per
        // call.
        for (var i = 0; i < Native.GetBJMaxPlayers(); i++)
            Native.TriggerRegisterPlayerEvent(trig, Native.Player(i),
                status == 0
                    ? JassPlayerEvent.MOUSE_UP
                    : JassPlayerEvent.MOUSE_DOWN);

        // Each call adds another action, so calling this twice on one trigger runs the function
        // twice per event. The callback closes over func, and ExecuteFunc looks the name up each
        // time the trigger fires rather than once here. The lambda's 0 is the callback's result
        // value.
        Native.TriggerAddAction(trig, managedCallbacks.Create(() =>
        {
            Native.ExecuteFunc(func);
            return 0;
        }));
    }
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterMouseEventByCodePrototype(JassTrigger trig, int btn, int status,
        bool sync, JassCode funcHandle);

    /// <summary>
    /// Registers the same player events as TriggerRegisterMouseEvent, with the same status rule.
    /// The code value becomes the trigger action directly, with no managed callback in between.
    /// </summary>
    private void TriggerRegisterMouseEventByCode(JassTrigger trig, int btn, int status,
        bool sync, JassCode funcHandle)
    {
        
        for (var i = 0; i < Native.GetBJMaxPlayers(); i++)
            Native.TriggerRegisterPlayerEvent(trig, Native.Player(i),
                status == 0
                    ? JassPlayerEvent.MOUSE_UP
                    : JassPlayerEvent.MOUSE_DOWN);

        // Adding the code value straight to the trigger means the game runs it like any other
        // trigger action.
        Native.TriggerAddAction(trig, funcHandle);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterKeyEventPrototype(int trig, int key, int status, bool sync, nint func);

    private void TriggerRegisterKeyEvent(int trig, int key, int status, bool sync, nint func)
    {
        Log.Debug("TriggerRegisterKeyEvent: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterKeyEventByCodePrototype(JassTrigger trig, int key, int status, bool sync,
        int funcHandle);

    private void TriggerRegisterKeyEventByCode(JassTrigger trig, int key, int status, bool sync,
        int funcHandle)
    {
        Log.Debug("TriggerRegisterKeyEventByCode: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterMouseWheelEventPrototype(int trig, bool sync, nint func);

    private void TriggerRegisterMouseWheelEvent(int trig, bool sync, nint func)
    {
        Log.Debug("TriggerRegisterMouseWheelEvent: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterMouseWheelEventByCodePrototype(int trig, bool sync, int funcHandle);

    private void TriggerRegisterMouseWheelEventByCode(int trig, bool sync, int funcHandle)
    {
        Log.Debug("TriggerRegisterMouseWheelEventByCode: Not implemented...");
    }

    /// <summary>
    /// The (Htrigger;BS)V signature gives the trigger, a boolean and a function name, with no
    /// button or status to choose the event.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterMouseMoveEventPrototype(JassTrigger trig, bool sync, JassStringArg func);

    /// <summary>
    /// Registers MOUSE_MOVE for every player slot and runs func by name through a managed callback
    /// on each event. Repeated calls on one trigger stack both registrations and actions.
    /// </summary>
    private void TriggerRegisterMouseMoveEvent(JassTrigger trig, bool sync, JassStringArg func)
    {
        for (var i = 0; i < Native.GetBJMaxPlayers(); i++)
            Native.TriggerRegisterPlayerEvent(trig, Native.Player(i), JassPlayerEvent.MOUSE_MOVE);

        Native.TriggerAddAction(trig, managedCallbacks.Create(() =>
        {
            Native.ExecuteFunc(func);
            return 0;
        }));
    }
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterMouseMoveEventByCodePrototype(JassTrigger trig, bool sync, JassCode funcHandle);

    /// <summary>
    /// ByCode counterpart: the same MOUSE_MOVE registration for every slot, with the code value
    /// attached as the action itself.
    /// </summary>
    private void TriggerRegisterMouseMoveEventByCode(JassTrigger trig, bool sync, JassCode funcHandle)
    {
        for (var i = 0; i < Native.GetBJMaxPlayers(); i++)
            Native.TriggerRegisterPlayerEvent(trig, Native.Player(i), JassPlayerEvent.MOUSE_MOVE);

        Native.TriggerAddAction(trig, funcHandle);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassInteger GetTriggerKeyPrototype();

    /// <summary>
    /// The key comes from the keyboard wrapper's triggering key, so it is meaningful only inside an
    /// action of a trigger raised by a key event.
    /// </summary>
    private JassInteger GetTriggerKey()
    {
        return natives.KeyboardNatives.GetTriggerPlayerKey();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetWheelDeltaPrototype();

    private int GetWheelDelta()
    {
        Log.Debug("GetWheelDelta: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool IsKeyDownPrototype(int iKey);

    private bool IsKeyDown(int iKey)
    {
        // iKey is passed on as given, and the wrapper's result is cast to bool for the B return.
        return (bool)natives.KeyboardNatives.IsKeyDown(iKey);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassPlayer GetTriggerKeyPlayerPrototype();

    private JassPlayer GetTriggerKeyPlayer()
    {
        // Returns the triggering player of whichever trigger is running, so it names the key
        // player only when called from a key event action.
        return Native.GetTriggerPlayer();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetWindowWidthPrototype();

    private int GetWindowWidth()
    {
        // Uses the same reader as GetClientWidth, so both natives always report the same number.
        return (int)natives.MouseNatives.GetLocalClientWidth();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetWindowHeightPrototype();

    private int GetWindowHeight()
    {
        // Uses the same reader as GetClientHeight.
        return (int)natives.MouseNatives.GetLocalClientHeight();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetWindowXPrototype();

    private int GetWindowX()
    {
        Log.Debug("GetWindowX: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetWindowYPrototype();

    private int GetWindowY()
    {
        Log.Debug("GetWindowY: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterWindowResizeEventPrototype(int trig, bool sync, nint func);

    private void TriggerRegisterWindowResizeEvent(int trig, bool sync, nint func)
    {
        Log.Debug("TriggerRegisterWindowResizeEvent: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterWindowResizeEventByCodePrototype(int trig, bool sync, int funcHandle);

    private void TriggerRegisterWindowResizeEventByCode(int trig, bool sync, int funcHandle)
    {
        Log.Debug("TriggerRegisterWindowResizeEventByCode: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool IsWindowActivePrototype();

    private bool IsWindowActive()
    {
        // Window activity is read from the mouse wrapper's local client state and cast to bool.
        return (bool)natives.MouseNatives.IsLocalClientActive();
    }

    /// <summary>
    /// The two R arguments of (Hdestructable;RR)V arrive as float pointers, and the destructable
    /// handle arrives as a plain int.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void DestructablePositionPrototype(int d, float* x, float* y);

    private unsafe void DestructablePosition(int d, float* x, float* y)
    {
        Log.Debug("DestructablePosition: Not implemented...");
    }

    /// <summary>
    /// The unit slot uses the JassUnit handle type, while the two real slots are float pointers.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void SetUnitPositionPrototype(JassUnit whichUnit, float* x, float* y);

    /// <summary>
    /// Both real arguments arrive as pointers to floats and are read here, so each must point at a
    /// valid float. X is applied before Y as two separate calls, so the unit is briefly at the new
    /// X with its old Y.
    /// </summary>
    private unsafe void SetUnitPosition(JassUnit whichUnit, float* x, float* y)
    {
        Native.SetUnitX(whichUnit, *x);
        Native.SetUnitY(whichUnit, *y);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void ExecuteFuncPrototype(JassStringArg funcName);

    /// <summary>
    /// Converts the JASS string to a managed string and runs the named function through
    /// Native.ExecuteFunc. A debug line is logged on every call, so frequent use shows up in the
    /// log.
    /// </summary>
    private void ExecuteFunc(JassStringArg funcName)
    {
        Log.Debug("ExecuteFunc: Not fully implemented...");
        Native.ExecuteFunc(funcName.ToString());
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassUnit GetUnitUnderMousePrototype();

    private JassUnit GetUnitUnderMouse()
    {
        // The unit under the cursor comes from the mouse wrapper and is returned as a unit handle
        // for the Hunit; result.
        return natives.MouseNatives.GetMouseHoveredUnit();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void SetUnitTexturePrototype(int whichUnit, JassStringArg pathHandle, int texId);

    /// <summary>
    /// The unit arrives as a raw int handle and is handled as a widget. The path and texture id are
    /// passed on unchanged.
    /// </summary>
    private void SetUnitTexture(int whichUnit, JassStringArg pathHandle, int texId)
    {
        natives.WidgetNatives.SetWidgetTexture(whichUnit, pathHandle, texId);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void SetMemoryPrototype(int address, float* value);

    private unsafe void SetMemory(int address, float* value)
    {
        Log.Debug("SetMemory: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void SetUnitIDPrototype(int whichUnit, int id);

    private void SetUnitID(int whichUnit, int id)
    {
        Log.Debug("SetUnitID: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void SetUnitModelPrototype(int whichUnit, JassStringArg pathHandle);

    private void SetUnitModel(int whichUnit, JassStringArg pathHandle)
    {
        // Takes the same widget route as SetUnitTexture, passing the model path through.
        natives.WidgetNatives.SetWidgetModel(whichUnit, pathHandle);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void SetWar3MapMapPrototype(nint map);

    private void SetWar3MapMap(nint map)
    {
        Log.Debug("SetWar3MapMap: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint GetLocalePrototype();

    private nint GetLocale()
    {
        Log.Debug("GetLocale: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetUnitNeededXPPrototype(int whichUnit, int level);

    private int GetUnitNeededXP(int whichUnit, int level)
    {
        Log.Debug("GetUnitNeededXP: Not implemented...");
        return 0;
    }

    /// <summary>
    /// server is the B slot of (Htrigger;SB)V and is handed on to each per-player registration.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void TriggerRegisterSyncDataPrototype(JassTrigger trig, JassStringArg prefix, bool server);

    /// <summary>
    /// Registers the sync event once per player slot, from 0 up to GetBJMaxPlayers() minus one,
    /// each with the same prefix and server flag. Calling it again on the same trigger repeats
    /// every registration.
    /// </summary>
    private void TriggerRegisterSyncData(JassTrigger trig, JassStringArg prefix, bool server)
    {
        for (var i = 0; i < Native.GetBJMaxPlayers(); i++)
        {
            natives.SyncNatives.TriggerRegisterPlayerSyncEvent(trig, Native.Player(i), prefix, server);
        }
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void SyncDataPrototype(JassStringArg prefix, JassStringArg data);

    private void SyncData(JassStringArg prefix, JassStringArg data)
    {
        // Prefix and data are passed on unchanged. Matching them to registered triggers is handled
        // inside SyncNatives.
        natives.SyncNatives.SendSyncData(prefix, data);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassStringRet GetTriggerSyncDataPrototype();

    private JassStringRet GetTriggerSyncData()
    {
        // Returns the sync payload of the running trigger as a JASS string result.
        return natives.SyncNatives.GetTriggerSyncData();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassPlayer GetTriggerSyncPlayerPrototype();

    private JassPlayer GetTriggerSyncPlayer()
    {
        // Uses the generic triggering player, the same call that serves the key and UI-event
        // player natives.
        return Native.GetTriggerPlayer();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void FrameHideInterfacePrototype();

    private void FrameHideInterface()
    {
        // Always passes true to the frame wrapper, so this native can only hide the origin frames
        // and never show them.
        natives.FrameNatives.HideOriginFrames(true);
    }

    /// <summary>
    /// The two reals arrive as float pointers, following the same real-argument convention as the
    /// other handlers.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameEditBlackBordersPrototype(float* upperHeight, float* bottomHeight);

    private unsafe void FrameEditBlackBorders(float* upperHeight, float* bottomHeight)
    {
        Log.Debug("FrameEditBlackBorders: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetPortraitPrototype();

    private unsafe CFrame* FrameGetPortrait()
    {
        // Lookups without an index rely on the wrapper's default index argument. The returned
        // pointer reaches JASS as the integer frame value.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.PORTRAIT);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetMinimapPrototype();

    private unsafe CFrame* FrameGetMinimap()
    {
        // Same single-frame lookup as the portrait getter, for the minimap origin frame.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.MINIMAP);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetCommandBarButtonPrototype(int row, int column);

    private unsafe CFrame* FrameGetCommandBarButton(int row, int column)
    {
        // The command bar is indexed as one flat list of 4 entries per row. For example row 2,
        // column 3 gives 2 * 4 + 3 = 11. A column of 4 or more spills into the next row.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.COMMAND_BUTTON, row * 4 + column);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetHeroBarButtonPrototype(int buttonId);

    private unsafe CFrame* FrameGetHeroBarButton(int buttonId)
    {
        // buttonId is used as the origin frame index as given, with no offset or range check in
        // this handler.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.HERO_BUTTON, buttonId);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetHeroHPBarPrototype(int buttonId);

    private unsafe CFrame* FrameGetHeroHPBar(int buttonId)
    {
        // Takes an index the same way as the hero button getter and passes it straight to the
        // HERO_HP_BAR lookup.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.HERO_HP_BAR, buttonId);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetHeroManaBarPrototype(int buttonId);

    private unsafe CFrame* FrameGetHeroManaBar(int buttonId)
    {
        // Same index handling as the health bar getter, for the HERO_MANA_BAR origin frame.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.HERO_MANA_BAR, buttonId);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetItemBarButtonPrototype(int buttonId);

    private unsafe CFrame* FrameGetItemBarButton(int buttonId)
    {
        // The item slot index goes straight to the ITEM_BUTTON lookup.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.ITEM_BUTTON, buttonId);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetMinimapButtonPrototype(int buttonId);

    private unsafe CFrame* FrameGetMinimapButton(int buttonId)
    {
        // The button index goes straight to the MINIMAP_BUTTON lookup.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.MINIMAP_BUTTON, buttonId);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetUpperButtonBarButtonPrototype(int buttonId);

    private unsafe CFrame* FrameGetUpperButtonBarButton(int buttonId)
    {
        // The upper button bar maps to the SYSTEM_BUTTON origin frame type, indexed by buttonId.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.SYSTEM_BUTTON, buttonId);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetTooltipPrototype();

    private unsafe CFrame* FrameGetTooltip()
    {
        // The tooltip maps to the UBERTOOLTIP origin frame and needs no index.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.UBERTOOLTIP);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetChatMessagePrototype();

    private unsafe CFrame* FrameGetChatMessage()
    {
        // The three message getters differ only in the origin frame type they ask for.
        return natives.FrameNatives.GetOriginFrame(OriginFrame.CHAT_MSG);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetUnitMessagePrototype();

    private unsafe CFrame* FrameGetUnitMessage()
    {
        return natives.FrameNatives.GetOriginFrame(OriginFrame.UNIT_MSG);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetTopMessagePrototype();

    private unsafe CFrame* FrameGetTopMessage()
    {
        return natives.FrameNatives.GetOriginFrame(OriginFrame.TOP_MSG);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int GetColorPrototype(int r, int g, int b, int a);

    private int GetColor(int r, int g, int b, int a)
    {
        // Packs the four components into one integer color through the frame wrapper, which
        // decides the packing order. The result is the value FrameSetTextColor and
        // FrameSetVertexColor expect.
        return natives.FrameNatives.ConvertColor(r, g, b, a);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void FrameSetUpdateCallbackPrototype(nint func);

    private void FrameSetUpdateCallback(nint func)
    {
        Log.Debug("FrameSetUpdateCallback: Not implemented...");
    }
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void FrameSetUpdateCallbackByCodePrototype(int funcHandle);

    private void FrameSetUpdateCallbackByCode(int funcHandle)
    {
        Log.Debug("FrameSetUpdateCallbackByCode: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameShowPrototype(CFrame* frame, bool enable);

    private unsafe void FrameShow(CFrame* frame, bool enable)
    {
        // enable true shows the frame and false hides it, through FrameSetVisible.
        natives.FrameNatives.FrameSetVisible(frame, enable);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate int CreateFramePrototype(JassStringArg frame, CFrame* parent, int id);

    private unsafe int CreateFrame(JassStringArg frame, CFrame* parent, int id)
    {
        return (int)natives.FrameNatives.CreateFrame(frame, parent, 0, id);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate int CreateSimpleFramePrototype(JassStringArg frame, CFrame* parent, int id);

    private unsafe int CreateSimpleFrame(JassStringArg frame, CFrame* parent, int id)
    {
        // Same flow as CreateFrame but through the simple-frame constructor, which takes no extra
        // 0 argument. The result is narrowed to int the same way.
        return (int)natives.FrameNatives.CreateSimpleFrame(frame,parent, id);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void DestroyFramePrototype(CFrame* frame);

    private unsafe void DestroyFrame(CFrame* frame)
    {
        // After destruction, any integer a script still holds for this frame no longer refers to a
        // frame, and passing it to other frame natives is the script's responsibility.
        natives.FrameNatives.DestroyFrame(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void LoadTocPrototype(JassStringArg fileName);

    private void LoadToc(JassStringArg fileName)
    {
        // The file name goes to the frame wrapper as the raw JASS string argument.
        natives.FrameNatives.LoadTOCFile(fileName);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetPointPrototype(CFrame* frame, FramePoint point, CFrame* relativeFrame, FramePoint relativePoint,
        float* x, float* y);

    private unsafe void FrameSetPoint(CFrame* frame, FramePoint point, CFrame* relativeFrame,
        FramePoint relativePoint, float* x, float* y)
    {
        // The offsets stay as float pointers and are passed on without being read here, so the
        // wrapper does the dereference.
        natives.FrameNatives.FrameSetPoint(frame, point, relativeFrame, relativePoint, x, y);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetAbsolutePointPrototype(CFrame* frame, FramePoint point, float* x, float* y);

    private unsafe void FrameSetAbsolutePoint(CFrame* frame, FramePoint point, float* x, float* y)
    {
        // The absolute variant has no relative frame. Its offsets are again passed on as pointers.
        natives.FrameNatives.FrameSetAbsPoint(frame, point, x, y);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameClearAllPointsPrototype(CFrame* frame);

    private unsafe void FrameClearAllPoints(CFrame* frame)
    {
        // Clears every anchor point of the frame through the wrapper.
        natives.FrameNatives.FrameClearAllPoints(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetEnablePrototype(CFrame* frame, bool enable);

    private unsafe void FrameSetEnable(CFrame* frame, bool enable)
    {
        // The enable flag is forwarded as given.
        natives.FrameNatives.FrameSetEnable(frame, enable);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetScriptPrototype(CFrame* frame, int eventId, JassStringArg func, bool sync);

    /// <summary>
    /// Each call creates a fresh trigger bound to one frame event, then adds an action that runs
    /// func by name. Repeated calls for the same frame and event therefore add separate triggers
    /// that each run their function. The trigger is not kept by this class.
    /// </summary>
    private unsafe void FrameSetScript(CFrame* frame, int eventId, JassStringArg func, bool sync)
    {
        var trig = Native.CreateTrigger();
        // eventId is cast straight to FrameEvent, so the script must pass a value that FrameEvent
        // defines.
        natives.FrameNatives.TriggerRegisterFrameEvent(trig, frame, (FrameEvent)eventId);

        Native.TriggerAddAction(trig, managedCallbacks.Create(() =>
        {
            Native.ExecuteFunc(func);
            return 0;
        }));
    }
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetScriptByCodePrototype(CFrame* frame, int eventId, JassCode funcHandle, bool sync);

    /// <summary>
    /// ByCode form: the same fresh trigger and frame event, with the code value as the action
    /// instead of a managed callback.
    /// </summary>
    private unsafe void FrameSetScriptByCode(CFrame* frame, int eventId, JassCode funcHandle, bool sync)
    {
        var trig = Native.CreateTrigger();
        natives.FrameNatives.TriggerRegisterFrameEvent(trig, frame, (FrameEvent)eventId);

        Native.TriggerAddAction(trig, funcHandle);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate JassPlayer GetTriggerUIEventPlayerPrototype();

    private JassPlayer GetTriggerUIEventPlayer()
    {
        // The UI-event player is the generic triggering player, which is meaningful inside an
        // action of a frame event trigger.
        return Native.GetTriggerPlayer();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* GetTriggerUIEventFramePrototype();

    private unsafe CFrame* GetTriggerUIEventFrame()
    {
        // Returns the frame that raised the running frame event, read through the frame wrapper.
        return natives.FrameNatives.GetTriggerFrame();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameFindByNamePrototype(JassStringArg name, int id);

    private unsafe CFrame* FrameFindByName(JassStringArg name, int id)
    {
        // All four find-by-name natives run this same GetFrameByName lookup, so the frame kind in
        // the native's name does not change the search.
        return natives.FrameNatives.GetFrameByName(name, id);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* SimpleFrameFindByNamePrototype(JassStringArg name, int id);

    private unsafe CFrame* SimpleFrameFindByName(JassStringArg name, int id)
    {
        return natives.FrameNatives.GetFrameByName(name, id);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* SimpleFontStringFindByNamePrototype(JassStringArg name, int id);

    private unsafe CFrame* SimpleFontStringFindByName(JassStringArg name, int id)
    {
        return natives.FrameNatives.GetFrameByName(name, id);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* SimpleTextureFindByNamePrototype(JassStringArg name, int id);

    private unsafe CFrame* SimpleTextureFindByName(JassStringArg name, int id)
    {
        return natives.FrameNatives.GetFrameByName(name, id);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CGameUI* GetGameUIPrototype();

    private unsafe CGameUI* GetGameUI()
    {
        // Returns the game UI from CGameUI.GetOrCreate with the arguments 1 and 0. The pointer
        // reaches JASS as an integer, like the frame values.
        return CGameUI.GetOrCreate(1, 0);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void ClickFramePrototype(CFrame* frame);

    private unsafe void ClickFrame(CFrame* frame)
    {
        // Forwards a click on the given frame to the frame wrapper.
        natives.FrameNatives.FrameClick(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void SetCustomFovFixPrototype(float* value);

    private unsafe void SetCustomFovFix(float* value)
    {
        Log.Debug("SetCustomFovFix: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void EnableWideScreenPrototype(bool enable);

    private void EnableWideScreen(bool enable)
    {
        Log.Debug("EnableWideScreen: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetTextPrototype(CFrame* frame, JassStringArg text);

    private unsafe void FrameSetText(CFrame* frame, JassStringArg text)
    {
        // The text is passed on as the JASS string argument, without conversion.
        natives.FrameNatives.FrameSetText(frame, text);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate int FrameGetTextPrototype(CFrame* frame);

    private unsafe int FrameGetText(CFrame* frame)
    {
        // The wrapper's int result is handed back as the string result declared by the (I)S
        // signature.
        return natives.FrameNatives.FrameGetText(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetTextSizeLimitPrototype(CFrame* frame, int size);

    private unsafe void FrameSetTextSizeLimit(CFrame* frame, int size)
    {
        // The size limit is forwarded as given.
        natives.FrameNatives.FrameSetTextSizeLimit(frame, size);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate int FrameGetTextSizeLimitPrototype(CFrame* frame);

    private unsafe int FrameGetTextSizeLimit(CFrame* frame)
    {
        return natives.FrameNatives.FrameGetTextSizeLimit(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetTextColorPrototype(CFrame* frame, int color);

    private unsafe void FrameSetTextColor(CFrame* frame, int color)
    {
        // color is the packed integer, for example one made by GetColor.
        natives.FrameNatives.FrameSetTextColor(frame, color);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* GetMouseFocusPrototype();

    private unsafe CFrame* GetMouseFocus()
    {
        // Returns the same hovered frame that IsMouseOverUI checks. When nothing is hovered, it is
        // a null pointer, which JASS sees as 0.
        return natives.FrameNatives.GetHoveredFrame();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate bool FrameSetAllPointsPrototype(CFrame* frame, CFrame* relativeFrame);

    private unsafe bool FrameSetAllPoints(CFrame* frame, CFrame* relativeFrame)
    {
        // Anchors the frame to the relative frame through the wrapper.
        natives.FrameNatives.FrameSetAllPoints(frame, relativeFrame);
        // The boolean result is true on every call and does not report anything from the wrapper.
        return true;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate bool FrameSetFocusPrototype(CFrame* frame, bool enable);

    private unsafe bool FrameSetFocus(CFrame* frame, bool enable)
    {
        // Focus is set or cleared through the wrapper.
        natives.FrameNatives.FrameSetFocus(frame, enable);
        // Same fixed true result as FrameSetAllPoints.
        return true;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetModelPrototype(CFrame* frame, JassStringArg modelFile, int modelType, int flag);

    private unsafe void FrameSetModel(CFrame* frame, JassStringArg modelFile, int modelType, int flag)
    {
        // The model file, model type and flag are passed through in order.
        natives.FrameNatives.FrameSetModel(frame, modelFile, modelType, flag);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate bool FrameGetEnablePrototype(CFrame* frame);

    private unsafe bool FrameGetEnable(CFrame* frame)
    {
        // The wrapper's enabled state is returned as the JASS boolean.
        return natives.FrameNatives.IsFrameEnabled(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetAlphaPrototype(CFrame* frame, int alpha);

    private unsafe void FrameSetAlpha(CFrame* frame, int alpha)
    {
        // Alpha travels as an int in both directions, set here and read back by FrameGetAlpha.
        natives.FrameNatives.FrameSetAlpha(frame, alpha);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate int FrameGetAlphaPrototype(CFrame* frame);

    private unsafe int FrameGetAlpha(CFrame* frame)
    {
        // Returns the wrapper's int alpha unchanged.
        return natives.FrameNatives.FrameGetAlpha(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetAnimatePrototype(CFrame* frame, int animId, bool autocast);

    private unsafe void FrameSetAnimate(CFrame* frame, int animId, bool autocast)
    {
        Log.Debug("FrameSetAnimate: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetAnimateOffsetPrototype(CFrame* frame, float* offset);

    private unsafe void FrameSetAnimateOffset(CFrame* frame, float* offset)
    {
        Log.Debug("FrameSetAnimateOffset: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetTexturePrototype(CFrame* frame, JassStringArg texture, int flag);

    private unsafe void FrameSetTexture(CFrame* frame, JassStringArg texture, int flag)
    {
        // Forwards with an extra true as the wrapper's fourth argument, which the script has no
        // way to change.
        natives.FrameNatives.FrameSetTexture(frame, texture, flag, true);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetScalePrototype(CFrame* frame, float* scale);

    private unsafe void FrameSetScale(CFrame* frame, float* scale)
    {
        // The scale pointer is forwarded without being read here.
        natives.FrameNatives.FrameSetScale(frame, scale);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetTooltipPrototype(CFrame* frame, CFrame* tooltip);

    private unsafe void FrameSetTooltip(CFrame* frame, CFrame* tooltip)
    {
        // Both frame and tooltip are raw frame pointers from the script's integers.
        natives.FrameNatives.FrameSetTooltip(frame, tooltip);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameCageMousePrototype(CFrame* frame, bool enable);

    private unsafe void FrameCageMouse(CFrame* frame, bool enable)
    {
        // The enable flag is forwarded to the mouse cage call.
        natives.FrameNatives.FrameCageMouse(frame, enable);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate JassRealRet FrameGetValuePrototype(CFrame* frame);

    private unsafe JassRealRet FrameGetValue(CFrame* frame)
    {
        // Reads the frame's value as a real result.
        return natives.FrameNatives.FrameGetValue(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetMinMaxValuePrototype(CFrame* frame, float* minValue, float* maxValue);

    private unsafe void FrameSetMinMaxValue(CFrame* frame, float* minValue, float* maxValue)
    {
        // The minimum and maximum pointers are passed on in that order without being read.
        natives.FrameNatives.FrameSetMinMaxValue(frame, minValue, maxValue);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetStepValuePrototype(CFrame* frame, float* step);

    private unsafe void FrameSetStepValue(CFrame* frame, float* step)
    {
        // The step value maps to the wrapper's FrameSetStepSize.
        natives.FrameNatives.FrameSetStepSize(frame, step);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetValuePrototype(CFrame* frame, float* value);

    private unsafe void FrameSetValue(CFrame* frame, float* value)
    {
        // The value pointer is forwarded for the wrapper to read.
        natives.FrameNatives.FrameSetValue(frame, value);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetSizePrototype(CFrame* frame, float* w, float* h);

    private unsafe void FrameSetSize(CFrame* frame, float* w, float* h)
    {
        // Width and height pointers are forwarded in that order.
        natives.FrameNatives.FrameSetSize(frame, w, h);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* CreateFrameByTagNamePrototype(JassStringArg frameType, JassStringArg name,
        CFrame* parent,
        JassStringArg template, int id);

    private unsafe CFrame* CreateFrameByTagName(JassStringArg frameType, JassStringArg name, CFrame* parent,
        JassStringArg template, int id)
    {
        return natives.FrameNatives.CreateFrameByType(frameType, name, parent, template, id);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetVertexColorPrototype(CFrame* frame, int color);

    private unsafe void FrameSetVertexColor(CFrame* frame, int color)
    {
        // color is the packed integer from GetColor.
        natives.FrameNatives.FrameSetVertexColor(frame, color);
    }
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void OriginalUIAutoResetPointPrototype(bool enable);

    private void OriginalUIAutoResetPoint(bool enable)
    {
        // The flag goes to EnableUIAutoPosition as given.
        natives.FrameNatives.EnableUIAutoPosition(enable);
    }
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetPriorityPrototype(CFrame* frame, int priority);

    private unsafe void FrameSetPriority(CFrame* frame, int priority)
    {
        // The script's priority is forwarded as the frame level.
        natives.FrameNatives.FrameSetLevel(frame, priority);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetParentPrototype(CFrame* frame, CFrame* parent);

    private unsafe void FrameSetParent(CFrame* frame, CFrame* parent)
    {
        // Both frames arrive as raw pointers from the script's integers.
        natives.FrameNatives.FrameSetParent(frame, parent);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate JassRealRet FrameGetHeightPrototype(CFrame* frame);

    private unsafe JassRealRet FrameGetHeight(CFrame* frame)
    {
        // The height is returned as a real result.
        return natives.FrameNatives.FrameGetHeight(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetFontPrototype(int frame, nint fileName, float* height, int flag);

    private unsafe void FrameSetFont(int frame, nint fileName, float* height, int flag)
    {
        Log.Debug("FrameSetFont: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate CFrame* FrameGetParentPrototype(CFrame* frame);

    private unsafe CFrame* FrameGetParent(CFrame* frame)
    {
        // The parent comes back as a frame pointer, which JASS sees as its integer frame value.
        return natives.FrameNatives.FrameGetParent(frame);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate void FrameSetTextAlignmentPrototype(CFrame* frame, int align);

    private unsafe void FrameSetTextAlignment(CFrame* frame, int align)
    {
        // Passes 0 as the wrapper's second argument and the script's alignment as the third.
        natives.FrameNatives.FrameSetTextAlignment(frame, 0, align);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private unsafe delegate int FrameGetNamePrototype(CFrame* frame);

    private unsafe int FrameGetName(CFrame* frame)
    {
        // The wrapper's int result is handed back as the string result of (I)S.
        return natives.FrameNatives.FrameGetName(frame);
    }

    /// <summary>
    /// Player and both strings arrive as int and raw nint values, matching the (Hplayer;SS)B layout
    /// by width.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool API_Map_SaveServerValuePrototype(int whichPlayer, nint key, nint value);

    private bool API_Map_SaveServerValue(int whichPlayer, nint key, nint value)
    {
        Log.Debug("API_Map_SaveServerValue: Not implemented...");
        // The boolean result is a fixed true.
        return true;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint API_Map_GetServerValuePrototype(int whichPlayer, nint key);

    private nint API_Map_GetServerValue(int whichPlayer, nint key)
    {
        Log.Debug("API_Map_GetServerValue: Not implemented...");
        // A zero pointer is returned for the S result.
        return nint.Zero;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void API_Map_Ladder_SetStatPrototype(int whichPlayer, nint key, nint value);

    private void API_Map_Ladder_SetStat(int whichPlayer, nint key, nint value)
    {
        Log.Debug("API_Map_Ladder_SetStat: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool API_Map_IsRPGLadderPrototype();

    private bool API_Map_IsRPGLadder()
    {
        Log.Debug("API_Map_IsRPGLadder: Not implemented...");
        // The result is a fixed false.
        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetGameStartTimePrototype();

    private int API_Map_GetGameStartTime()
    {
        Log.Debug("API_Map_GetGameStartTime: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void API_Map_Stat_SetStatPrototype(int whichPlayer, nint key, nint value);

    private void API_Map_Stat_SetStat(int whichPlayer, nint key, nint value)
    {
        Log.Debug("API_Map_Stat_SetStat: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetMatchTypePrototype();

    private int API_Map_GetMatchType()
    {
        Log.Debug("API_Map_GetMatchType: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void API_Map_Ladder_SetPlayerStatPrototype(int whichPlayer, nint key, nint value);

    private void API_Map_Ladder_SetPlayerStat(int whichPlayer, nint key, nint value)
    {
        Log.Debug("API_Map_Ladder_SetPlayerStat: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetServerValueErrorCodePrototype(int whichPlayer);

    private int API_Map_GetServerValueErrorCode(int whichPlayer)
    {
        Log.Debug("API_Map_GetServerValueErrorCode: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetLadderLevelPrototype(int whichPlayer);

    private int API_Map_GetLadderLevel(int whichPlayer)
    {
        Log.Debug("API_Map_GetLadderLevel: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool API_Map_IsRedVIPPrototype(int whichPlayer);

    private bool API_Map_IsRedVIP(int whichPlayer)
    {
        Log.Debug("API_Map_IsRedVIP: Not implemented...");
        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool API_Map_IsBlueVIPPrototype(int whichPlayer);

    private bool API_Map_IsBlueVIP(int whichPlayer)
    {
        Log.Debug("API_Map_IsBlueVIP: Not implemented...");
        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetLadderRankPrototype(int whichPlayer);

    private int API_Map_GetLadderRank(int whichPlayer)
    {
        Log.Debug("API_Map_GetLadderRank: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetMapLevelRankPrototype(int whichPlayer);

    private int API_Map_GetMapLevelRank(int whichPlayer)
    {
        Log.Debug("API_Map_GetMapLevelRank: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint API_Map_GetGuildNamePrototype(int whichPlayer);

    private nint API_Map_GetGuildName(int whichPlayer)
    {
        Log.Debug("API_Map_GetGuildName: Not implemented...");
        return nint.Zero;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetGuildRolePrototype(int whichPlayer);

    private int API_Map_GetGuildRole(int whichPlayer)
    {
        Log.Debug("API_Map_GetGuildRole: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool API_Map_IsRPGLobbyPrototype();

    private bool API_Map_IsRPGLobby()
    {
        Log.Debug("API_Map_IsRPGLobby: Not implemented...");
        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetMapLevelPrototype(int whichPlayer);

    private int API_Map_GetMapLevel(int whichPlayer)
    {
        Log.Debug("API_Map_GetMapLevel: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void API_Map_MissionCompletePrototype(int whichPlayer, nint key, nint value);

    private void API_Map_MissionComplete(int whichPlayer, nint key, nint value)
    {
        Log.Debug("API_Map_MissionComplete: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint API_Map_GetActivityDataPrototype();

    private nint API_Map_GetActivityData()
    {
        Log.Debug("API_Map_GetActivityData: Not implemented...");
        return nint.Zero;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint API_Map_GetMapConfigPrototype(nint key);

    private nint API_Map_GetMapConfig(nint key)
    {
        Log.Debug("API_Map_GetMapConfig: Not implemented...");
        return nint.Zero;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool API_Map_HasMallItemPrototype(int whichPlayer, nint key);

    private bool API_Map_HasMallItem(int whichPlayer, nint key)
    {
        Log.Debug("API_Map_HasMallItem: Not implemented...");
        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate bool API_Map_SavePublicArchivePrototype(int whichPlayer, nint key, nint value);

    private bool API_Map_SavePublicArchive(int whichPlayer, nint key, nint value)
    {
        Log.Debug("API_Map_SavePublicArchive: Not implemented...");
        // Unlike API_Map_SaveServerValue, this save returns a fixed false.
        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint API_Map_GetPublicArchivePrototype(int whichPlayer, nint key);

    private nint API_Map_GetPublicArchive(int whichPlayer, nint key)
    {
        Log.Debug("API_Map_GetPublicArchive: Not implemented...");
        // Returns a zero pointer for the S result, like the other archive readers.
        return nint.Zero;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void API_Map_UseConsumablesItemPrototype(int whichPlayer, nint key);

    private void API_Map_UseConsumablesItem(int whichPlayer, nint key)
    {
        Log.Debug("API_Map_UseConsumablesItem: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void API_Map_OrpgTriggerPrototype(int whichPlayer, nint key);

    private void API_Map_OrpgTrigger(int whichPlayer, nint key)
    {
        Log.Debug("API_Map_OrpgTrigger: Not implemented...");
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint API_Map_GetServerArchiveDropPrototype(int whichPlayer, nint key);

    private nint API_Map_GetServerArchiveDrop(int whichPlayer, nint key)
    {
        Log.Debug("API_Map_GetServerArchiveDrop: Not implemented...");
        return nint.Zero;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetServerArchiveEquipPrototype(int whichPlayer, nint key);

    private int API_Map_GetServerArchiveEquip(int whichPlayer, nint key)
    {
        Log.Debug("API_Map_GetServerArchiveEquip: Not implemented...");
        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int API_Map_GetPlatformVIPPrototype(int whichPlayer);

    private int API_Map_GetPlatformVIP(int whichPlayer)
    {
        Log.Debug("API_Map_GetPlatformVIP: Not implemented...");
        return 0;
    }
}
