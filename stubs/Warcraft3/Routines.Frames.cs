// Stand-in for Warcraft III's Game.dll: the user interface's routines (CFrame, CTextFrame, CGameUI,
// frame definitions and layout files, the frame under the cursor), the virtual function tables of
// the frame kinds, and the events frames raise to the observers they registered with (through
// CObserver::DispatchEvent).
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using BRASANIA.Warcraft3;

namespace Warcraft3;

public static unsafe partial class Routines
{
    /// <summary>
    /// Offsets that 001 gives as Module.ToModule literals of its own (so no type of the project can
    /// be asked for them); each names where it comes from.
    /// </summary>
    private static class FramePluginOffsets
    {
        public const uint FDFileRead = 0x849C60; // Frame.FDFileRead (Module.ToModule(8690784), class internal)
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int FDFileReadPrototype(nint path, nint a2, nint a3, nint a4);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int RegisterEventPrototype(nint observer, int eventId, int parentEventId, nint parent);

    // The virtual functions the plug-in calls (CTextFrame.VirtualFunctionTable's Hide, Show, Destroy
    // and Enable); the enable flag comes as one byte.
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void FrameSlotPrototype(nint frame);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate void FrameEnableSlotPrototype(nint frame, byte enable);

    private static readonly FrameSlotPrototype hideSlot = frame => { if (FrameAt((void*)frame, "Hide") is { } target) target.State.Visible = false; };
    private static readonly FrameSlotPrototype showSlot = frame => { if (FrameAt((void*)frame, "Show") is { } target) target.State.Visible = true; };
    private static readonly FrameSlotPrototype destroySlot = frame => { if (FrameAt((void*)frame, "Destroy") is { } target) DestroyFrame(target); };
    private static readonly FrameEnableSlotPrototype enableSlot = (frame, enable) => { if (FrameAt((void*)frame, "Enable") is { } target) target.State.Enabled = enable != 0; };

    /// <summary>
    /// The game UI's own frames by origin frame type (CGameUI::GetOriginFrame): the kind, how many
    /// (indices 0 to count - 1) and the stand-in's name (with "_index" when there are several).
    /// "CommandButton_N" and "InventoryButton_N" are the names Frame.GetFrameByName reads back.
    /// </summary>
    private static readonly (int Type, FrameType Kind, int Count, string Name)[] originFrames =
    {
        (1, FrameType.CCommandButton, 12, "CommandButton"),
        (2, FrameType.CHeroBar, 1, "HeroBar"),
        (3, FrameType.CHeroBarButton, 7, "HeroButton"),
        (4, FrameType.CSimpleStatusBar, 7, "HeroHPBar"),
        (5, FrameType.CSimpleStatusBar, 7, "HeroManaBar"),
        (6, FrameType.CSpriteFrame, 7, "HeroButtonIndicator"),
        (7, FrameType.CCommandButton, 6, "InventoryButton"),
        (8, FrameType.CMinimap, 1, "Minimap"),
        (9, FrameType.CSimpleButton, 5, "MinimapButton"),
        (10, FrameType.CSimpleButton, 4, "SystemButton"),
        (11, FrameType.CSimpleFrame, 1, "Tooltip"),
        (12, FrameType.CUberToolTipWar3, 1, "UberTooltip"),
        (13, FrameType.CSimpleMessageFrame, 1, "ChatMessage"),
        (14, FrameType.CSimpleMessageFrame, 1, "UnitMessage"),
        (15, FrameType.CSimpleMessageFrame, 1, "TopMessage"),
        (16, FrameType.CPortraitButton, 1, "Portrait"),
        (17, FrameType.CWorldFrameWar3, 1, "WorldFrame"),
        (18, FrameType.CSimpleFrame, 1, "SimpleUIParent"),
        (19, FrameType.CSimpleFontString, 1, "PortraitHPText"),
        (20, FrameType.CSimpleFontString, 1, "PortraitManaText"),
        (21, FrameType.CSimpleFrame, 1, "UnitPanelBuffBar"),
        (22, FrameType.CSimpleFontString, 1, "UnitPanelBuffBarLabel"),
        (23, FrameType.CTimeOfDayIndicator, 1, "TimeOfDayIndicator"),
        (24, FrameType.CFrame, 1, "CinematicPanel"),
    };

    private static readonly List<StandInFrame> frames = new();
    private static readonly Dictionary<nint, StandInFrame> framesByObject = new();
    private static readonly Dictionary<(int Type, int Index), StandInFrame> originFrameByType = new();
    private static readonly Dictionary<string, FrameDefinition> frameDefinitions = new();
    private static readonly HashSet<(nint Observer, int EventId, int ParentEventId, nint Parent)> observerRegistrations = new();

    /// <summary>
    /// The virtual function table of each frame kind, in the image: FrameRegistry's own table
    /// (private), whose keys are the tables' addresses narrowed to int.
    /// </summary>
    private static readonly Dictionary<FrameType, nint> frameTables = new();
    private static readonly Dictionary<nint, string> frameTableSlots = new();
    private static readonly HashSet<FrameType> writtenFrameTables = new();

