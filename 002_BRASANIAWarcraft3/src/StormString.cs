/*
 * Copies a string as ASCII plus a zero terminator into memory from Storm.SMemAlloc, and Dispose
 * frees it with Storm.SMemFree.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

public struct StormString :
    IDisposable
{
    public static implicit operator string(StormString value)
    {
        return value.ToString();
    }

    private nint data;

    public StormString(string value)
    {
        var buffer = Encoding.ASCII.GetBytes(value);
        // The extra byte holds the terminator: "abc" gives 3 bytes, so 4 are allocated and the
        // zero goes at offset 3.
        data = Storm.SMemAlloc((uint)buffer.Length + 1);
        Marshal.Copy(buffer, 0, data, buffer.Length);
        Marshal.WriteByte(data, buffer.Length, 0);
    }

    public nint Handle => data;

    public override string ToString()
    {
        return Memory.ReadString(data);
    }

    /// <summary>
    /// Copies of this struct share one buffer, so only one of them should be disposed.
    /// </summary>
    public void Dispose()
    {
        Storm.SMemFree(data);
        data = IntPtr.Zero;
    }
}
