using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;
using BRASANIA.Warcraft3.Net;

namespace BRASANIA.Natives.Ce
{
    /// <summary>
    /// The frame work the natives ask for, done through the game: its frame definitions
    /// (War3.FrameDefCreateFrame), the CTextFrame routines for text frames, the virtual function table
    /// slots CTextFrame names for showing, hiding, destroying and enabling (taken to be the same for
    /// every frame: the first commit gives them for CTextFrame only), CFrame's routines for the rest,
    /// and the game UI for its own frames.
    /// </summary>
    internal partial class Frame
    {
        /// <summary>
        /// The file name under which frame events travel through the sync commands.
        /// </summary>
        private const string FrameSyncFileName = "brasania::Frame";

        /// <summary>
        /// A frame event of the local player is synced first and fires the registered triggers only
        /// when the sync comes back, so every player runs them at the same point of the game. The
        /// synced integer holds the player id in its upper half and the frame's registration id
        /// (FrameEventData) in its lower half; the mission key holds the script's event number and the
        /// key the event's value as text.
        /// </summary>
        private unsafe void InitializeFrameEvents(CustomEvents customEvents, GameEvents gameEvents, Sync sync)
        {
            foreach (var eventId in _frameEventId.Values.Distinct())
            {
                gameEvents.Add(eventId, (observer, e) =>
                {
                    var @event = (CFrameEvent*)e;
                    if (!FrameEventData.Lookup.TryGetValue((nint)@event->Frame, out var lookup)) return;

                    FrameEvent frameEvent = ToFrameEvent(@event);
                    if (!lookup.eventData.Any(data => data.EventId == frameEvent)) return;

                    string value = frameEvent switch
                    {
                        FrameEvent.MOUSE_WHEEL or FrameEvent.SLIDER_VALUE_CHANGED => @event->Value.ToString(),
                        FrameEvent.EDITBOX_TEXT_CHANGED => FrameGetTextValue(@event->Frame) ?? "",
                        _ => ""
                    };

                    var playerId = Native.GetPlayerId(Native.GetLocalPlayer());
                    sync.SendSyncData(FrameSyncFileName, ((int)frameEvent).ToString(), value, (playerId << 16) | lookup.id);
                });
            }

            sync.CommandSyncStoreInteger += (in CNetCommandSyncStoreInteger msg) =>
            {
                if (msg.FileName != FrameSyncFileName) return;

                int playerId = msg.Value >> 16;
                if (!FrameEventData.LookupFrameID.TryGetValue(msg.Value & 0xFFFF, out var frame)) return;
                var frameEvent = (FrameEvent)int.Parse(msg.MissionKey);

                triggerFrame.Push(frame);
                triggerFrameEvent.Push(frameEvent);
                triggerFrameValue.Push(msg.Key);
                // A copy, because a trigger may register further frame events while it runs.
                foreach (var data in FrameEventData.Lookup[frame].eventData.ToArray())
                {
                    if (data.EventId == frameEvent)
                        customEvents.FireEvent(data.Trigger, Native.Player(playerId), (int)frameEvent);
                }
                triggerFrameValue.Pop();
                triggerFrameEvent.Pop();
                triggerFrame.Pop();
            };
        }

        /// <summary>
        /// The game has one event for entering and leaving and one for checking and unchecking; the
        /// event's state tells them apart.
        /// </summary>
        private static unsafe FrameEvent ToFrameEvent(CFrameEvent* e) => e->Event.Id switch
        {
            EventId.EVENT_FRAME_CLICK => FrameEvent.CONTROL_CLICK,
            EventId.EVENT_FRAME_TOOLTIP => e->State != 0 ? FrameEvent.MOUSE_ENTER : FrameEvent.MOUSE_LEAVE,
            EventId.EVENT_FRAME_UP => FrameEvent.MOUSE_UP,
            EventId.EVENT_FRAME_DOWN => FrameEvent.MOUSE_DOWN,
            EventId.EVENT_FRAME_WHEEL => FrameEvent.MOUSE_WHEEL,
            EventId.EVENT_FRAME_CHECK => e->State != 0 ? FrameEvent.CHECKBOX_CHECKED : FrameEvent.CHECKBOX_UNCHECKED,
            EventId.EVENT_FRAME_EDITBOX_TEXT => FrameEvent.EDITBOX_TEXT_CHANGED,
            EventId.EVENT_FRAME_SLIDER => FrameEvent.SLIDER_VALUE_CHANGED,
            _ => default
        };