    /// <summary>
    /// The frames of the game UI and of the loaded map, in creation order.
    /// </summary>
    public static IReadOnlyList<StandInFrame> Frames => frames;

    /// <summary>
    /// Writes the entries of the user interface's routines and of the events frames raise.
    /// </summary>
    private static void WriteFrameEntries()
    {
        Entry(CFrame.Addresses.CFrame__FromName, "CFrame::FromName", new CFrame.Raw.CFrame__FromNamePrototype((name, context) => (CFrame*)(FindFrame(Marshal.PtrToStringUTF8(name), context)?.Object ?? 0)));
        Entry(War3.Addresses.FrameDefCreateFrame, "FrameDefCreateFrame", new War3.Raw.FrameDefCreateFramePrototype((name, parent, priority, _, context) => CreateFrame("FrameDefCreateFrame", name, parent, priority, context)));
        Entry(War3.Addresses.FrameDefCreateSimpleFrame, "FrameDefCreateSimpleFrame", new War3.Raw.FrameDefCreateSimpleFramePrototype((name, parent, context) => CreateFrame("FrameDefCreateSimpleFrame", name, parent, 0, context)));
        Entry(FramePluginOffsets.FDFileRead, "FDFileRead", new FDFileReadPrototype((path, _, _, _) => ReadFrameDefinitions(path)));
        Entry(PluginOffsets.CObserverRegisterEvent, "CObserver::RegisterEvent", new RegisterEventPrototype(RegisterObserverEvent));
        Entry(CGameUI.Addresses.CGameUI__GetOriginFrame, "CGameUI::GetOriginFrame", new CGameUI.Raw.CGameUI__GetOriginFramePrototype((_, type, index) => (CFrame*)(originFrameByType.GetValueOrDefault((type, index))?.Object ?? 0)));
        Entry(CFrame.Addresses.CFrame__CreateByType, "CFrame::CreateByType", new CFrame.Raw.CFrame__CreateByTypePrototype(CreateFrameByType));

        Entry(CFrame.Addresses.CFrame__SetPoint, "CFrame::SetPoint", new CFrame.Raw.CFrame__SetPointPrototype((frame, point, relative, relativePoint, x, y) =>
        {
            var to = (nint)relative;
            Set(frame, "SetPoint", s => s.Points[point] = (to, relativePoint, x, y), $"point {point} to point {relativePoint} of {DescribeObserver(to)} + ({x}, {y})");
        }));
        Entry(CFrame.Addresses.CFrame__SetAbsPoint, "CFrame::SetAbsPoint", new CFrame.Raw.CFrame__SetAbsPointPrototype((frame, point, x, y) => Set(frame, "SetAbsPoint", s => s.Points[point] = (0, point, x, y), $"point {point} at ({x}, {y})")));
        Entry(CFrame.Addresses.CFrame__ClearAllPoints, "CFrame::ClearAllPoints", new CFrame.Raw.CFrame__ClearAllPointsPrototype(frame => Set(frame, "ClearAllPoints", s => s.Points.Clear(), $"no points")));
        Entry(CFrame.Addresses.CFrame__SetWidth, "CFrame::SetWidth", new CFrame.Raw.CFrame__SetWidthPrototype((frame, width) => Set(frame, "SetWidth", s => s.Width = width)));
        Entry(CFrame.Addresses.CFrame__SetHeight, "CFrame::SetHeight", new CFrame.Raw.CFrame__SetHeightPrototype((frame, height) => Set(frame, "SetHeight", s => s.Height = height)));
        Entry(CFrame.Addresses.CFrame__GetWidth, "CFrame::GetWidth", new CFrame.Raw.CFrame__GetWidthPrototype(frame => Get(frame, "GetWidth", s => s.Width)));
        Entry(CFrame.Addresses.CFrame__GetHeight, "CFrame::GetHeight", new CFrame.Raw.CFrame__GetHeightPrototype(frame => Get(frame, "GetHeight", s => s.Height)));
        Entry(CFrame.Addresses.CFrame__SetScale, "CFrame::SetScale", new CFrame.Raw.CFrame__SetScalePrototype((frame, scale) => Set(frame, "SetScale", s => s.Scale = scale)));
        Entry(CFrame.Addresses.CFrame__GetScale, "CFrame::GetScale", new CFrame.Raw.CFrame__GetScalePrototype(frame => Get(frame, "GetScale", s => s.Scale)));
        Entry(CFrame.Addresses.CFrame__SetAlpha, "CFrame::SetAlpha", new CFrame.Raw.CFrame__SetAlphaPrototype((frame, alpha) => Set(frame, "SetAlpha", s => s.Alpha = alpha)));
        Entry(CFrame.Addresses.CFrame__GetAlpha, "CFrame::GetAlpha", new CFrame.Raw.CFrame__GetAlphaPrototype(frame => Get(frame, "GetAlpha", s => s.Alpha)));
        Entry(CFrame.Addresses.CFrame__SetVertexColor, "CFrame::SetVertexColor", new CFrame.Raw.CFrame__SetVertexColorPrototype((frame, color) => Set(frame, "SetVertexColor", s => s.VertexColor = color, $"vertex colour 0x{color:X8}")));
        Entry(CFrame.Addresses.CFrame__SetLevel, "CFrame::SetLevel", new CFrame.Raw.CFrame__SetLevelPrototype((frame, level) => Set(frame, "SetLevel", s => s.Level = level, $"level {level}")));
        Entry(CFrame.Addresses.CFrame__SetParent, "CFrame::SetParent", new CFrame.Raw.CFrame__SetParentPrototype((frame, parent) =>
        {
            var newParent = parent == null ? null : FrameAt(parent, "SetParent");
            Set(frame, "SetParent", s => s.Parent = newParent);
        }));
        Entry(CFrame.Addresses.CFrame__GetParent, "CFrame::GetParent", new CFrame.Raw.CFrame__GetParentPrototype(frame => (CFrame*)(FrameAt(frame, "GetParent")?.State.Parent?.Object ?? 0)));
        Entry(CFrame.Addresses.CFrame__GetChildrenCount, "CFrame::GetChildrenCount", new CFrame.Raw.CFrame__GetChildrenCountPrototype(frame => FrameAt(frame, "GetChildrenCount") is { } target ? ChildrenOf(target).Count : 0));
        Entry(CFrame.Addresses.CFrame__GetChild, "CFrame::GetChild", new CFrame.Raw.CFrame__GetChildPrototype((frame, index) =>
            (CFrame*)(FrameAt(frame, "GetChild") is { } target ? ChildrenOf(target).ElementAtOrDefault(index)?.Object ?? 0 : 0)));
        Entry(CFrame.Addresses.CFrame__GetName, "CFrame::GetName", new CFrame.Raw.CFrame__GetNamePrototype(frame => FrameAt(frame, "GetName")?.NamePointer ?? 0));
        Entry(CFrame.Addresses.CFrame__IsVisible, "CFrame::IsVisible", new CFrame.Raw.CFrame__IsVisiblePrototype(frame => Get(frame, "IsVisible", s => s.Visible)));
        Entry(CFrame.Addresses.CFrame__IsEnabled, "CFrame::IsEnabled", new CFrame.Raw.CFrame__IsEnabledPrototype(frame => Get(frame, "IsEnabled", s => s.Enabled)));
        Entry(CFrame.Addresses.CFrame__Click, "CFrame::Click", new CFrame.Raw.CFrame__ClickPrototype(Click));
        Entry(CFrame.Addresses.CFrame__SetFocus, "CFrame::SetFocus", new CFrame.Raw.CFrame__SetFocusPrototype((frame, focus) => Set(frame, "SetFocus", s => s.Focus = focus, $"focus {focus}")));
        Entry(CFrame.Addresses.CFrame__CageMouse, "CFrame::CageMouse", new CFrame.Raw.CFrame__CageMousePrototype((frame, enable) => Set(frame, "CageMouse", s => s.CageMouse = enable, $"cage mouse {enable}")));
        Entry(CFrame.Addresses.CFrame__SetTooltip, "CFrame::SetTooltip", new CFrame.Raw.CFrame__SetTooltipPrototype((frame, tooltip) =>
        {
            var to = (nint)tooltip;
            Set(frame, "SetTooltip", s => s.Tooltip = to, $"tooltip {DescribeObserver(to)}");
        }));
        Entry(CFrame.Addresses.CFrame__SetValue, "CFrame::SetValue", new CFrame.Raw.CFrame__SetValuePrototype((frame, value) => Set(frame, "SetValue", s => s.Value = value)));
        Entry(CFrame.Addresses.CFrame__GetValue, "CFrame::GetValue", new CFrame.Raw.CFrame__GetValuePrototype(frame => Get(frame, "GetValue", s => s.Value)));
        Entry(CFrame.Addresses.CFrame__SetMinMaxValue, "CFrame::SetMinMaxValue", new CFrame.Raw.CFrame__SetMinMaxValuePrototype((frame, min, max) => Set(frame, "SetMinMaxValue", s => (s.MinValue, s.MaxValue) = (min, max), $"values from {min} to {max}")));
        Entry(CFrame.Addresses.CFrame__SetStepSize, "CFrame::SetStepSize", new CFrame.Raw.CFrame__SetStepSizePrototype((frame, step) => Set(frame, "SetStepSize", s => s.StepSize = step, $"step {step}")));
        Entry(CFrame.Addresses.CFrame__SetTexture, "CFrame::SetTexture", new CFrame.Raw.CFrame__SetTexturePrototype((frame, path, flag, blend) =>
        {
            var file = Marshal.PtrToStringUTF8(path);
            Set(frame, "SetTexture", s => s.Texture = (file, flag, blend), $"texture {file} (flag {flag}, blend {blend})");
        }));
        Entry(CFrame.Addresses.CFrame__SetModel, "CFrame::SetModel", new CFrame.Raw.CFrame__SetModelPrototype((frame, path, modelType, flags) =>
        {
            var file = Marshal.PtrToStringUTF8(path);
            Set(frame, "SetModel", s => s.Model = (file, modelType, flags), $"model {file} (type {modelType}, flags {flags})");
        }));
        Entry(CFrame.Addresses.CFrame__SetSpriteAnimate, "CFrame::SetSpriteAnimate", new CFrame.Raw.CFrame__SetSpriteAnimatePrototype((frame, primaryProp, flags) => Set(frame, "SetSpriteAnimate", s => s.SpriteAnimation = (primaryProp, flags))));
        Entry(CFrame.Addresses.CFrame__SetFont, "CFrame::SetFont", new CFrame.Raw.CFrame__SetFontPrototype((frame, fileName, height, flags) =>
        {
            var file = Marshal.PtrToStringUTF8(fileName);
            Set(frame, "SetFont", s => s.Font = (file, height, flags), $"font {file} {height} (flags {flags})");
        }));
        Entry(CFrame.Addresses.CFrame__SetText, "CFrame::SetText", new CFrame.Raw.CFrame__SetTextPrototype((frame, text) =>
        {
            if (FrameAt(frame, "SetText") is { } target) SetText(target, Marshal.PtrToStringUTF8(text));
        }));
        Entry(CFrame.Addresses.CFrame__GetText, "CFrame::GetText", new CFrame.Raw.CFrame__GetTextPrototype(frame => Get(frame, "GetText", s => s.Text)));
        Entry(CFrame.Addresses.CFrame__SetTextColor, "CFrame::SetTextColor", new CFrame.Raw.CFrame__SetTextColorPrototype((frame, color) => Set(frame, "SetTextColor", s => s.TextColor = color, $"text colour 0x{color:X8}")));
        Entry(CFrame.Addresses.CFrame__SetTextSizeLimit, "CFrame::SetTextSizeLimit", new CFrame.Raw.CFrame__SetTextSizeLimitPrototype((frame, size) => Set(frame, "SetTextSizeLimit", s => s.TextSizeLimit = size)));
        Entry(CFrame.Addresses.CFrame__GetTextSizeLimit, "CFrame::GetTextSizeLimit", new CFrame.Raw.CFrame__GetTextSizeLimitPrototype(frame => Get(frame, "GetTextSizeLimit", s => s.TextSizeLimit)));

        // The text frame's own routines serve text frames only.
        Entry(CTextFrame.Addresses.CTextFrame__SetText, "CTextFrame::SetText", new CTextFrame.Raw.CTextFrameSetTextPrototype((frame, text) =>
        {
            if (TextFrameAt(frame, "SetText") is { } target) SetText(target, Marshal.PtrToStringUTF8(text));
            return 0;
        }));
        Entry(CTextFrame.Addresses.CTextFrame__SetHorizontalJustification, "CTextFrame::SetHorizontalJustification", new CTextFrame.Raw.CTextFrameSetHorizontalJustificationPrototype((frame, horz) =>
        {
            if (TextFrameAt(frame, "SetHorizontalJustification") is { } target)
            {
                target.State.HorizontalJustification = horz;
                Say(target, "CTextFrame::SetHorizontalJustification", $"horizontal alignment {horz}");
            }
            return 0;
        }));
        Entry(CTextFrame.Addresses.CTextFrame__SetVerticalJustification, "CTextFrame::SetVerticalJustification", new CTextFrame.Raw.CTextFrameSetVerticalJustificationPrototype((frame, vert) =>
        {
            if (TextFrameAt(frame, "SetVerticalJustification") is { } target)
            {
                target.State.VerticalJustification = vert;
                Say(target, "CTextFrame::SetVerticalJustification", $"vertical alignment {vert}");
            }
            return 0;
        }));
        // The stand-in draws nothing, so there is nothing to bring up to date.
        Entry(CTextFrame.Addresses.CTextFrame__UpdateControl, "CTextFrame::UpdateControl", new CTextFrame.Raw.CTextFrameUpdateControlPrototype(frame =>
        {
            TextFrameAt(frame, "UpdateControl");
            return 0;
        }));
        Entry(CTextFrame.Addresses.CTextFrame__SetTextColor, "CTextFrame::SetTextColor", new CTextFrame.Raw.CTextFrameSetTextColorPrototype((frame, color) =>
        {
            if (TextFrameAt(frame, "SetTextColor") is { } target)
            {
                target.State.TextColor = *color;
                Say(target, "CTextFrame::SetTextColor", $"text colour 0x{*color:X8}");
            }
            return 0;
        }));
    }

