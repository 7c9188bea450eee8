using System;
using System.Collections.Generic;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The unit fields the Ce unit field natives reach, by field id, like AbilityFields: each getter
/// takes the CUnit's address and gives the address of the field (for weapon fields also the weapon
/// index, and 0 when the unit has no such weapon). The first commit states no unit field id or
/// location, so each table holds one entry at a CUnit field of the reserved range.
/// </summary>
public static unsafe class UnitFields
{
    public static readonly Dictionary<ObjectId, Func<nint, nint>> Boolean = new()
    {
        { ObjectId.Parse("uhom"), unit => (nint)(&((CUnit*)unit)->HideMinimapDisplay) }, // Not in the first commit: the stand-in game serves this value.
    };

    public static readonly Dictionary<ObjectId, Func<nint, nint>> Integer = new()
    {
        { ObjectId.Parse("ulev"), unit => (nint)(&((CUnit*)unit)->Level) }, // Not in the first commit: the stand-in game serves this value.
    };

    /// <summary>
    /// Computed integer fields: read only.
    /// </summary>
    public static readonly Dictionary<ObjectId, Func<nint, int>> IntegerGet = new();

    public static readonly Dictionary<ObjectId, Func<nint, nint>> Real = new()
    {
        { ObjectId.Parse("uhpr"), unit => (nint)(&((CUnit*)unit)->HitPointsRegenerationRate) }, // Not in the first commit: the stand-in game serves this value.
    };

    /// <summary>
    /// The field holds a pointer to a C string.
    /// </summary>
    public static readonly Dictionary<ObjectId, Func<nint, nint>> String = new()
    {
        { ObjectId.Parse("unam"), unit => (nint)(&((CUnit*)unit)->Name) }, // Not in the first commit: the stand-in game serves this value.
    };

    public static readonly Dictionary<ObjectId, Func<nint, int, nint>> WeaponBoolean = new()
    {
        { ObjectId.Parse("uwu1"), (unit, index) => Weapon(unit, index, weapon => &weapon->ShowUI) }, // Not in the first commit: the stand-in game serves this value.
    };

    public static readonly Dictionary<ObjectId, Func<nint, int, nint>> WeaponInteger = new()
    {
        { ObjectId.Parse("ua1b"), (unit, index) => Weapon(unit, index, weapon => &weapon->DamageBase) }, // Not in the first commit: the stand-in game serves this value.
    };

    public static readonly Dictionary<ObjectId, Func<nint, int, nint>> WeaponReal = new()
    {
        { ObjectId.Parse("ua1r"), (unit, index) => Weapon(unit, index, weapon => &weapon->Range) }, // Not in the first commit: the stand-in game serves this value.
    };

    /// <summary>
    /// The field holds a pointer to a C string.
    /// </summary>
    public static readonly Dictionary<ObjectId, Func<nint, int, nint>> WeaponString = new()
    {
        { ObjectId.Parse("ua1m"), (unit, index) => Weapon(unit, index, weapon => &weapon->ProjectileArt) }, // Not in the first commit: the stand-in game serves this value.
    };

    private delegate void* WeaponFieldSelector(UnitWeapon* weapon);

    private static nint Weapon(nint unit, int index, WeaponFieldSelector field)
    {
        var weapon = ((CUnit*)unit)->GetWeapon(index);
        return weapon == null ? 0 : (nint)field(weapon);
    }
}
