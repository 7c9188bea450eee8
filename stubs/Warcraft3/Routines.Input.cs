// Stand-in for Warcraft III's Game.dll: the local player's input. Keys go to the input observer
// through CObserver::DispatchEvent; the desktop (cursor, game window, pressed keys and mouse
// buttons) is the stand-in desktop's state; mouse buttons and moves raise the local player's mouse
// events through CPlayerWar3::DispatchPlayerEvent; what the mouse is over is kept by the game UI's
// select and target modes, whose selectables resolve through their keys to the game's agents.
using System.Globalization;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Enums;
using Vanara.PInvoke;

namespace Warcraft3;

public static unsafe partial class Routines
{
    /// <summary>
    /// Virtual-key codes of the mouse buttons, as User32.GetAsyncKeyState takes them.
    /// </summary>
    private static readonly Dictionary<string, int> mouseButtons = new() { ["left"] = 1, ["right"] = 2, ["middle"] = 4 };

    /// <summary>
    /// The modifier keys that an input line may hold with a key.
    /// </summary>
    private static readonly Dictionary<string, MetaKeys> metaKeys = new() { ["shift"] = MetaKeys.Shift, ["ctrl"] = MetaKeys.Control, ["alt"] = MetaKeys.Alt };

    private static readonly HashSet<int> keysDown = new();

    /// <summary>
    /// Gives the game UI its select and target modes, the select mode taking input.
    /// </summary>
    private static void WriteInput(CGameUI* gameUI)
    {
        gameUI->SelectMode = (CSelectMode*)Allocate(0x10);
        gameUI->TargetMode = (CTargetMode*)Allocate(0x10);
        gameUI->InputMode = gameUI->SelectMode;
    }

    /// <summary>
    /// A unit's object is a selectable whose key resolves to the unit itself, with the unit's agent
    /// type.
    /// </summary>
    private static void WriteAgentHeader(Agent agent)
    {
        if (agent is not Unit) return;
        SetKey((Key*)&((CSelectable*)agent.Object)->Key, (void*)agent.Object);
        ((CAgent*)agent.Object)->TypeId = ObjectId.Parse("+w3u");
    }

    /// <summary>
    /// Every map starts from the same input: no key or mouse button held, the cursor at the screen's
    /// corner, the game's window in the focus with its client area there too (800 x 600), and the
    /// mouse over nothing; no network command of the last map is still on its way.
    /// </summary>
    public static void ResetInput()
    {
        netCommands.Clear();
        foreach (var key in keysDown) User32.SetKeyState(key, false);
        keysDown.Clear();
        Desktop.SetCursor(0, 0);
        Desktop.SetClientArea(0, 0, 800, 600);
        Desktop.SetActiveWindow(0);
        var gameUI = CGameUI.GetOrCreate();
        gameUI->SelectMode->Hovered = null;
        gameUI->TargetMode->Targeted = null;
        gameUI->InputMode = gameUI->SelectMode;
    }