        /// <summary>
        /// Records the trigger for the frame and event, and has the frame send the game's event for it
        /// to the game UI, where the dispatch hook sees it. The two ids given to the game are the
        /// frame's event and the id it reaches the game UI under, the same here. Kinds without a game
        /// event (double click, dialog accept, ...) are only recorded. The event handle is not made:
        /// 0.
        /// </summary>
        public unsafe int TriggerRegisterFrameEvent(JassTrigger trigger, CFrame* frame, FrameEvent eventId)
        {
            new FrameEventData(frame, trigger, eventId);
            if (_frameEventId.TryGetValue(eventId, out var gameEventId))
                GameEvents.Raw.CObserver__RegisterEvent((CObserver*)frame, (int)gameEventId, (int)gameEventId, (CObserver*)CGameUI.GetOrCreate(1, 0)); // Not in the first commit: the stand-in game serves this value.
            return 0;
        }

        /// <summary>
        /// GAME_UI is the game UI itself; the game UI gives the others. Null while there is no game UI.
        /// </summary>
        public unsafe CFrame* GetOriginFrame(OriginFrame frameType, int index = 0)
        {
            var gameUI = CGameUI.GetOrCreate(1, 0);
            if (gameUI == null) return null;
            if (frameType == OriginFrame.GAME_UI) return (CFrame*)gameUI;
            return CGameUI.Raw.CGameUI__GetOriginFrame(gameUI, (int)frameType, index);
        }

        /// <summary>
        /// The game's own placing of the multiboard is taken out (the constructor's patches), so it is
        /// placed here: at the top right of the game UI, or below the timer dialog while that shows.
        /// </summary>
        public unsafe void UpdateMultiboardPosition(CGameUI* gameUI)
        {
            CFrame* multiboard = gameUI->Multiboard;
            if (multiboard == null) return;

            CFrame* timerDialog = gameUI->TimerDialog;
            float zero = 0f;
            FrameClearAllPoints(multiboard);
            if (timerDialog != null && FrameIsVisible(timerDialog))
                FrameSetPoint(multiboard, FramePoint.TOPRIGHT, timerDialog, FramePoint.BOTTOMRIGHT, &zero, &zero);
            else
                FrameSetPoint(multiboard, FramePoint.TOPRIGHT, (CFrame*)gameUI, FramePoint.TOPRIGHT, &zero, &zero);
        }

        /// <summary>
        /// priority goes to the game's third argument; the fourth stays 0, as SetupGameUIHook passes
        /// it.
        /// </summary>
        public unsafe CFrame* CreateFrame(JassStringArg nameHandle, CFrame* parent, int priority, int createContext)
        {
            return War3.FrameDefCreateFrame(nameHandle.GetPointer(), parent, priority, 0, createContext);
        }

        public unsafe CFrame* CreateSimpleFrame(JassStringArg nameHandle, CFrame* parent, int createContext)
        {
            return War3.FrameDefCreateSimpleFrame(nameHandle.GetPointer(), parent, createContext);
        }

        public unsafe CFrame* CreateFrameByType(JassStringArg typeNameHandle, JassStringArg nameHandle, CFrame* owner, JassStringArg inheritsHandle, int createContext)
        {
            return CFrame.Raw.CFrame__CreateByType(typeNameHandle.GetPointer(), nameHandle.GetPointer(), owner, inheritsHandle.GetPointer(), createContext);
        }

