using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The record the game passes to CUnit::DealDamage for one damage call; the Damage hooks and the
/// Ce damage natives read and write it while that call runs. No offset of it is in the first
/// commit, so the fields follow one another from offset 0 in the order the natives use them.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct DamageData
{
    /// <summary>
    /// The unit that deals the damage; null for damage without a source.
    /// </summary>
    public CUnit* Source; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// The amount the damage call applies; the Damage hook copies it back into the damaged event.
    /// </summary>
    public float Amount; // Not in the first commit: the stand-in game serves this value.

    public DamageType DamageTypes; // Not in the first commit: the stand-in game serves this value.
    public DamageTypeIndex DamageTypeIndex; // Not in the first commit: the stand-in game serves this value.
    public WeaponSound WeaponSound; // Not in the first commit: the stand-in game serves this value.
    public AttackType AttackType; // Not in the first commit: the stand-in game serves this value.
    public int AttackFlags; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// Non-zero for damage from an attack, and for damage from a ranged one.
    /// </summary>
    public int IsAttack; // Not in the first commit: the stand-in game serves this value.
    public int IsRanged; // Not in the first commit: the stand-in game serves this value.
}
