/*
 * Declares cdecl delegate types describing native game functions for units, items, unit pools,
 * buffs, sounds, versions, volume groups and waygates, so that a function address can be wrapped
 * as a callable delegate or hooked. Each delegate carries two attributes naming the same calling
 * convention: UnmanagedFunctionPointer is read by .NET marshaling, while the Reloaded.Hooks
 * Function attribute is read by that hooking library, and the two must stay in agreement. No
 * delegate here holds state or an address. They only fix parameter order, parameter types and
 * return type, which must match the native layout exactly or arguments would be read from the
 * wrong stack slots.
 */
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

using Primitives = Jass.Primitives;

public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Eleven arguments in fixed order: unit, delay, radius, the x and y of the point, amount,
        /// the attack and ranged flags, then attack, damage and weapon type. Reals go in as
        /// JassRealArg and the result comes back as JassBoolean.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitDamagePointPrototype(JassUnit whichUnit, Primitives.JassRealArg delay, Primitives.JassRealArg radius, Primitives.JassRealArg x, Primitives.JassRealArg y, Primitives.JassRealArg amount, Primitives.JassBoolean attack, Primitives.JassBoolean ranged, JassAttackType attackType, Jass.Enums.JassDamageType damageType, Jass.Enums.JassWeaponType weaponType);
        
        /// <summary>
        /// Has the same trailing parameters as UnitDamagePointPrototype from amount onward, but a
        /// single JassWidget target replaces delay, radius and the two coordinates.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitDamageTargetPrototype(JassUnit whichUnit, JassWidget target, Primitives.JassRealArg amount, Primitives.JassBoolean attack, Primitives.JassBoolean ranged, JassAttackType attackType, Jass.Enums.JassDamageType damageType, Jass.Enums.JassWeaponType weaponType);
        
        /// <summary>
        /// The three UnitDropItem prototypes share unit and item as their first two arguments and
        /// differ only in the destination: a point given as two reals here, a slot integer, or a
        /// widget.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitDropItemPointPrototype(JassUnit whichUnit, JassItem whichItem, Primitives.JassRealArg x, Primitives.JassRealArg y);
        
        /// <summary>
        /// slot is passed as a raw JassInteger, and the delegate adds no bounds check of its own.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitDropItemSlotPrototype(JassUnit whichUnit, JassItem whichItem, Primitives.JassInteger slot);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitDropItemTargetPrototype(JassUnit whichUnit, JassItem whichItem, JassWidget target);
        
        /// <summary>
        /// Takes the same seven filter flags, in the same order, as UnitRemoveBuffsExPrototype, but
        /// returns a JassBoolean instead of void. All seven flags share one type, so swapping two
        /// of them would still compile.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitHasBuffsExPrototype(JassUnit whichUnit, Primitives.JassBoolean removePositive, Primitives.JassBoolean removeNegative, Primitives.JassBoolean magic, Primitives.JassBoolean physical, Primitives.JassBoolean timedLife, Primitives.JassBoolean aura, Primitives.JassBoolean autoDispel);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitHasItemPrototype(JassUnit whichUnit, JassItem whichItem);
        
        /// <summary>
        /// UnitId2StringPrototype and UnitIdPrototype mirror each other: one turns a JassObjectId
        /// into a JassStringRet, the other takes a JassStringArg and yields a JassObjectId. Strings
        /// use separate argument and return types, just as reals do with JassRealArg and
        /// JassRealRet.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassStringRet UnitId2StringPrototype(Primitives.JassObjectId unitId);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassObjectId UnitIdPrototype(Primitives.JassStringArg unitIdString);
        
        /// <summary>
        /// Takes the flag to set, while UnitIgnoreAlarmToggledPrototype below takes only the unit
        /// and returns a JassBoolean.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitIgnoreAlarmPrototype(JassUnit whichUnit, Primitives.JassBoolean flag);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitIgnoreAlarmToggledPrototype(JassUnit whichUnit);
        
        /// <summary>
        /// Takes only the unit handle and returns the size as a JassInteger.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassInteger UnitInventorySizePrototype(JassUnit whichUnit);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitIsSleepingPrototype(JassUnit whichUnit);
        
        /// <summary>
        /// Takes a slot index and returns a JassItem handle. UnitRemoveItemFromSlotPrototype has
        /// the identical signature, yet the two are distinct delegate types, so an instance of one
        /// cannot be assigned to the other.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate JassItem UnitItemInSlotPrototype(JassUnit whichUnit, Primitives.JassInteger itemSlot);
        
        /// <summary>
        /// The boolean permanent comes before the JassObjectId abilityId here, unlike
        /// UnitRemoveAbilityPrototype, which takes the id directly after the unit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitMakeAbilityPermanentPrototype(JassUnit whichUnit, Primitives.JassBoolean permanent, Primitives.JassObjectId abilityId);
        
        /// <summary>
        /// skillPointDelta is a signed JassInteger, so negative values can be passed. The first
        /// parameter is named whichHero but typed as a plain JassUnit.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitModifySkillPointsPrototype(JassUnit whichHero, Primitives.JassInteger skillPointDelta);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitPauseTimedLifePrototype(JassUnit whichUnit, Primitives.JassBoolean flag);
        
        /// <summary>
        /// Takes a JassUnitPool rather than a unit, with weight passed as JassRealArg.
        /// UnitPoolRemoveUnitTypePrototype drops the weight but keeps pool and id in the same
        /// positions.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitPoolAddUnitTypePrototype(JassUnitPool whichPool, Primitives.JassObjectId unitId, Primitives.JassRealArg weight);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitPoolRemoveUnitTypePrototype(JassUnitPool whichPool, Primitives.JassObjectId unitId);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitRemoveAbilityPrototype(JassUnit whichUnit, Primitives.JassObjectId abilityId);
        
        /// <summary>
        /// Returns void, unlike UnitHasBuffsExPrototype with the same parameter list.
        /// UnitRemoveBuffsPrototype below keeps only the first two flags.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitRemoveBuffsExPrototype(JassUnit whichUnit, Primitives.JassBoolean removePositive, Primitives.JassBoolean removeNegative, Primitives.JassBoolean magic, Primitives.JassBoolean physical, Primitives.JassBoolean timedLife, Primitives.JassBoolean aura, Primitives.JassBoolean autoDispel);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitRemoveBuffsPrototype(JassUnit whichUnit, Primitives.JassBoolean removePositive, Primitives.JassBoolean removeNegative);
        
        /// <summary>
        /// Returns the JassItem taken from a slot, whereas UnitRemoveItemPrototype takes the item
        /// itself and returns nothing.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate JassItem UnitRemoveItemFromSlotPrototype(JassUnit whichUnit, Primitives.JassInteger itemSlot);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitRemoveItemPrototype(JassUnit whichUnit, JassItem whichItem);
        
        /// <summary>
        /// The unit type argument comes from Jass.Enums, not from the handle types imported from
        /// Jass.Types.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitRemoveTypePrototype(JassUnit whichUnit, Jass.Enums.JassUnitType whichUnitType);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitResetCooldownPrototype(JassUnit whichUnit);
        
        /// <summary>
        /// The percentage is a JassInteger, not a real. UnitSetUpgradeProgressPrototype below has
        /// the same shape.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitSetConstructionProgressPrototype(JassUnit whichUnit, Primitives.JassInteger constructionPercentage);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitSetUpgradeProgressPrototype(JassUnit whichUnit, Primitives.JassInteger upgradePercentage);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitSetUsesAltIconPrototype(JassUnit whichUnit, Primitives.JassBoolean flag);
        
        /// <summary>
        /// The player handle comes before the share flag.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitShareVisionPrototype(JassUnit whichUnit, JassPlayer whichPlayer, Primitives.JassBoolean share);
        
        /// <summary>
        /// howManyLevels is a JassInteger, and the result is a JassBoolean.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitStripHeroLevelPrototype(JassUnit whichHero, Primitives.JassInteger howManyLevels);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitSuspendDecayPrototype(JassUnit whichUnit, Primitives.JassBoolean suspend);
        
        /// <summary>
        /// The three UnitUseItem prototypes mirror the UnitDropItem ones: a point as two reals, no
        /// target at all, or a widget.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitUseItemPointPrototype(JassUnit whichUnit, JassItem whichItem, Primitives.JassRealArg x, Primitives.JassRealArg y);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitUseItemPrototype(JassUnit whichUnit, JassItem whichItem);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean UnitUseItemTargetPrototype(JassUnit whichUnit, JassItem whichItem, JassWidget target);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnitWakeUpPrototype(JassUnit whichUnit);
        
        /// <summary>
        /// Takes a JassSound handle and a flag, then the rectangle width and height as reals.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void UnregisterStackedSoundPrototype(JassSound soundHandle, Primitives.JassBoolean byPosition, Primitives.JassRealArg rectwidth, Primitives.JassRealArg rectheight);
        
        /// <summary>
        /// The three Version prototypes all deal in Jass.Enums.JassVersion. Two of them take a
        /// version and answer with a JassBoolean, while VersionGetPrototype takes nothing and
        /// returns a version.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean VersionCompatiblePrototype(Jass.Enums.JassVersion whichVersion);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Jass.Enums.JassVersion VersionGetPrototype();
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean VersionSupportedPrototype(Jass.Enums.JassVersion whichVersion);
        
        /// <summary>
        /// This is the only prototype in this class that has no parameters and returns void.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void VolumeGroupResetPrototype();
        
        /// <summary>
        /// scale is a real passed as JassRealArg, alongside a Jass.Enums.JassVolumeGroup value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void VolumeGroupSetVolumePrototype(Jass.Enums.JassVolumeGroup vgroup, Primitives.JassRealArg scale);
        
        /// <summary>
        /// All five waygate prototypes take the waygate, typed as a JassUnit, as their first
        /// argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void WaygateActivatePrototype(JassUnit waygate, Primitives.JassBoolean activate);
        
        /// <summary>
        /// The destination is read one coordinate per call, through this getter and the Y getter,
        /// each returning JassRealRet.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassRealRet WaygateGetDestinationXPrototype(JassUnit waygate);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassRealRet WaygateGetDestinationYPrototype(JassUnit waygate);
        
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate Primitives.JassBoolean WaygateIsActivePrototype(JassUnit waygate);
        
        /// <summary>
        /// Writes both coordinates together as JassRealArg, making it the write-side counterpart of
        /// the two getters above.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Reloaded.Hooks.Definitions.X86.Function(Reloaded.Hooks.Definitions.X86.CallingConventions.Cdecl)]
        public delegate void WaygateSetDestinationPrototype(JassUnit waygate, Primitives.JassRealArg x, Primitives.JassRealArg y);
    }
}