    /// <summary>
    /// Makes the game UI (a frame of its own kind, in memory below 2 GB) with its own frames: the
    /// origin frames and those its fields point to. The timer dialog and the multiboard start hidden.
    /// </summary>
    public static CGameUI* NewGameUI()
    {
        var table = (Dictionary<int, FrameTypeData>)typeof(FrameRegistry)
            .GetField("fromVirtualTable", BindingFlags.NonPublic | BindingFlags.Static)!.GetValue(null)!;
        foreach (var (key, data) in table)
            frameTables[data.Type] = GameImage.At((uint)(key - (int)GameImage.Base));

        var gameUI = NewFrame(FrameType.CGameUI, null, null, 0, true);
        // The game UI is the active layer: the frames under the cursor are found in it.
        *(nint*)CLayer.Addresses.ActiveLayer = gameUI.Object;
        foreach (var (type, kind, count, name) in originFrames)
            for (var index = 0; index < count; index++)
                originFrameByType[(type, index)] = NewFrame(kind, count == 1 ? name : $"{name}_{index}", gameUI, 0, true);

        var ui = (CGameUI*)gameUI.Object;
        ui->ResourceBar = (CFrame*)NewFrame(FrameType.CResourceBar, "ResourceBar", gameUI, 0, true).Object;
        ui->UpperButtonBar = (CFrame*)NewFrame(FrameType.CUpperButtonBar, "UpperButtonBar", gameUI, 0, true).Object;
        ui->TimeOfDayIndicator = (CFrame*)originFrameByType[(23, 0)].Object;
        ui->SimpleConsole2 = (CFrame*)NewFrame(FrameType.CSimpleConsole, "SimpleConsole", gameUI, 0, true).Object;
        ui->PortraitButton = (CPortraitButton*)originFrameByType[(16, 0)].Object;
        ui->Minimap = (CFrame*)originFrameByType[(8, 0)].Object;
        ui->Multiboard = (CFrame*)NewFrame(FrameType.CMultiboard, "Multiboard", gameUI, 0, true, false).Object;
        ui->TimerDialog = (CFrame*)NewFrame(FrameType.CTimerDialog, "TimerDialog", gameUI, 0, true, false).Object;
        return ui;
    }

