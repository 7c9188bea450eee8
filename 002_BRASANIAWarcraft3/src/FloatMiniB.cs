using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The wider float value of ability records. CAbilityAttack places one at 0x1B0 and the next field
/// at 0x1C0, so it is 16 bytes; no caller reads inside it.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0x10)]
public struct FloatMiniB
{
}