    /// <summary>
    /// Plays one line of the local player's input (input.txt without its time):
    /// "a" presses and releases key a; "down a" and "up a" press or release it alone, "down ctrl+a"
    /// presses it with modifier keys held (shift, ctrl, alt), "down return" and "up return" the
    /// Return key; "down left" and "up left" (or right, middle) press or release a mouse button and
    /// "mouse x y" moves the cursor to screen (x, y), each raising the local player's mouse event;
    /// "window x y width height" places the game window's client area; "focus game" or
    /// "focus away" gives the focus to the game's window or another one; "hover hfoo" and
    /// "target hfoo" put the mouse over the first unit of that type while selecting or while
    /// picking a target, "hover none" over nothing.
    /// </summary>
    public static void PlayInput(string[] action)
    {
        var number = (int i) => int.Parse(action[i], CultureInfo.InvariantCulture);
        switch (action[0])
        {
            case var key when key.Length == 1:
                PressKey(key[0]);
                break;
            case "down" or "up" when mouseButtons.TryGetValue(action[1], out var button):
                SetKeyState(button, action[0] == "down");
                Game.Say($"input: mouse button {action[1]} goes {action[0]}");
                RaiseMouseEvent(action[0] == "down" ? JassPlayerEvent.MOUSE_DOWN : JassPlayerEvent.MOUSE_UP);
                break;
            case "down":
                KeyDown(ParseKey(action[1], out var held), held);
                break;
            case "up":
                KeyUp(ParseKey(action[1], out _));
                break;
            case "mouse":
                Desktop.SetCursor(number(1), number(2));
                Game.Say($"input: the cursor moves to ({number(1)}, {number(2)})");
                RaiseMouseEvent(JassPlayerEvent.MOUSE_MOVE);
                break;
            case "window":
                Desktop.SetClientArea(number(1), number(2), number(3), number(4));
                Game.Say($"input: the game window's client area is {number(3)} x {number(4)} at ({number(1)}, {number(2)})");
                break;
            case "focus":
                // The game's window is 0 on the stand-in desktop; 1 is another one.
                Desktop.SetActiveWindow(action[1] == "game" ? 0 : 1);
                Game.Say($"input: the focus goes to {(action[1] == "game" ? "the game's window" : "another window")}");
                break;
            case "hover" or "target":
                var unit = Game.World.Agents.OfType<Unit>().FirstOrDefault(u => u.TypeName == action[1]);
                var selectable = (CSelectable*)ObjectOf(unit);
                var gameUI = CGameUI.GetOrCreate();
                if (action[0] == "hover")
                {
                    gameUI->SelectMode->Hovered = selectable;
                    gameUI->InputMode = gameUI->SelectMode;
                }
                else
                {
                    gameUI->TargetMode->Targeted = selectable;
                    gameUI->InputMode = gameUI->TargetMode;
                }
                Game.Say($"input: the mouse is over {(unit is null ? "nothing" : $"{unit} '{unit.TypeName}'")} while {(action[0] == "hover" ? "selecting" : "targeting")}");
                break;
            case "click" or "type" or "slide":
                PlayFrameInput(action);
                break;
            default:
                throw new InvalidOperationException($"Unknown input: {string.Join(' ', action)}");
        }
    }

    /// <summary>
    /// A key of an input line: one character, or "return", after the modifier keys held with it
    /// ("ctrl+a", "shift+alt+return").
    /// </summary>
    private static char ParseKey(string text, out MetaKeys held)
    {
        held = 0;
        while (text.IndexOf('+') is > 0 and var at && metaKeys.TryGetValue(text[..at], out var meta))
        {
            held |= meta;
            text = text[(at + 1)..];
        }
        return text == "return" ? '\r' : text[0];
    }

    /// <summary>
    /// The game raises the local player's mouse events as player events.
    /// </summary>
    private static void RaiseMouseEvent(JassPlayerEvent mouseEvent) =>
        ((CPlayerWar3*)ObjectOf(Game.World.GetPlayer(0)))->DispatchPlayerEvent(0x80200 + (int)mouseEvent, 0, 0, 0);

    private static void SetKeyState(int key, bool isDown)
    {
        User32.SetKeyState(key, isDown);
        _ = isDown ? keysDown.Add(key) : keysDown.Remove(key);
    }

    /// <summary>
    /// The local player presses a key, with the given modifier keys held: it is held from now on,
    /// and the input observer gets a key-down event through CObserver::DispatchEvent (Return's
    /// key-down has an event of its own).
    /// </summary>
    public static void KeyDown(char key, MetaKeys held = 0)
    {
        var code = char.ToUpperInvariant(key);
        SetKeyState(code, true);

        var down = (CKeyEvent*)Allocate(sizeof(CKeyEvent));
        down->Event.Id = code == '\r' ? EventId.WM_KEYDOWN_VK_RETURN : EventId.WM_KEYDOWN;
        down->MetaKeys = held;
        down->Key = code;
        Game.Say($"input: key {KeyName(code)} goes down" + (held == 0 ? "" : $" with {held} held"));
        DispatchEvent((CObserver*)CInputObserver.Current, (CEvent*)down);
        Free((nint)down);
    }

    /// <summary>
    /// The local player releases a key: the input observer gets a key-up event with the typed
    /// character.
    /// </summary>
    public static void KeyUp(char key)
    {
        var code = char.ToUpperInvariant(key);
        SetKeyState(code, false);

        var up = (CCharEvent*)Allocate(sizeof(CCharEvent));
        up->Event.Id = EventId.WM_KEYUP;
        up->Char = key;
        Game.Say($"input: key {KeyName(code)} goes up, typing '{KeyName(key)}'");
        DispatchEvent((CObserver*)CInputObserver.Current, (CEvent*)up);
        Free((nint)up);
    }

    private static string KeyName(char key) => key == '\r' ? "Return" : key.ToString();
}
