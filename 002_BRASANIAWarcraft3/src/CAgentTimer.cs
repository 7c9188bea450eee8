using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// A timer held by value inside agents. Every ability record places one at 0x5C with the next field
/// at 0x70, so it is exactly 0x14 bytes; no caller reads inside it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0x14)]
public struct CAgentTimer
{
}