    /// <summary>
    /// A new map starts with the game UI as the game made it: the last map's frames, frame
    /// definitions and frame event registrations go, and the game UI's frames lose what was set on them.
    /// </summary>
    public static void ResetFrames()
    {
        foreach (var frame in frames.Where(f => !f.OfGameUI).ToList()) RemoveFrame(frame);
        foreach (var frame in frames)
        {
            SetText(frame, null);
            frame.State = NewState(frame);
        }
        observerRegistrations.RemoveWhere(r => framesByObject.ContainsKey(r.Observer));
        frameDefinitions.Clear();
    }

    /// <summary>
    /// The frame of that name and create context that was made last; null when there is none.
    /// </summary>
    public static StandInFrame? FindFrame(string? name, int context) =>
        name is null ? null : frames.LastOrDefault(f => f.Name == name && f.Context == context);

    /// <summary>
    /// Plays a line of the local player's input that uses a frame, found by its name (create
    /// context 0): "click Name", "type Name some text" (into an edit box), "slide Name 0.75" (a
    /// slider).
    /// </summary>
    public static void PlayFrameInput(string[] action)
    {
        if (FindFrame(action[1], 0) is not { } frame)
        {
            Game.Say($"input: {action[0]} on {action[1]}, but no frame has that name");
            return;
        }
        switch (action[0])
        {
            case "click":
                ClickFrame(frame);
                break;
            case "type":
                TypeInFrame(frame, string.Join(' ', action[2..]));
                break;
            case "slide":
                SlideFrame(frame, float.Parse(action[2], System.Globalization.CultureInfo.InvariantCulture));
                break;
        }
    }

