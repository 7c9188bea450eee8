using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Raw reads and writes of process memory, game code included. Every address must be valid for the
/// size read or written; nothing is checked.
/// </summary>
public static unsafe class Memory
{
    /// <summary>
    /// Reads a NUL-terminated ANSI string. A zero address gives null.
    /// </summary>
    public static string? ReadString(nint address)
    {
        return Marshal.PtrToStringAnsi(address);
    }

    public static T Read<T>(nint address) where T : unmanaged
    {
        return Unsafe.ReadUnaligned<T>((void*)address);
    }

    /// <summary>
    /// Reads the first pointer of an object, for example its virtual function table.
    /// </summary>
    public static nint Read(nint address)
    {
        return Read<nint>(address);
    }

    /// <summary>
    /// Callers write into game code with this overload too, so it unprotects first like
    /// Write(address, value, true).
    /// </summary>
    public static void Write<T>(nint address, T value) where T : unmanaged
    {
        Write(address, value, true);
    }

    /// <summary>
    /// With unprotect the page is made writable first, since game code pages are read-only on
    /// Windows.
    /// </summary>
    public static void Write<T>(nint address, T value, bool unprotect) where T : unmanaged
    {
        Write(address, new ReadOnlySpan<byte>(&value, sizeof(T)), unprotect);
    }

    public static void Write(nint address, byte[] bytes)
    {
        Write(address, new ReadOnlySpan<byte>(bytes), true);
    }

    /// <summary>
    /// Writes value as ANSI with a terminating NUL, in at most maxLength bytes: a longer text is
    /// cut to maxLength - 1 bytes.
    /// </summary>
    public static void Write(nint address, string value, int maxLength, bool unprotect)
    {
        var text = Marshal.StringToHGlobalAnsi(value);
        try
        {
            var length = 0;
            while (length < maxLength - 1 && ((byte*)text)[length] != 0) length++;
            var bytes = new byte[length + 1];
            Marshal.Copy(text, bytes, 0, length);
            Write(address, new ReadOnlySpan<byte>(bytes), unprotect);
        }
        finally
        {
            Marshal.FreeHGlobal(text);
        }
    }

    private static void Write(nint address, ReadOnlySpan<byte> bytes, bool unprotect)
    {
        // Here (Linux) the stand-in maps the game image read/write/execute, so only Windows needs
        // the protection changed around the write.
        if (unprotect && OperatingSystem.IsWindows())
        {
            VirtualProtect(address, (nuint)bytes.Length, PageExecuteReadWrite, out var oldProtect);
            bytes.CopyTo(new Span<byte>((void*)address, bytes.Length));
            VirtualProtect(address, (nuint)bytes.Length, oldProtect, out _);
            return;
        }

        bytes.CopyTo(new Span<byte>((void*)address, bytes.Length));
    }

    private const uint PageExecuteReadWrite = 0x40;

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern bool VirtualProtect(nint address, nuint size, uint newProtect, out uint oldProtect);
}
