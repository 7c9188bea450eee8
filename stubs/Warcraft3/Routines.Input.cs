// Stand-in for Warcraft III's Game.dll: the local player's input. Keys go to the input observer
// through CObserver::DispatchEvent; the desktop (cursor, game window, pressed keys and mouse
// buttons) is the stand-in desktop's state; what the mouse is over is kept by the game UI's select
// and target modes, whose selectables resolve through their keys to the game's agents.
using System.Globalization;
using BRASANIA.Warcraft3;
using Vanara.PInvoke;

namespace Warcraft3;

public static unsafe partial class Routines
{
    /// <summary>
    /// Virtual-key codes of the mouse buttons, as User32.GetAsyncKeyState takes them.
    /// </summary>
    private static readonly Dictionary<string, int> mouseButtons = new() { ["left"] = 1, ["right"] = 2, ["middle"] = 4 };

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
    /// "a" presses and releases key a; "down a" and "up a" press or release it alone; "down left"
    /// and "up left" (or right, middle) a mouse button; "mouse x y" moves the cursor to screen
    /// (x, y); "window x y width height" places the game window's client area; "focus game" or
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
                break;
            case "down":
                KeyDown(action[1][0]);
                break;
            case "up":
                KeyUp(action[1][0]);
                break;
            case "mouse":
                Desktop.SetCursor(number(1), number(2));
                Game.Say($"input: the cursor moves to ({number(1)}, {number(2)})");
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

    private static void SetKeyState(int key, bool isDown)
    {
        User32.SetKeyState(key, isDown);
        _ = isDown ? keysDown.Add(key) : keysDown.Remove(key);
    }

    /// <summary>
    /// The local player presses a key: it is held from now on, and the input observer gets a
    /// key-down event through CObserver::DispatchEvent.
    /// </summary>
    public static void KeyDown(char key)
    {
        var code = char.ToUpperInvariant(key);
        SetKeyState(code, true);

        var down = (CKeyEvent*)Allocate(sizeof(CKeyEvent));
        down->Event.Id = EventId.WM_KEYDOWN;
        down->Key = code;
        Game.Say($"input: key {code} goes down");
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
        Game.Say($"input: key {code} goes up, typing '{key}'");
        DispatchEvent((CObserver*)CInputObserver.Current, (CEvent*)up);
        Free((nint)up);
    }
}
