/*
 * Owns an ANSI copy of a string in HGlobal memory, which the SafeHandle release path frees; string
 * conversions read it back through Memory.ReadString.
 */
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

public class SafeAnsiString : SafeHandle
{
    public static implicit operator string(SafeAnsiString ansiString)
    {
        return ansiString.ToString();
    }

    /// <summary>
    /// Leaves the handle zero and unowned, so IsInvalid is true and nothing is ever freed.
    /// </summary>
    public SafeAnsiString() :
        base(nint.Zero, false)
    {
    }

    public SafeAnsiString(string value) :
        base(nint.Zero, ownsHandle: true)
    {
        handle = Marshal.StringToHGlobalAnsi(value);
    }

    public override bool IsInvalid => handle == nint.Zero;

    protected override bool ReleaseHandle()
    {
        Marshal.FreeHGlobal(handle);
        return true;
    }

    public override string ToString()
    {
        return Memory.ReadString(handle);
    }
}