    /// <summary>
    /// The local player clicks the frame: the game's click routine, as BlzFrameClick reaches it.
    /// </summary>
    public static void ClickFrame(StandInFrame frame)
    {
        Game.Say($"input: click on {frame}");
        CFrame.Raw.CFrame__Click((CFrame*)frame.Object);
    }

    /// <summary>
    /// The local player types into the frame (an edit box): its text becomes the typed text, and it
    /// raises its text event.
    /// </summary>
    public static void TypeInFrame(StandInFrame frame, string text)
    {
        Game.Say($"input: \"{text}\" typed into {frame}");
        SetText(frame, text);
        RaiseFrameEvent(frame, EventId.EVENT_FRAME_EDITBOX_TEXT);
    }

    /// <summary>
    /// The local player moves the frame (a slider) to a value: it keeps the value and raises its
    /// slider event with it.
    /// </summary>
    public static void SlideFrame(StandInFrame frame, float value)
    {
        Game.Say($"input: {frame} slid to {value}");
        frame.State.Value = value;
        RaiseFrameEvent(frame, EventId.EVENT_FRAME_SLIDER, value: value);
    }

    /// <summary>
    /// The frame raises an event to each observer it registered the event with (CObserver::
    /// RegisterEvent), under the id it gave for that observer, through CObserver::DispatchEvent.
    /// Returns how many observers it reached.
    /// </summary>
    public static int RaiseFrameEvent(StandInFrame frame, EventId id, int state = 0, float value = 0)
    {
        var registrations = observerRegistrations.Where(r => r.Observer == frame.Object && r.EventId == (int)id).ToList();
        if (registrations.Count == 0) Game.Say($"{frame}: {id} reaches no observer");
        foreach (var registration in registrations)
        {
            var e = (CFrameEvent*)Allocate(sizeof(CFrameEvent));
            e->Event.Id = (EventId)registration.ParentEventId;
            e->Frame = (CFrame*)frame.Object;
            e->State = state;
            e->Value = value;
            Game.Say($"{frame} raises {id} to {DescribeObserver(registration.Parent)}");
            DispatchEvent((CObserver*)registration.Parent, (CEvent*)e);
            Free((nint)e);
        }
        return registrations.Count;
    }

