// Stand-in for Warcraft III's game process: the small world of one map (players, units, triggers,
// timers, images) behind the script handles, and the script string table.
using System.Runtime.InteropServices;
using System.Text;
using BRASANIA.Warcraft3;

namespace Warcraft3;

/// <summary>
/// An object a script handle stands for. Type is the script type name (common.j), e.g. "unit".
/// </summary>
public abstract class Agent
{
    public int Handle { get; internal set; }

    /// <summary>
    /// The game's object for this agent (a CPlayerWar3, CUnit, ... block), made the first time a
    /// routine asks for it; 0 until then.
    /// </summary>
    public nint Object { get; internal set; }
    public abstract string Type { get; }
    public override string ToString() => $"{Type} 0x{Handle:X}";
}

public sealed class Player(int id) : Agent
{
    public override string Type => "player";
    public int Id { get; } = id;
    public string Name => $"Player {Id + 1}";
}

public abstract class Widget : Agent
{
    public float Life { get; set; }

    /// <summary>
    /// The model the game gave the widget, and the textures on its sprite: slot → texture file.
    /// </summary>
    public string? Model { get; set; }
    public Dictionary<int, string?> Textures { get; } = new();
}

public sealed class Unit(Player owner, int typeId, float x, float y, float facing) : Widget
{
    public override string Type => "unit";
    public Player Owner { get; } = owner;
    public int TypeId { get; } = typeId;
    public float X { get; } = x;
    public float Y { get; } = y;
    public float Facing { get; } = facing;
    public string TypeName => ObjectIdText(TypeId);

    public static string ObjectIdText(int id) => new ObjectId(id).ToString();
}

public sealed class Trigger : Agent
{
    public override string Type => "trigger";
    public bool Enabled { get; set; } = true;
    public List<int> Actions { get; } = new();
    public List<BoolExpr> Conditions { get; } = new();
    public int ExecutionCount { get; set; }
}

/// <summary>
/// What TriggerAddAction, TriggerAddCondition and the TriggerRegister natives return.
/// </summary>
public sealed class TriggerPart(string type, Trigger trigger) : Agent
{
    public override string Type { get; } = type;
    public Trigger Trigger { get; } = trigger;
}

/// <summary>
/// A registered event of a trigger: the event id, and the player or unit it listens to, if any.
/// </summary>
public sealed class Event(Trigger trigger, int eventId, Agent? subject) : Agent
{
    public override string Type => "event";
    public Trigger Trigger { get; } = trigger;
    public int EventId { get; } = eventId;
    public Agent? Subject { get; } = subject;
}

public sealed class BoolExpr(int code) : Agent
{
    public override string Type => "conditionfunc";
    public int Code { get; } = code;
}

public sealed class Timer : Agent
{
    public override string Type => "timer";
    public float Timeout { get; set; }
    public bool Periodic { get; set; }
    public int Code { get; set; }
    public bool Running { get; set; }
    public float Due { get; set; }
}

public sealed class Image(string path, int texture) : Agent
{
    public override string Type => "image";
    public string Path { get; } = path;
    public int Texture { get; } = texture;
}

/// <summary>
/// A multiboard or a timer dialog (Type says which).
/// </summary>
public sealed class Board(string type) : Agent
{
    public override string Type { get; } = type;
}

/// <summary>
/// The agents of the loaded map, by handle. Handles start at 0x100000, as the game's do.
/// </summary>
public sealed class World
{
    private readonly Dictionary<int, Agent> agents = new();
    public const int PlayerSlots = 28;

    private readonly Player?[] players = new Player?[PlayerSlots];
    private int nextHandle = 0x100000;

    public float Time { get; set; }

    public IEnumerable<Agent> Agents => agents.Values;

    public T Add<T>(T agent) where T : Agent
    {
        agent.Handle = nextHandle++;
        agents[agent.Handle] = agent;
        return agent;
    }

    /// <summary>
    /// The agent behind a handle when it is a T, else null (a player handle where a unit is
    /// expected gives null).
    /// </summary>
    public T? Get<T>(nint handle) where T : Agent =>
        agents.TryGetValue((int)handle, out var agent) ? agent as T : null;

    /// <summary>
    /// The game's player slots; a player's handle is made the first time it is asked for.
    /// </summary>
    public Player? GetPlayer(int id)
    {
        if (id < 0 || id >= players.Length) return null;
        return players[id] ??= Add(new Player(id));
    }
}

/// <summary>
/// The script string table: one handle per distinct text (0 is no string), each with the engine's
/// string record (NativeString1 → NativeString2 → UTF-8 text), which War3.Raw.StringToHandle and
/// HandleToNativeString serve. Records live for the process, as the plug-in may keep their pointers.
/// </summary>
public static unsafe class Strings
{
    private static readonly List<nint> records = new() { 0 };
    private static readonly List<string> texts = new() { "" };
    private static readonly Dictionary<string, int> handles = new();

    public static int Count => records.Count - 1;

    public static int ToHandle(string text)
    {
        if (handles.TryGetValue(text, out var handle)) return handle;

        var bytes = Encoding.UTF8.GetBytes(text);
        var value = (byte*)NativeMemory.AllocZeroed((nuint)bytes.Length + 1);
        bytes.CopyTo(new Span<byte>(value, bytes.Length));

        var inner = (NativeString2*)NativeMemory.AllocZeroed((nuint)sizeof(NativeString2));
        inner->Value = (nint)value;
        var record = (NativeString1*)NativeMemory.AllocZeroed((nuint)sizeof(NativeString1));
        record->Value = inner;

        handle = records.Count;
        records.Add((nint)record);
        texts.Add(text);
        handles[text] = handle;
        return handle;
    }

    /// <summary>
    /// The handle of a NUL-terminated UTF-8 text; 0 for a null pointer.
    /// </summary>
    public static int ToHandle(nint text) => text == 0 ? 0 : ToHandle(Marshal.PtrToStringUTF8(text)!);

    public static NativeString1* Record(int handle) =>
        handle > 0 && handle < records.Count ? (NativeString1*)records[handle] : null;

    public static string? Text(int handle) => handle > 0 && handle < texts.Count ? texts[handle] : null;

    /// <summary>
    /// The text of a string argument of a native (a NativeString1*), null for none.
    /// </summary>
    public static string? FromRecord(nint record)
    {
        if (record == 0) return null;
        var text = ((NativeString1*)record)->GetStringPtr();
        return text == 0 ? null : Marshal.PtrToStringUTF8(text);
    }
}
