using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// A float value held inline in ability records. CAbilityAttack places one at 0x1C0 and the next
/// field at 0x1C8, so it is 8 bytes; no caller reads inside it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public struct FloatMini
{
}