    private static int RegisterObserverEvent(nint observer, int eventId, int parentEventId, nint parent)
    {
        if (observerRegistrations.Add((observer, eventId, parentEventId, parent)))
            Game.Say($"CObserver::RegisterEvent: {DescribeObserver(observer)} raises event {eventId} to {DescribeObserver(parent)} as event {parentEventId}");
        return 1;
    }

    private static string DescribeObserver(nint observer) =>
        framesByObject.TryGetValue(observer, out var frame) ? frame.ToString() : $"observer 0x{observer:X}";

    /// <summary>
    /// A click on an enabled frame raises its click event; a disabled one takes no click.
    /// </summary>
    private static void Click(CFrame* frame)
    {
        if (FrameAt(frame, "Click") is not { } target) return;
        if (!target.State.Enabled)
        {
            Game.Say($"CFrame::Click: {target} is disabled");
            return;
        }
        RaiseFrameEvent(target, EventId.EVENT_FRAME_CLICK);
    }

    /// <summary>
    /// CLayer::FindLayerUnderCursor: the shown frame below the layer that lies under the cursor, the
    /// screen's 0.8 x 0.6 spanning the game window's client area; of several, the one of the highest
    /// level made last. 0 when there is none.
    /// </summary>
    private static nint FindFrameUnderCursor(nint layer, nint a2)
    {
        Point cursor = default;
        Rectangle client = default;
        Desktop.GetCursorPos(ref cursor);
        Desktop.ScreenToClient(0, ref cursor);
        // The client rectangle's left and top are 0, so its right and bottom land in Width and Height.
        Desktop.GetClientRect(0, ref client);
        float x = 0.8f * cursor.X / client.Width, y = 0.6f * (client.Height - cursor.Y) / client.Height;
        return frames.Where(f => f.Object != layer && IsShownIn(f, layer) && Bounds(f) is { } b && b.Left <= x && x <= b.Right && b.Bottom <= y && y <= b.Top)
            .OrderBy(f => f.State.Level).LastOrDefault()?.Object ?? 0;
    }

    /// <summary>
    /// Whether the frame and those above it, up to the layer, are visible.
    /// </summary>
    private static bool IsShownIn(StandInFrame frame, nint layer)
    {
        for (var f = frame; f is not null; f = f.State.Parent)
            if (!f.State.Visible) return false;
            else if (f.Object == layer) return true;
        return false;
    }

    /// <summary>
    /// Where the frame lies on the screen: the game UI covers it; another frame lies where its points
    /// put it (on the screen or on a frame), its width and height giving the sides no point fixes.
    /// Null for a frame without points or anchored to a frame that lies nowhere.
    /// </summary>
    private static (float Left, float Bottom, float Right, float Top)? Bounds(StandInFrame frame)
    {
        if (frame.Kind == FrameType.CGameUI) return (0, 0, 0.8f, 0.6f);
        if (frame.State.Points.Count == 0) return null;
        // Points 0 to 8 run left to right (column), then top to bottom (row).
        float?[] columns = new float?[3], rows = new float?[3];
        foreach (var (point, (relative, relativePoint, dx, dy)) in frame.State.Points)
        {
            float x = 0, y = 0;
            if (relative != 0)
            {
                if (!framesByObject.TryGetValue(relative, out var to) || Bounds(to) is not { } r) return null;
                (x, y) = (r.Left + (r.Right - r.Left) * (relativePoint % 3) / 2, r.Top + (r.Bottom - r.Top) * (relativePoint / 3) / 2);
            }
            columns[point % 3] = x + dx;
            rows[point / 3] = y + dy;
        }
        var (left, right) = Side(columns, frame.State.Width);
        var (top, bottom) = Side(rows, -frame.State.Height);
        return (left, bottom, right, top);
    }

    /// <summary>
    /// The two ends of a side from where points put its first end, middle or last end, and its
    /// length from the first end to the last.
    /// </summary>
    private static (float First, float Last) Side(float?[] at, float length) =>
        at[0] is { } first ? (first, at[2] ?? first + length)
        : at[2] is { } last ? (last - length, last)
        : (at[1]!.Value - length / 2, at[1]!.Value + length / 2);

