using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The game's reference-counted string as held inside data records. UnitDataNode places
/// AbilitiesNormal at 0x274 and AbilitiesHero at 0x280, so it is 12 bytes; no caller reads inside
/// it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0xC)]
public struct RCString
{
}
