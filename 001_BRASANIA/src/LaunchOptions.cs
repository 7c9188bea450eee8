/*
 * Holds startup flags, a thread id and a current directory kept in an inline 260-byte ANSI buffer,
 * so the struct has a fixed size. The property reads the buffer up to its null terminator.
 */
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

namespace BRASANIA
{
    public struct LaunchOptions
    {
        public bool IsDebugMode;
        public bool IsVerboseMode;
        public uint ThreadId;
        private unsafe fixed byte currentDirectory[260];

        public unsafe string? CurrentDirectory
        {
            get
            {
                fixed (byte* ptr = this.currentDirectory) return Marshal.PtrToStringAnsi(new IntPtr(ptr));
            }
            set
            {
                fixed (byte* ptr = this.currentDirectory)
                {
                    // Writes are capped at the buffer's 260 bytes. Null clears the buffer by
                    // writing a terminator at index 0.
                    if (value is not null) Memory.Write(new IntPtr(ptr), value, 260, true);
                    else this.currentDirectory[0] = 0;
                }
            }
        }
    }
}
