using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// One of a unit's two attacks, as the unit weapon field natives reach it through CUnit.GetWeapon.
/// No offset of it is in the first commit, so the fields follow one another from offset 0.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct UnitWeapon
{
    /// <summary>
    /// A C string in Storm memory.
    /// </summary>
    public nint ProjectileArt; // Not in the first commit: the stand-in game serves this value.
    public int ShowUI; // Not in the first commit: the stand-in game serves this value.
    public int DamageBase; // Not in the first commit: the stand-in game serves this value.
    public float Range; // Not in the first commit: the stand-in game serves this value.
}