    private static StandInFrame NewFrame(FrameType kind, string? name, StandInFrame? parent, int context, bool ofGameUI = false, bool visible = true)
    {
        WriteFrameTable(kind);
        var frame = new StandInFrame
        {
            Object = FrameMemory.Allocate(Math.Max(sizeof(CTextFrame), sizeof(CGameUI))),
            Kind = kind,
            Name = name,
            NamePointer = name is null ? 0 : Marshal.StringToCoTaskMemUTF8(name),
            Context = context,
            OfGameUI = ofGameUI,
            DefaultParent = parent,
            DefaultVisible = visible,
        };
        frame.State = NewState(frame);
        *(nint*)frame.Object = frameTables[kind];
        frames.Add(frame);
        framesByObject[frame.Object] = frame;
        return frame;
    }

    private static FrameState NewState(StandInFrame frame) => new() { Parent = frame.DefaultParent, Visible = frame.DefaultVisible };

    /// <summary>
    /// Creates a frame from the frame definition of that name, with the frames defined inside it as
    /// its children; null when no layout file read so far defines it.
    /// </summary>
    private static CFrame* CreateFrame(string routine, nint pName, CFrame* parent, int priority, int context)
    {
        var name = Marshal.PtrToStringUTF8(pName);
        if (name is null || !frameDefinitions.TryGetValue(name, out var definition))
        {
            Game.Say($"{routine} {name}: no frame definition of that name");
            return null;
        }
        var frame = CreateFrame(definition, parent == null ? null : FrameAt(parent, routine), context);
        if (frame is null) return null;
        frame.State.Level = priority;
        Game.Say($"{routine} {name}: {frame} (context {context}, {ChildrenOf(frame).Count} children)");
        return (CFrame*)frame.Object;
    }

    private static StandInFrame? CreateFrame(FrameDefinition definition, StandInFrame? parent, int context)
    {
        if (FrameRegistry.FromFrameName(definition.Type)?.Type is not { } kind)
        {
            Game.Say($"frame definition {definition.Name}: no frame type {definition.Type}");
            return null;
        }
        var frame = NewFrame(kind, definition.Name, parent, context);
        foreach (var child in definition.Children) CreateFrame(child, frame, context);
        return frame;
    }

    /// <summary>
    /// Creates a frame of a kind by its layout name. The stand-in's frame definitions hold no
    /// settings, so inheriting from one changes nothing.
    /// </summary>
    private static CFrame* CreateFrameByType(nint typeName, nint pName, CFrame* parent, nint inherits, int context)
    {
        var type = Marshal.PtrToStringUTF8(typeName);
        var name = Marshal.PtrToStringUTF8(pName);
        if (type is null || FrameRegistry.FromFrameName(type)?.Type is not { } kind)
        {
            Game.Say($"CFrame::CreateByType {type} {name}: no such frame type");
            return null;
        }
        var frame = NewFrame(kind, name, parent == null ? null : FrameAt(parent, "CreateByType"), context);
        Game.Say($"CFrame::CreateByType {type} {name}: {frame} (context {context})");
        return (CFrame*)frame.Object;
    }

    /// <summary>
    /// A frame and the frames below it go; its object no longer holds a frame kind's table.
    /// </summary>
    private static void DestroyFrame(StandInFrame frame)
    {
        foreach (var child in ChildrenOf(frame)) DestroyFrame(child);
        Game.Say($"destroy {frame}");
        RemoveFrame(frame);
    }

    private static void RemoveFrame(StandInFrame frame)
    {
        SetText(frame, null);
        *(nint*)frame.Object = 0;
        frames.Remove(frame);
        framesByObject.Remove(frame.Object);
        observerRegistrations.RemoveWhere(r => r.Observer == frame.Object);
        foreach (var other in frames.Where(f => f.State.Parent == frame)) other.State.Parent = null;
    }

    private static List<StandInFrame> ChildrenOf(StandInFrame frame) => frames.Where(f => f.State.Parent == frame).ToList();

    /// <summary>
    /// The frame keeps its own copy of the text; a text frame holds it in its Text field too, where
    /// the plug-in reads it.
    /// </summary>
    private static void SetText(StandInFrame frame, string? text)
    {
        var old = frame.State.Text;
        frame.State.Text = text is null ? 0 : Marshal.StringToCoTaskMemUTF8(text);
        if (frame.Kind == FrameType.CTextFrame) ((CTextFrame*)frame.Object)->Text.Value = frame.State.Text;
        if (old != 0) Marshal.FreeCoTaskMem(old);
    }

    private static StandInFrame? FrameAt(void* frame, string routine)
    {
        if (framesByObject.TryGetValue((nint)frame, out var found)) return found;
        Game.Say($"CFrame::{routine}: 0x{(nint)frame:X} is no frame");
        return null;
    }

    private static StandInFrame? TextFrameAt(void* frame, string routine)
    {
        if (!framesByObject.TryGetValue((nint)frame, out var found) || found.Kind != FrameType.CTextFrame)
        {
            Game.Say($"CTextFrame::{routine}: 0x{(nint)frame:X} is no text frame");
            return null;
        }
        return found;
    }

