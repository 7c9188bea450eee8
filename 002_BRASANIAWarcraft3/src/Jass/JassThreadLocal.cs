/*
 * Overlays memory at explicit byte offsets: a pointer-sized value at 0x00, then two
 * JassInstanceManager fields.
 */
using System;
using System.Runtime.InteropServices;


namespace BRASANIA.Warcraft3.Jass;

[StructLayout(LayoutKind.Explicit)]
public unsafe struct JassThreadLocal
{
    [FieldOffset(0x00)] public nint VirtualFunctionTable;

    [FieldOffset(0x04)] public JassInstanceManager JassInstanceStack;

    /// <summary>
    /// Placed at 0x90, so JassInstanceStack, starting at 0x04, has 0x8C (140) bytes before the two
    /// fields overlap.
    /// </summary>
    [FieldOffset(0x090)] public JassInstanceManager JassInstances;
}
