// Stand-in for Warcraft III's Game.dll (the module image) in the stand-in game process.
// The image is a sparse file named Game.dll, mapped private, read/write/execute, so that the process's
// module list shows it under that name, as the game's module shows on Windows.
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace Warcraft3;

/// <summary>
/// The module image and its routine entries. An entry at base+offset is an indirect jump through an
/// 8-byte literal (arm64 <c>ldr x16, #8; br x16</c>, x64 <c>jmp [rip+0]</c>); Reloaded.Hooks swaps
/// the literal when the plug-in hooks the routine. The literal first points to a second jump of the
/// same form in the host's own code file (mapped beside the image), which reaches the host's
/// delegate: a hook reads the literal with Marshal.GetDelegateForFunctionPointer, and .NET hands
/// back the host's own delegate (and refuses the hook's delegate type) for a pointer that came
/// straight from one of its delegates. Code is written into the files before any page of them is
/// touched, so the kernel maps it in with the instruction cache in step; afterwards only literals
/// (data) change.
/// </summary>
public static unsafe class GameImage
{
    public const string ModuleName = "Game.dll";
    public const int Size = 0x1300000;

    /// <summary>
    /// Size of the host's code file: the second jumps, one per entry.
    /// </summary>
    private const int HostCodeSize = 0x10000;
    public const int EntrySize = 16;

    public static nint Base { get; private set; }
    public static string Folder { get; private set; } = "";

    private static SafeFileHandle? file;
    private static SafeFileHandle? hostCodeFile;
    private static nint hostCode;
    private static int hostCodeUsed;
    private static bool sealedImage;

    /// <summary>
    /// Delegates behind the entries, kept for the process's life; the key is the entry's offset.
    /// </summary>
    private static readonly SortedDictionary<int, (string Name, Delegate Implementation)> entries = new();

    public static IReadOnlyDictionary<int, (string Name, Delegate Implementation)> Entries => entries;

    private const int PROT_READ = 1, PROT_WRITE = 2, PROT_EXEC = 4;
    private const int MAP_PRIVATE = 2;

    [DllImport("libc", SetLastError = true)]
    private static extern nint mmap(nint address, nint length, int protection, int flags, int fd, nint offset);

    /// <summary>
    /// Creates the sparse file in a new temp folder and maps it. Once per process.
    /// </summary>
    public static void Map()
    {
        if (Base != 0) throw new InvalidOperationException("The module image is already mapped.");

        Folder = Directory.CreateTempSubdirectory("war3-").FullName;
        var path = Path.Combine(Folder, ModuleName);
        file = File.OpenHandle(path, FileMode.CreateNew, FileAccess.ReadWrite);
        RandomAccess.SetLength(file, Size);

        var address = mmap(0, Size, PROT_READ | PROT_WRITE | PROT_EXEC, MAP_PRIVATE, (int)file.DangerousGetHandle(), 0);
        if (address == -1)
            throw new InvalidOperationException($"mmap of {path} failed, errno {Marshal.GetLastPInvokeError()}.");
        Base = address;

        hostCodeFile = File.OpenHandle(Path.Combine(Folder, "host-code"), FileMode.CreateNew, FileAccess.ReadWrite);
        RandomAccess.SetLength(hostCodeFile, HostCodeSize);
        hostCode = mmap(0, HostCodeSize, PROT_READ | PROT_EXEC, MAP_PRIVATE, (int)hostCodeFile.DangerousGetHandle(), 0);
        if (hostCode == -1)
            throw new InvalidOperationException($"mmap of the host's code failed, errno {Marshal.GetLastPInvokeError()}.");

        // The mapping outlives the file's name; the folder goes when the process ends.
        AppDomain.CurrentDomain.ProcessExit += (_, _) =>
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        };
    }

    public static nint At(uint offset) => Base + (nint)offset;

    public static uint OffsetOf(nint address)
    {
        var offset = address - Base;
        if (offset < 0 || offset >= Size)
            throw new ArgumentOutOfRangeException(nameof(address), $"0x{address:X} is not inside {ModuleName}.");
        return (uint)offset;
    }

    /// <summary>
    /// Writes the entry of a game routine at <paramref name="address"/> (inside the image), leading to
    /// <paramref name="implementation"/>. Every entry is written before the image is first touched.
    /// </summary>
    public static void Entry(nint address, string name, Delegate implementation)
    {
        if (sealedImage) throw new InvalidOperationException($"Entry {name}: the image is already in use.");
        var offset = (int)OffsetOf(address);

        foreach (var (other, (otherName, _)) in entries)
            if (offset < other + EntrySize && other < offset + EntrySize)
                throw new InvalidOperationException($"Entry {name} at 0x{offset:X} overlaps entry {otherName} at 0x{other:X}.");

        if (hostCodeUsed + EntrySize > HostCodeSize)
            throw new InvalidOperationException("The host's code file is full.");
        var jump = hostCodeUsed;
        hostCodeUsed += EntrySize;

        entries[offset] = (name, implementation);
        WriteJump(hostCodeFile!, jump, Marshal.GetFunctionPointerForDelegate(implementation));
        WriteJump(file!, offset, hostCode + jump);
    }

    /// <summary>
    /// Ends the writing of entries: from here on, the image's pages are read and written in place.
    /// </summary>
    public static void Seal() => sealedImage = true;

    private static void WriteJump(SafeFileHandle to, int offset, nint target)
    {
        var code = new byte[EntrySize];
        int literal;
        if (RuntimeInformation.ProcessArchitecture == Architecture.Arm64)
        {
            BitConverter.TryWriteBytes(code.AsSpan(0), 0x58000050u); // ldr x16, #8
            BitConverter.TryWriteBytes(code.AsSpan(4), 0xD61F0200u); // br x16
            literal = 8;
        }
        else if (RuntimeInformation.ProcessArchitecture == Architecture.X64)
        {
            code[0] = 0xFF; code[1] = 0x25; // jmp [rip+0]
            literal = 6;
            code[14] = code[15] = 0xCC;
        }
        else throw new PlatformNotSupportedException($"No entry form for {RuntimeInformation.ProcessArchitecture}.");

        BitConverter.TryWriteBytes(code.AsSpan(literal), (long)target);
        RandomAccess.Write(to, code, offset);
    }
}