        /// <summary>
        /// A table of contents lists frame definition files, one a line; the game reads each. False
        /// when the table itself cannot be read.
        /// </summary>
        public bool LoadTOCFile(JassStringArg fileNameHandle)
        {
            string? fileName = fileNameHandle;
            string? toc = fileName == null ? null : War3.ReadAllText(fileName);
            if (toc == null) return false;

            foreach (var line in toc.Split('\n', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
            {
                using var path = new SafeAnsiString(line);
                // The first commit does not describe the reader's other three arguments: 0 each.
                FDFileRead(path.DangerousGetHandle(), 0, 0, 0); // Not in the first commit: the stand-in game serves this value.
            }
            return true;
        }

        /// <summary>
        /// Whether the frame is a text frame, which the CTextFrame routines serve.
        /// </summary>
        private static unsafe bool IsTextFrame(CFrame* frame) => FrameRegistry.FromVirtualObject(frame)?.Type == FrameType.CTextFrame;

        /// <summary>
        /// A nil or destroyed frame has no function table to call: it is refused, as the game's own
        /// frame routines refuse it.
        /// </summary>
        private static unsafe bool IsFrame(CFrame* frame, string native)
        {
            if (frame->IsValid()) return true;
            Serilog.Log.Error("{native}: 0x{frame:X} is no frame.", native, (nint)frame);
            return false;
        }

        public unsafe void FrameSetVisible(CFrame* frame, bool visible)
        {
            if (!IsFrame(frame, nameof(FrameSetVisible))) return;
            var textFrame = (CTextFrame*)frame;
            if (visible)
                textFrame->VirtualFunctions->Show(textFrame);
            else
                textFrame->VirtualFunctions->Hide(textFrame);
        }

        public unsafe void DestroyFrame(CFrame* frame)
        {
            if (!IsFrame(frame, nameof(DestroyFrame))) return;
            var textFrame = (CTextFrame*)frame;
            textFrame->VirtualFunctions->Destroy(textFrame);
        }

        public unsafe void FrameSetEnable(CFrame* frame, bool enabled)
        {
            if (!IsFrame(frame, nameof(FrameSetEnable))) return;
            var textFrame = (CTextFrame*)frame;
            textFrame->VirtualFunctions->Enable(textFrame, enabled);
        }

        public unsafe bool FrameIsVisible(CFrame* frame) => CFrame.Raw.CFrame__IsVisible(frame);
        public unsafe bool IsFrameEnabled(CFrame* frame) => CFrame.Raw.CFrame__IsEnabled(frame);

        /// <summary>
        /// Null when the frame has no text.
        /// </summary>
        public unsafe string? FrameGetTextValue(CFrame* frame)
        {
            if (IsTextFrame(frame)) return ((CTextFrame*)frame)->Text.ToString();
            return Memory.ReadString(CFrame.Raw.CFrame__GetText(frame));
        }

        public unsafe void FrameSetText(CFrame* frame, JassStringArg textHandle) => SetText(frame, textHandle.GetPointer());

        /// <summary>
        /// Adds the text as a new line after the frame's text, as a text area shows it.
        /// </summary>
        public unsafe void FrameAddText(CFrame* frame, JassStringArg textHandle)
        {
            string? text = FrameGetTextValue(frame);
            using var newText = new SafeAnsiString(string.IsNullOrEmpty(text) ? textHandle.ToString() ?? "" : text + "\n" + textHandle.ToString());
            SetText(frame, newText.DangerousGetHandle());
        }

        private static unsafe void SetText(CFrame* frame, nint text)
        {
            if (IsTextFrame(frame))
            {
                var textFrame = (CTextFrame*)frame;
                textFrame->SetText(text);
                textFrame->Update();
            }
            else
            {
                CFrame.Raw.CFrame__SetText(frame, text);
            }
        }

        public unsafe void FrameSetTextColor(CFrame* frame, int color)
        {
            if (IsTextFrame(frame))
            {
                var textFrame = (CTextFrame*)frame;
                textFrame->SetTextColor(color);
                textFrame->Update();
            }
            else
            {
                CFrame.Raw.CFrame__SetTextColor(frame, color);
            }
        }

        /// <summary>
        /// Only text frames align their text; other frames are left as they are.
        /// </summary>
        public unsafe void FrameSetTextAlignment(CFrame* frame, int vert, int horz)
        {
            if (!IsTextFrame(frame)) return;
            var textFrame = (CTextFrame*)frame;
            textFrame->SetVerticalJustification(vert);
            textFrame->SetHorizontalJustification(horz);
            textFrame->Update();
        }

        public unsafe void FrameSetTextSizeLimit(CFrame* frame, int size) => CFrame.Raw.CFrame__SetTextSizeLimit(frame, size);
        public unsafe int FrameGetTextSizeLimit(CFrame* frame) => CFrame.Raw.CFrame__GetTextSizeLimit(frame);

        public unsafe void FrameSetPoint(CFrame* frame, FramePoint point, CFrame* frameRelative, FramePoint relativePoint, float* x, float* y)
        {
            CFrame.Raw.CFrame__SetPoint(frame, (int)point, frameRelative, (int)relativePoint, *x, *y);
        }

        public unsafe void FrameSetAbsPoint(CFrame* frame, FramePoint point, float* x, float* y)
        {
            CFrame.Raw.CFrame__SetAbsPoint(frame, (int)point, *x, *y);
        }

        public unsafe void FrameClearAllPoints(CFrame* frame) => CFrame.Raw.CFrame__ClearAllPoints(frame);

        /// <summary>
        /// Anchors the top left and bottom right corners to those of frameRelative, so the frame
        /// covers it.
        /// </summary>
        public unsafe void FrameSetAllPoints(CFrame* frame, CFrame* frameRelative)
        {
            CFrame.Raw.CFrame__SetPoint(frame, (int)FramePoint.TOPLEFT, frameRelative, (int)FramePoint.TOPLEFT, 0f, 0f);
            CFrame.Raw.CFrame__SetPoint(frame, (int)FramePoint.BOTTOMRIGHT, frameRelative, (int)FramePoint.BOTTOMRIGHT, 0f, 0f);
        }

        /// <summary>
        /// A null width or height leaves that one as it is.
        /// </summary>
        public unsafe void FrameSetSize(CFrame* frame, float* width, float* height)
        {
            if (width != null) CFrame.Raw.CFrame__SetWidth(frame, *width);
            if (height != null) CFrame.Raw.CFrame__SetHeight(frame, *height);
        }

        public unsafe JassRealRet FrameGetWidth(CFrame* frame) => CFrame.Raw.CFrame__GetWidth(frame);
        public unsafe JassRealRet FrameGetHeight(CFrame* frame) => CFrame.Raw.CFrame__GetHeight(frame);
        public unsafe void FrameSetScale(CFrame* frame, float* scale) => CFrame.Raw.CFrame__SetScale(frame, *scale);
        public unsafe JassRealRet FrameGetScale(CFrame* frame) => CFrame.Raw.CFrame__GetScale(frame);
        public unsafe void FrameSetAlpha(CFrame* frame, int alpha) => CFrame.Raw.CFrame__SetAlpha(frame, alpha);
        public unsafe int FrameGetAlpha(CFrame* frame) => CFrame.Raw.CFrame__GetAlpha(frame);
        public unsafe void FrameSetVertexColor(CFrame* frame, int color) => CFrame.Raw.CFrame__SetVertexColor(frame, color);
        public unsafe void FrameSetLevel(CFrame* frame, int level) => CFrame.Raw.CFrame__SetLevel(frame, level);
        public unsafe void FrameSetParent(CFrame* frame, CFrame* parent) => CFrame.Raw.CFrame__SetParent(frame, parent);
        public unsafe CFrame* FrameGetParent(CFrame* frame) => CFrame.Raw.CFrame__GetParent(frame);
        public unsafe int FrameGetChildrenCount(CFrame* frame) => CFrame.Raw.CFrame__GetChildrenCount(frame);
        public unsafe CFrame* FrameGetChild(CFrame* frame, int index) => CFrame.Raw.CFrame__GetChild(frame, index);

        /// <summary>
        /// Returns the name as a string handle, 0 when the frame has none.
        /// </summary>
        public unsafe int FrameGetName(CFrame* frame)
        {
            var name = CFrame.Raw.CFrame__GetName(frame);
            return name == 0 ? 0 : War3.StringToHandle(name);
        }

        public unsafe void FrameClick(CFrame* frame) => CFrame.Raw.CFrame__Click(frame);
        public unsafe void FrameSetFocus(CFrame* frame, bool focus) => CFrame.Raw.CFrame__SetFocus(frame, focus);
        public unsafe void FrameCageMouse(CFrame* frame, bool enable) => CFrame.Raw.CFrame__CageMouse(frame, enable);
        public unsafe void FrameSetTooltip(CFrame* frame, CFrame* tooltip) => CFrame.Raw.CFrame__SetTooltip(frame, tooltip);
        public unsafe void FrameSetValue(CFrame* frame, float* value) => CFrame.Raw.CFrame__SetValue(frame, *value);
        public unsafe JassRealRet FrameGetValue(CFrame* frame) => CFrame.Raw.CFrame__GetValue(frame);
        public unsafe void FrameSetMinMaxValue(CFrame* frame, float* minValue, float* maxValue) => CFrame.Raw.CFrame__SetMinMaxValue(frame, *minValue, *maxValue);
        public unsafe void FrameSetStepSize(CFrame* frame, float* stepSize) => CFrame.Raw.CFrame__SetStepSize(frame, *stepSize);

        public unsafe void FrameSetTexture(CFrame* frame, JassStringArg pathHandle, int flag, bool blend)
        {
            CFrame.Raw.CFrame__SetTexture(frame, pathHandle.GetPointer(), flag, blend);
        }

        public unsafe void FrameSetModel(CFrame* frame, JassStringArg pathHandle, int modelType, int flags)
        {
            CFrame.Raw.CFrame__SetModel(frame, pathHandle.GetPointer(), modelType, flags);
        }

        public unsafe void FrameSetSpriteAnimate(CFrame* frame, int primaryProp, int flags) => CFrame.Raw.CFrame__SetSpriteAnimate(frame, primaryProp, flags);

        public unsafe void FrameSetFont(CFrame* frame, JassStringArg fileNameHandle, float* height, int flags)
        {
            CFrame.Raw.CFrame__SetFont(frame, fileNameHandle.GetPointer(), *height, flags);
        }
    }
}