    /// <summary>
    /// Sets a value on the frame; shown says it as it is served.
    /// </summary>
    private static void Set(void* frame, string routine, Action<FrameState> set, FormattableString? shown = null)
    {
        if (FrameAt(frame, routine) is not { } target) return;
        set(target.State);
        if (shown is not null) Say(target, $"CFrame::{routine}", shown);
    }

    private static void Say(StandInFrame frame, string routine, FormattableString shown) =>
        Game.Say($"{routine}: {frame} {shown.ToString(CultureInfo.InvariantCulture)}");

    private static T Get<T>(void* frame, string routine, Func<FrameState, T> get) =>
        FrameAt(frame, routine) is { } target ? get(target.State) : default!;

    /// <summary>
    /// Writes the slots the plug-in calls into a frame kind's table, once. The tables lie closer
    /// together than 70 slots of 8 bytes, so a slot must not fall on another kind's slot or on an
    /// entry.
    /// </summary>
    private static void WriteFrameTable(FrameType kind)
    {
        if (!writtenFrameTables.Add(kind)) return;
        var table = frameTables[kind];
        foreach (var (slot, function) in new (string, nint)[]
                 {
                     (nameof(CTextFrame.VirtualFunctionTable.Hide), Marshal.GetFunctionPointerForDelegate(hideSlot)),
                     (nameof(CTextFrame.VirtualFunctionTable.Show), Marshal.GetFunctionPointerForDelegate(showSlot)),
                     (nameof(CTextFrame.VirtualFunctionTable.Destroy), Marshal.GetFunctionPointerForDelegate(destroySlot)),
                     (nameof(CTextFrame.VirtualFunctionTable.Enable), Marshal.GetFunctionPointerForDelegate(enableSlot)),
                 })
        {
            var cell = table + Marshal.OffsetOf<CTextFrame.VirtualFunctionTable>(slot);
            foreach (var (other, otherSlot) in frameTableSlots)
                if (Math.Abs(other - cell) < sizeof(nint) && (other != cell || otherSlot != slot))
                    throw new InvalidOperationException($"The {slot} slot of {kind}'s table falls on another kind's {otherSlot} slot.");
            var offset = (int)GameImage.OffsetOf(cell);
            foreach (var entry in GameImage.Entries.Keys)
                if (offset < entry + GameImage.EntrySize && entry < offset + sizeof(nint))
                    throw new InvalidOperationException($"The {slot} slot of {kind}'s table falls on the entry {GameImage.Entries[entry].Name}.");
            frameTableSlots[cell] = slot;
            *(nint*)cell = function;
        }
    }

    private static readonly Regex layoutToken = new(@"//[^\n]*|""(?<text>[^""]*)""|(?<word>[A-Za-z_]\w*)|[{}]", RegexOptions.Compiled);

    /// <summary>
    /// Reads a layout file (FDF) through ReadAllBytes and keeps its frame definitions by name.
    /// 1 when the file was read, 0 when there is no such file.
    /// </summary>
    private static int ReadFrameDefinitions(nint path)
    {
        var name = Marshal.PtrToStringUTF8(path) ?? "";
        var text = War3.ReadAllText(name);
        if (text is null)
        {
            Game.Say($"FDFileRead {name}: no such file");
            return 0;
        }
        var definitions = ParseFrameDefinitions(text);
        foreach (var definition in definitions) frameDefinitions[definition.Name] = definition;
        Game.Say($"FDFileRead {name}: frame definitions {string.Join(", ", definitions.Select(d => $"{d.Name} ({d.Type})"))}");
        return 1;
    }

    /// <summary>
    /// The top-level "Frame "TYPE" "Name" { ... }" definitions of a layout file, each with those
    /// defined inside it. Other statements and their blocks are passed over.
    /// </summary>
    private static List<FrameDefinition> ParseFrameDefinitions(string text)
    {
        var definitions = new List<FrameDefinition>();
        var blocks = new Stack<FrameDefinition?>();
        FrameDefinition? opening = null;
        var tokens = layoutToken.Matches(text).Where(t => !t.Value.StartsWith("//")).ToList();
        for (var i = 0; i < tokens.Count; i++)
        {
            if (tokens[i].Value == "{")
            {
                blocks.Push(opening);
                opening = null;
            }
            else if (tokens[i].Value == "}")
            {
                blocks.TryPop(out _);
            }
            else if (tokens[i].Groups["word"].Value == "Frame" && i + 2 < tokens.Count
                     && tokens[i + 1].Groups["text"].Success && tokens[i + 2].Groups["text"].Success)
            {
                opening = new FrameDefinition(tokens[i + 1].Groups["text"].Value, tokens[i + 2].Groups["text"].Value, new());
                (blocks.FirstOrDefault(b => b is not null)?.Children ?? definitions).Add(opening);
                i += 2;
            }
        }
        return definitions;
    }
}
