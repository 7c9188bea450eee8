using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// One level of an ability record. AbilDataCacheNode inlines four of them from 0x4C to 0x20C, so
/// each is exactly 0x70 bytes. It holds no pointers, so a byte copy is a complete copy.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0x70)]
public struct AbilityLevelData
{
}
