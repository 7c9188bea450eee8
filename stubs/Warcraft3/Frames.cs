// Stand-in for Warcraft III's user interface: the frames of the game UI and of the loaded map, each a
// game object (offset 0: its kind's virtual function table) that keeps what is set on it, and the
// frame definitions read from a map's layout files.
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

namespace Warcraft3;

/// <summary>
/// What a frame keeps of what is set on it. A new state is the one a frame is created with.
/// </summary>
public sealed class FrameState
{
    public StandInFrame? Parent { get; set; }

    /// <summary>
    /// The anchored points (0 top left to 8 bottom right): the relative frame (0 for the screen),
    /// its point, and the offset.
    /// </summary>
    public Dictionary<int, (nint Relative, int RelativePoint, float X, float Y)> Points { get; } = new();
    public float Width { get; set; }
    public float Height { get; set; }
    public float Scale { get; set; } = 1;
    public int Alpha { get; set; } = 255;
    public int VertexColor { get; set; } = -1;
    public int Level { get; set; }
    public bool Visible { get; set; } = true;
    public bool Enabled { get; set; } = true;
    public bool Focus { get; set; }
    public bool CageMouse { get; set; }
    public nint Tooltip { get; set; }

    /// <summary>
    /// The text as the game holds it: a NUL-terminated string of the frame's own (0 for none).
    /// </summary>
    public nint Text { get; set; }
    public int TextColor { get; set; } = -1;
    public int TextSizeLimit { get; set; }
    public int HorizontalJustification { get; set; }
    public int VerticalJustification { get; set; }
    public (string? File, float Height, int Flags) Font { get; set; }
    public float Value { get; set; }
    public float MinValue { get; set; }
    public float MaxValue { get; set; }
    public float StepSize { get; set; }
    public (string? Path, int Flag, bool Blend) Texture { get; set; }
    public (string? Path, int ModelType, int Flags) Model { get; set; }
    public (int PrimaryProp, int Flags) SpriteAnimation { get; set; }
}

/// <summary>
/// One frame: its game object, kind, name and create context (by which the game finds it), and
/// what is set on it. Frames of the game UI live as long as the game; a map's frames go with the map.
/// </summary>
public sealed class StandInFrame
{
    public required nint Object { get; init; }
    public required FrameType Kind { get; init; }
    public string? Name { get; init; }

    /// <summary>
    /// The name as the game hands it out (GetName), 0 for none.
    /// </summary>
    public nint NamePointer { get; init; }
    public int Context { get; init; }
    public bool OfGameUI { get; init; }
    public StandInFrame? DefaultParent { get; init; }
    public bool DefaultVisible { get; init; } = true;
    public FrameState State { get; set; } = new();

    public override string ToString() => $"{Kind} {Name ?? "(no name)"} 0x{Object:X}";
}

/// <summary>
/// A frame definition of a layout file (FDF): "Frame "TYPE" "Name" { ... }", with the frames defined
/// inside it, which are created with it as its children.
/// </summary>
public sealed record FrameDefinition(string Type, string Name, List<FrameDefinition> Children);

/// <summary>
/// Memory below 2 GB for the game UI's objects. The game is a 32-bit process, so the plug-in's Dz
/// natives hand frames to scripts as integers (DzCreateFrame returns the pointer narrowed to int);
/// frames placed here keep their address through that.
/// </summary>
public static unsafe class FrameMemory
{
    private const int PROT_READ = 1, PROT_WRITE = 2;
    private const int MAP_PRIVATE = 2, MAP_ANONYMOUS = 0x20, MAP_FIXED_NOREPLACE = 0x100000;
    private const int Size = 0x1000000;

    [DllImport("libc", SetLastError = true)]
    private static extern nint mmap(nint address, nint length, int protection, int flags, int fd, nint offset);

    private static nint start;
    private static int used;

    /// <summary>
    /// A zeroed block, 16-byte aligned. The memory lives as long as the process.
    /// </summary>
    public static nint Allocate(int size)
    {
        if (start == 0) Map();
        var block = start + used;
        used += (size + 15) & ~15;
        if (used > Size) throw new InvalidOperationException("The game UI's memory is full.");
        return block;
    }

    private static void Map()
    {
        for (nint address = 0x10000000; address < 0x80000000L - Size; address += 0x10000000)
        {
            var mapped = mmap(address, Size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
            if (mapped != -1 && mapped + Size <= 0x80000000L)
            {
                start = mapped;
                return;
            }
        }
        throw new InvalidOperationException($"No memory below 2 GB for the game UI, errno {Marshal.GetLastPInvokeError()}.");
    }
}
