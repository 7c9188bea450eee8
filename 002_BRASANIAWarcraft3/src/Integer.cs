using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// An integer value held inline in ability records. CAbilityHero places one at 0x70 and the next
/// at 0x80, so it is 16 bytes; no caller reads inside it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0x10)]
public struct Integer
{
}
