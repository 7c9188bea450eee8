// Stand-in for Warcraft III's Game.dll: the script natives of abilities and damage that the stand-in
// plays, and the game's own damage natives inside its damaged event.
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;

namespace Warcraft3;

public static unsafe partial class Natives
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint Native8(nint a, nint b, nint c, nint d, nint e, nint f, nint g, nint h);

    /// <summary>
    /// The damage of the damaged event being raised, innermost last: the target, the amount (a
    /// float*) and the source.
    /// </summary>
    private static readonly Stack<(Unit Target, nint Damage, Unit? Source)> damaged = new();

    public static List<NativeDefinition> UnitDefinitions() => new()
    {
        new("UnitAddAbility", "(Hunit;I)B", new Native2((u, id) => Bool(World.Get<Unit>(u) is { } unit && Routines.AddAbility(unit, I(id))))),
        new("UnitDamageTarget", "(Hunit;Hwidget;RBBHattacktype;Hdamagetype;Hweapontype;)B", new Native8(UnitDamageTarget)),

        // The Convert natives of common.j: a value of these types is its integer.
        new("ConvertPlayerUnitEvent", "(I)Hplayerunitevent;", new Native1(i => I(i))),
        new("ConvertUnitEvent", "(I)Hunitevent;", new Native1(i => I(i))),
        new("ConvertAttackType", "(I)Hattacktype;", new Native1(i => I(i))),
        new("ConvertDamageType", "(I)Hdamagetype;", new Native1(i => I(i))),
        new("ConvertWeaponType", "(I)Hweapontype;", new Native1(i => I(i))),
    };

    /// <summary>
    /// Only units take damage in the stand-in game; the source may be none.
    /// </summary>
    private static nint UnitDamageTarget(nint source, nint target, nint amount, nint attack, nint ranged,
        nint attackType, nint damageType, nint weaponType)
    {
        if (World.Get<Unit>(target) is not { } to) return Bool(false);
        var from = World.Get<Unit>(source);
        var dealt = Routines.DealDamage(from, to, R(amount), B(attack), B(ranged), I(attackType), I(damageType), I(weaponType));
        Game.Say($"UnitDamageTarget: {from?.ToString() ?? "no unit"} dealt {dealt} of {R(amount)} damage to {to}");
        return Bool(true);
    }

    /// <summary>
    /// Raises EVENT_UNIT_DAMAGED of the target while the game's damage natives report this damage.
    /// </summary>
    public static void Damaged(Unit target, float* damage, Unit? source)
    {
        damaged.Push((target, (nint)damage, source));
        try
        {
            Fire((int)Events.EVENT_UNIT_DAMAGED, target, target.Owner);
        }
        finally
        {
            damaged.Pop();
        }
    }

    private static nint GetEventDamage() => Real(damaged.TryPeek(out var d) ? *(float*)d.Damage : 0);

    private static nint GetEventDamageSource() => damaged.TryPeek(out var d) ? Handle(d.Source) : 0;

    private static nint SetEventDamage(nint amount)
    {
        if (damaged.TryPeek(out var d)) *(float*)d.Damage = R(amount);
        return 0;
    }

    private static string? UnitName(Unit? unit) =>
        unit is null ? null : Marshal.PtrToStringUTF8(((CUnit*)Routines.ObjectOf(unit))->Name);
}
