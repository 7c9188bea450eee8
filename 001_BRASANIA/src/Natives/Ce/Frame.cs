/*
 * Wires frame natives into the game. Construction patches module memory, binds two Ce natives and
 * installs hooks around game UI setup, multiboard and timer-dialog layout, frame-definition
 * creation and the per-update layout of the hero bar and portrait button. The _autoPosition flag,
 * set through EnableUIAutoPosition and restored to true on each script reset, decides whether the
 * two layer-update hooks run the game's originals. Frame event details are read back from the tops
 * of three parallel stacks. Other methods translate names, colors, text and the hovered frame
 * between script handles and native frames.
 */
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Natives.Ce
{
    internal partial class Frame
    {
        /// <summary>
        /// Values start at 1, leaving 0 to mean no event, which is what GetTriggerFrameEvent
        /// returns when nothing is pending.
        /// </summary>
        public enum FrameEvent
        {
            CONTROL_CLICK = 1,
            MOUSE_ENTER = 2,
            MOUSE_LEAVE = 3,
            MOUSE_UP = 4,
            MOUSE_DOWN = 5,
            MOUSE_WHEEL = 6,
            CHECKBOX_CHECKED = 7,
            CHECKBOX_UNCHECKED = 8,
            EDITBOX_TEXT_CHANGED = 9,
            POPUPMENU_ITEM_CHANGED = 10,
            MOUSE_DOUBLECLICK = 11,
            SPRITE_ANIM_UPDATE = 12,
            SLIDER_VALUE_CHANGED = 13,
            DIALOG_CANCEL = 14,
            DIALOG_ACCEPT = 15,
            EDITBOX_ENTER = 16
        }
        /// <summary>
        /// MOUSE_ENTER and MOUSE_LEAVE share one engine id, as do CHECKBOX_CHECKED and
        /// CHECKBOX_UNCHECKED, so the engine id alone cannot tell them apart. Six events have no
        /// entry, and indexing with one of them throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<FrameEvent, EventId> _frameEventId = new()
        {
            [FrameEvent.CONTROL_CLICK] = EventId.EVENT_FRAME_CLICK,
            [FrameEvent.MOUSE_ENTER] = EventId.EVENT_FRAME_TOOLTIP,
            [FrameEvent.MOUSE_LEAVE] = EventId.EVENT_FRAME_TOOLTIP,
            [FrameEvent.MOUSE_UP] = EventId.EVENT_FRAME_UP,
            [FrameEvent.MOUSE_DOWN] = EventId.EVENT_FRAME_DOWN,
            [FrameEvent.MOUSE_WHEEL] = EventId.EVENT_FRAME_WHEEL,
            [FrameEvent.CHECKBOX_CHECKED] = EventId.EVENT_FRAME_CHECK,
            [FrameEvent.CHECKBOX_UNCHECKED] = EventId.EVENT_FRAME_CHECK,
            [FrameEvent.EDITBOX_TEXT_CHANGED] = EventId.EVENT_FRAME_EDITBOX_TEXT,
            [FrameEvent.SLIDER_VALUE_CHANGED] = EventId.EVENT_FRAME_SLIDER
        };

        /// <summary>
        /// Kinds cross to GetOriginFramePrototype as their int values, paired with an index.
        /// </summary>
        public enum OriginFrame
        {
            GAME_UI = 0,
            COMMAND_BUTTON = 1,
            HERO_BAR = 2,
            HERO_BUTTON = 3,
            HERO_HP_BAR = 4,
            HERO_MANA_BAR = 5,
            HERO_BUTTON_INDICATOR = 6,
            ITEM_BUTTON = 7,
            MINIMAP = 8,
            MINIMAP_BUTTON = 9,
            SYSTEM_BUTTON = 10,
            TOOLTIP = 11,
            UBERTOOLTIP = 12,
            CHAT_MSG = 13,
            UNIT_MSG = 14,
            TOP_MSG = 15,
            PORTRAIT = 16,
            WORLD_FRAME = 17,
            SIMPLE_UI_PARENT = 18,
            PORTRAIT_HP_TEXT = 19,
            PORTRAIT_MANA_TEXT = 20,
            UNIT_PANEL_BUFF_BAR = 21,
            UNIT_PANEL_BUFF_BAR_LABEL = 22,
            TIME_OF_DAY_INDICATOR = 23,
            CINEMATIC_PANEL = 24
        }

        private readonly CustomEvents customEvents;

        private IHook<SetupMultiboardFramePrototype> SetupMultiboardFrame;
        private IHook<SetupTimerDialogFramePrototype> ShowTimerDialogFrame;
        private IHook<SetupTimerDialogFramePrototype> HideTimerDialogFrame;
        private IHook<CHeroBar.Raw.CHeroBarOnLayerUpdatePrototype> cHeroBar__OnLayerUpdateHook;
        private IHook<CPortraitButton.Raw.CPortraitButtonOnLayerUpdatePrototype> cPortraitButton__OnLayerUpdateHook;
        private IHook<SetupGameUIPrototype> SetupGameUI;
        private IHook<War3.Raw.FrameDefCreateFramePrototype> FrameDefCreateFrame;

        /// <summary>
        /// When false, the hero bar and portrait button hooks skip the game's routine entirely and
        /// nothing runs in its place.
        /// </summary>
        bool _autoPosition = true;

        public unsafe Frame(GameEvents gameEvents, INativeManager nativeManager, CustomEvents customEvents, Sync sync, StateEvents stateEvents)
        {
            this.customEvents = customEvents;
            // On script reset, all frame registrations and numbering are dropped and auto
            // positioning is turned back on, so the next script starts from defaults.
            stateEvents.ScriptEnvironmentReset += (sender, e) =>
            {
                FrameEventData.Reset();
                _autoPosition = true;
            };

            // Natives are registered only when the native manager raises BindNatives, not during
            // this constructor.
            nativeManager.BindNatives += (binder) =>
            {
                binder.BindNative<GetHoveredFramePrototype>(GetHoveredFrame, "Ce", "GetMouseHoveredFrame", "()Hframehandle;");
                binder.BindNative<RealRetPrototype>(FrameGetScale, "Ce", "FrameGetScale", $"(Hframehandle;)R");
            };

            // Tells the game to parse LoadingScreen.fdf.mpq before Loading_Screen_UI.fdf.mpq
            // Implementation idea: Reverse priority, because lower values are parsed first
            Memory.Write<float>(Module.ToModule(6202032), -0.03f, true);

            // Remove unused Setup calls
            Memory.Write<float>(Module.ToModule(6192000), 0.0f, true);

            // Remove Setup PortraitButton
            Memory.Write<float>(Module.ToModule(6191948), 0.0f, true);

            // Remove 16 bytes of preparing frames for Multiboard and Leaderboard
            byte[] nop16 = new byte[16];
            Array.Fill(nop16, (byte)0x90);
            Memory.Write(Module.ToModule(6271385), nop16);
            Memory.Write(Module.ToModule(6271561), nop16);

            InitializeFrameEvents(customEvents, gameEvents, sync);

            // Each hook is created and activated in one step. The stored IHook is what the hook
            // body calls through via OriginalFunction.
            cHeroBar__OnLayerUpdateHook = ReloadedHooks.Instance.CreateHook<CHeroBar.Raw.CHeroBarOnLayerUpdatePrototype>(CHeroBar__OnLayerUpdateHook, (long)CHeroBar.Addresses.CHeroBar__OnLayerUpdate).Activate();

            cPortraitButton__OnLayerUpdateHook = ReloadedHooks.Instance.CreateHook<CPortraitButton.Raw.CPortraitButtonOnLayerUpdatePrototype>(CPortraitButton__OnLayerUpdateHook, (long)CPortraitButton.Addresses.CPortraitButton__OnLayerUpdate).Activate();

            SetupGameUI = ReloadedHooks.Instance.CreateHook<SetupGameUIPrototype>(SetupGameUIHook, (long)Module.ToModule(6190064)).Activate();

            SetupMultiboardFrame = ReloadedHooks.Instance.CreateHook<SetupMultiboardFramePrototype>(SetupMultiboardFrameHook, (long)Module.ToModule(6242192)).Activate();
            ShowTimerDialogFrame = ReloadedHooks.Instance.CreateHook<SetupTimerDialogFramePrototype>(ShowTimerDialogFrameHook, (long)Module.ToModule(6201872)).Activate();
            HideTimerDialogFrame = ReloadedHooks.Instance.CreateHook<SetupTimerDialogFramePrototype>(HideTimerDialogFrameHook, (long)Module.ToModule(6236032)).Activate();
            // Intercepts frame-definition creation so that listed names have their context
            // rewritten.
            FrameDefCreateFrame = ReloadedHooks.Instance.CreateHook<War3.Raw.FrameDefCreateFramePrototype>(FrameDefCreateFrameHook, (long)Module.ToModule(9001136)).Activate();
        }

        public unsafe void ExtendGameView()
        {
            // Anchors every point of world frame 0 to game UI frame 0.
            FrameSetAllPoints(GetOriginFrame(OriginFrame.WORLD_FRAME, 0), GetOriginFrame(OriginFrame.GAME_UI, 0));
        }

        /// <summary>
        /// Identity conversion: for example, 42 returns 42.
        /// </summary>
        public int ConvertHandleType(int i)
        {
            return i;
        }

        /// <summary>
        /// Built once when the type initializes, from a raw address inside the module.
        /// </summary>
        public static readonly FDFileReadPrototype FDFileRead = Marshal.GetDelegateForFunctionPointer<FDFileReadPrototype>(Module.ToModule(8690784));

        /// <summary>
        /// Parallel stacks hold the pending event's frame address, event code and value as text.
        /// The getters peek only the tops, so all three must be pushed and popped together.
        /// BlzGetTriggerFrameValue checks the event stack's count and then peeks the value stack.
        /// </summary>
        readonly Stack<nint> triggerFrame = new Stack<nint>();
        readonly Stack<FrameEvent> triggerFrameEvent = new Stack<FrameEvent>();
        readonly Stack<string> triggerFrameValue = new Stack<string>();

        /// <summary>
        /// Names whose creation context FrameDefCreateFrameHook forces to 0. HashSet matching here
        /// is exact and case-sensitive.
        /// </summary>
        HashSet<string> createContextResetFrames = new HashSet<string>()
        {
            "Multiboard",
            "Leaderboard"
        };

        /// <summary>
        /// Runs the game's setup first, then repositions, so the layout lands on top of the game's
        /// own. The original's return value passes through unchanged.
        /// </summary>
        private unsafe int SetupMultiboardFrameHook(CGameUI* gameUI, CFrame* multiboard)
        {
            int result = SetupMultiboardFrame.OriginalFunction(gameUI, multiboard);

            UpdateMultiboardPosition(gameUI);
            return result;
        }

        /// <summary>
        /// Both the show and hide hooks end with the same repositioning after the original runs.
        /// </summary>
        private unsafe int ShowTimerDialogFrameHook(CGameUI* gameUI, CFrame* timerDialog)
        {
            int ret = ShowTimerDialogFrame.OriginalFunction(gameUI, timerDialog);

            UpdateMultiboardPosition(gameUI);
            return ret;
        }
        private unsafe int HideTimerDialogFrameHook(CGameUI* gameUI, CFrame* timerDialog)
        {
            int ret = HideTimerDialogFrame.OriginalFunction(gameUI, timerDialog);

            UpdateMultiboardPosition(gameUI);
            return ret;
        }

        /// <summary>
        /// For example, "Multiboard" with createContext 3 reaches the original with 0. A null name
        /// or any unlisted name keeps its context.
        /// </summary>
        private unsafe CFrame* FrameDefCreateFrameHook(nint nameHandle, CFrame* parent, int a3, int a4, int createContext)
        {
            string? name = Marshal.PtrToStringAnsi(nameHandle);

            if (name != null && createContextResetFrames.Contains(name))
                createContext = 0;

            return FrameDefCreateFrame.OriginalFunction(nameHandle, parent, a3, a4, createContext);
        }

        /// <summary>
        /// When _autoPosition is false, the game's hero bar update does not run at all.
        /// </summary>
        private unsafe void CHeroBar__OnLayerUpdateHook(CHeroBar* t, int a2)
        {
            if (_autoPosition)
                cHeroBar__OnLayerUpdateHook.OriginalFunction(t, a2);
        }

        /// <summary>
        /// The portrait button hook follows the same rule as the hero bar hook, forwarding all
        /// three extra arguments unchanged.
        /// </summary>
        private unsafe void CPortraitButton__OnLayerUpdateHook(CPortraitButton* t, int a2, int a3, float* a4)
        {
            if (_autoPosition)
                cPortraitButton__OnLayerUpdateHook.OriginalFunction(t, a2, a3, a4);
        }

        /// <summary>
        /// After the original setup, creates a ConsoleUIBackdrop frame parented to world frame 0
        /// with zero for the rest. The using declaration keeps the ANSI buffer alive through the
        /// call and frees it on return.
        /// </summary>
        private unsafe CGameUI* SetupGameUIHook(CGameUI* gameUI)
        {
            CGameUI* result = SetupGameUI.OriginalFunction(gameUI);

            using var backdropName = new SafeAnsiString("ConsoleUIBackdrop");
            War3.FrameDefCreateFrame(backdropName.DangerousGetHandle(), GetOriginFrame(OriginFrame.WORLD_FRAME, 0), 0, 0, 0);
            return result;
        }

        /// <summary>
        /// Returns null when no frame event is pending.
        /// </summary>
        public unsafe CFrame* GetTriggerFrame()
        {
            if (triggerFrame.Count == 0)
            {
                return null;
            }
            return (CFrame*)triggerFrame.Peek();
        }
        public FrameEvent GetTriggerFrameEvent()
        {
            if (triggerFrameEvent.Count == 0)
            {
                return 0;
            }
            return triggerFrameEvent.Peek();
        }
        /// <summary>
        /// Only wheel, popup-menu and slider events carry a number. float.TryParse uses the current
        /// culture and yields 0 on failure, so "0.5" gives 0.5 and "" gives 0.
        /// </summary>
        public JassRealRet BlzGetTriggerFrameValue()
        {
            if (triggerFrameEvent.Count == 0)
            {
                return (JassRealRet)0f;
            }
            var evt = triggerFrameEvent.Peek();
            switch (evt)
            {
                case FrameEvent.MOUSE_WHEEL:
                case FrameEvent.POPUPMENU_ITEM_CHANGED:
                case FrameEvent.SLIDER_VALUE_CHANGED:
                    float result = 0f;
                    float.TryParse(triggerFrameValue.Peek(), out result);
                    return (JassRealRet)result;
                default:
                    return (JassRealRet)0f;
            }
        }

        /// <summary>
        /// Only EDITBOX_TEXT_CHANGED yields text, turned into a string handle. Other events, or no
        /// event, give 0.
        /// </summary>
        public int BlzGetTriggerFrameText()
        {
            if (triggerFrameEvent.Count == 0)
            {
                return 0;
            }
            var evt = triggerFrameEvent.Peek();
            switch (evt)
            {
                case FrameEvent.EDITBOX_TEXT_CHANGED:
                    return War3.StringToHandle(triggerFrameValue.Peek());
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The number after the first underscore selects the origin frame. "CommandButton_3" gives
        /// command button 3, "InventoryButton_1_2" gives item button 1, and "CommandButton_" fails
        /// to parse and gives 0. Any other name goes to CFrame.FromName with the context.
        /// </summary>
        public unsafe CFrame* GetFrameByName(JassStringArg nameHandle, int createContext)
        {
            string name = nameHandle.ToString();
            if (name == null) return null;
            else if (name.StartsWith("CommandButton_"))
            {
                int result = 0;
                int.TryParse(name.Split('_')[1], out result);
                return GetOriginFrame(OriginFrame.COMMAND_BUTTON, result);
            }
            else if (name.StartsWith("InventoryButton_"))
            {
                int result = 0;
                int.TryParse(name.Split('_')[1], out result);
                return GetOriginFrame(OriginFrame.ITEM_BUTTON, result);
            }
            else
            {
                return CFrame.FromName(nameHandle.GetPointer(), createContext);
            }
        }

        /// <summary>
        /// Each single-dimension setter passes null for the dimension it leaves alone.
        /// </summary>
        public unsafe void FrameSetWidth(CFrame* frame, float* width) => FrameSetSize(frame, width, null);
        public unsafe void FrameSetHeight(CFrame* frame, float* height) => FrameSetSize(frame, null, height);

        /// <summary>
        /// Packs the channels as r, g, b, a bytes from high to low. r=1, g=2, b=3, a=4 gives
        /// 0x01020304, and r=255, g=0, b=0, a=255 gives 0xFF0000FF. Nothing masks the inputs, so a
        /// value above 255 overlaps the next higher byte.
        /// </summary>
        public int ConvertColor(int r, int g, int b, int a)
        {
            Serilog.Log.Verbose("ConvertColor({r}, {g}, {b}, {a})", r, g, b, a);
            return ((g | r << 8) << 8 | b) << 8 | a;
        }

        /// <summary>
        /// An invalid frame or null text gives handle 0. Otherwise the text becomes a string
        /// handle.
        /// </summary>
        public unsafe int FrameGetText(CFrame* frame)
        {
            if (!frame->IsValid()) return 0;
            string text = FrameGetTextValue(frame);
            if (text == null) return 0;
            return War3.StringToHandle(text);
        }

        /// <summary>
        /// Gets or creates the game UI with arguments 1 and 0 and returns early on null. The flag
        /// only chooses hidden or shown for one fixed set of frames.
        /// </summary>
        public unsafe void HideOriginFrames(bool flag)
        {
            var gameUI = CGameUI.GetOrCreate(1, 0);
            if (gameUI == null) return;
            if (flag)
            {
                FrameSetVisible(gameUI->ResourceBar, false);
                FrameSetVisible(gameUI->UpperButtonBar, false);
                FrameSetVisible(gameUI->TimeOfDayIndicator, false);

                FrameSetVisible(gameUI->SimpleConsole2, false);
                FrameSetVisible(gameUI->SimpleConsole2, false);
                FrameSetVisible((CFrame*)gameUI->PortraitButton, false);
                FrameSetVisible(gameUI->Minimap, false);
            }
            else
            {
                FrameSetVisible(gameUI->ResourceBar, true);
                FrameSetVisible(gameUI->UpperButtonBar, true);
                FrameSetVisible(gameUI->TimeOfDayIndicator, true);

                FrameSetVisible(gameUI->SimpleConsole2, true);
                FrameSetVisible(gameUI->SimpleConsole2, true);
                FrameSetVisible((CFrame*)gameUI->PortraitButton, true);
                FrameSetVisible(gameUI->Minimap, true);
            }
        }
        /// <summary>
        /// Takes effect on the next layer update, because both hooks read the flag on every call.
        /// </summary>
        public void EnableUIAutoPosition(bool flag)
        {
            _autoPosition = flag;
        }

        /// <summary>
        /// Returns null when no layer is active. Otherwise it asks the active layer for the layer
        /// under the cursor, passing a module address as the second argument.
        /// </summary>
        public unsafe CFrame* GetHoveredFrame()
        {
            nint activeLayer = Marshal.ReadIntPtr(CLayer.Addresses.ActiveLayer);
            if (activeLayer == nint.Zero)
                return null;

            return (CFrame*)CLayer.Raw.CLayer__FindLayerUnderCursor(activeLayer, Module.ToModule(17731304));
        }
	}
}
