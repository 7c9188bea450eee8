/*
 * Declares the managed signatures for a batch of script natives that read trigger mouse input and
 * unit ability and combat stats, and that change ability and item text and icons, special effect
 * transforms and unit stats. Each delegate carries two cdecl markers. Reloaded.Hooks reads the
 * Function attribute when it wraps or hooks a native address, and .NET marshalling reads
 * UnmanagedFunctionPointer when a function pointer becomes a callable delegate or the reverse. The
 * declarations hold no state, are nested in a partial Raw class, and fix only the argument order,
 * parameter types and return type each native call must match.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;

using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Both calling-convention attributes must say the same thing: with cdecl the caller pops
        /// the arguments, and a mismatch between the hook builder and the marshaller would leave
        /// the stack unbalanced after every call. Real results here use JassRealRet, while real
        /// parameters elsewhere in this class use JassRealArg, so the two types must not be swapped
        /// when a signature is copied.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetTriggerPlayerMouseYPrototype();

        /// <summary>
        /// The per-level cooldown getter needs both abilId and level, whereas the
        /// remaining-cooldown getter below takes only abilId; copying one signature onto the other
        /// would push a different number of arguments than the native reads.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetUnitAbilityCooldownPrototype(JassUnit whichUnit, JassInteger abilId, JassInteger level);

        /// <summary>
        /// Returns a real through JassRealRet like the other float getters, even though its sibling
        /// mana cost getter below returns JassInteger.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetUnitAbilityCooldownRemainingPrototype(JassUnit whichUnit, JassInteger abilId);

        /// <summary>
        /// Mana cost comes back as JassInteger, not a real, and the matching setter further down
        /// also takes an integer manaCost.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetUnitAbilityManaCostPrototype(JassUnit whichUnit, JassInteger abilId, JassInteger level);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetUnitArmorPrototype(JassUnit whichUnit);

        /// <summary>
        /// weaponIndex picks which of the unit's attacks is read; the same index argument appears
        /// on the damage and dice getters and setters that follow.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetUnitAttackCooldownPrototype(JassUnit whichUnit, JassInteger weaponIndex);

        /// <summary>
        /// Base damage and the two dice getters below return integers, while attack cooldown above
        /// returns a real, so each return type must stay as declared.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetUnitBaseDamagePrototype(JassUnit whichUnit, JassInteger weaponIndex);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetUnitCollisionSizePrototype(JassUnit whichUnit);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetUnitDiceNumberPrototype(JassUnit whichUnit, JassInteger weaponIndex);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetUnitDiceSidesPrototype(JassUnit whichUnit, JassInteger weaponIndex);

        /// <summary>
        /// Max HP and max mana are integers on both the getter and the setter side, so fractional
        /// values cannot pass through these signatures.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetUnitMaxHPPrototype(JassUnit whichUnit);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetUnitMaxManaPrototype(JassUnit whichUnit);

        /// <summary>
        /// JassBoolean is used both as a return type here and as a parameter type in the
        /// ability-disable delegate at the end.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean BlzIsUnitInvulnerablePrototype(JassUnit whichUnit);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean BlzIsUnitSelectablePrototype(JassUnit whichUnit);

        /// <summary>
        /// Ability-type natives identify the ability with JassObjectId abilCode, whereas the
        /// unit-level natives above take a plain JassInteger abilId; the parameter name
        /// ExtendedTooltip keeps its capital as written.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityActivatedExtendedTooltipPrototype(
            JassObjectId abilCode,
            JassStringArg ExtendedTooltip,
            JassInteger level
        );

        /// <summary>
        /// String arguments use JassStringArg throughout, on both the ability and item setters.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityActivatedIconPrototype(JassObjectId abilCode, JassStringArg iconPath);

        /// <summary>
        /// Button positions are JassInteger, not reals, for both the activated and the normal PosX
        /// and PosY setters.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityActivatedPosXPrototype(JassObjectId abilCode, JassInteger x);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityActivatedPosYPrototype(JassObjectId abilCode, JassInteger y);

        /// <summary>
        /// Tooltip setters take the text before the level, so the level is always the last argument
        /// pushed by position.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityActivatedTooltipPrototype(
            JassObjectId abilCode,
            JassStringArg tooltip,
            JassInteger level
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityExtendedTooltipPrototype(
            JassObjectId abilCode,
            JassStringArg ExtendedTooltip,
            JassInteger level
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityIconPrototype(JassObjectId abilCode, JassStringArg iconPath);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityPosXPrototype(JassObjectId abilCode, JassInteger x);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityPosYPrototype(JassObjectId abilCode, JassInteger y);

        /// <summary>
        /// Research text setters keep the same abilCode, text, level order as the plain tooltip
        /// setters.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityResearchExtendedTooltipPrototype(
            JassObjectId abilCode,
            JassStringArg researchExtendedTooltip,
            JassInteger level
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityResearchTooltipPrototype(
            JassObjectId abilCode,
            JassStringArg researchTooltip,
            JassInteger level
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetAbilityTooltipPrototype(
            JassObjectId abilCode,
            JassStringArg tooltip,
            JassInteger level
        );

        /// <summary>
        /// Takes only the damage value, with no unit or event handle, so the target must come from
        /// somewhere other than the arguments.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetEventDamagePrototype(JassRealArg damage);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetHeroProperNamePrototype(JassUnit whichUnit, JassStringArg name);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetItemDescriptionPrototype(JassItem whichItem, JassStringArg description);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetItemExtendedTooltipPrototype(JassItem whichItem, JassStringArg extendedTooltip);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetItemIconPathPrototype(JassItem whichItem, JassStringArg iconPath);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetItemNamePrototype(JassItem whichItem, JassStringArg name);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetItemTooltipPrototype(JassItem whichItem, JassStringArg tooltip);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectAlphaPrototype(JassEffect whichEffect, JassInteger alpha);

        /// <summary>
        /// Colors the effect from a JassPlayer handle instead of three channel values.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectColorByPlayerPrototype(JassEffect whichEffect, JassPlayer whichPlayer);

        /// <summary>
        /// The three channels are separate JassInteger arguments read in r, g, b order; passing
        /// them in another order changes the color without any type error.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectColorPrototype(
            JassEffect whichEffect,
            JassInteger r,
            JassInteger g,
            JassInteger b
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectHeightPrototype(JassEffect whichEffect, JassRealArg height);

        /// <summary>
        /// Sets all three angles at once in yaw, pitch, roll order; the single-axis pitch, roll and
        /// yaw setters below each take one JassRealArg.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectOrientationPrototype(
            JassEffect whichEffect,
            JassRealArg yaw,
            JassRealArg pitch,
            JassRealArg roll
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectPitchPrototype(JassEffect whichEffect, JassRealArg pitch);

        /// <summary>
        /// Positions the effect from a location handle, while the overload-like delegate below
        /// takes three separate reals for x, y and z.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectPositionLocPrototype(JassEffect whichEffect, JassLocation loc);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectPositionPrototype(
            JassEffect whichEffect,
            JassRealArg x,
            JassRealArg y,
            JassRealArg z
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectRollPrototype(JassEffect whichEffect, JassRealArg roll);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectScalePrototype(JassEffect whichEffect, JassRealArg scale);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectTimePrototype(JassEffect whichEffect, JassRealArg time);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectTimeScalePrototype(JassEffect whichEffect, JassRealArg timeScale);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectXPrototype(JassEffect whichEffect, JassRealArg x);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectYPrototype(JassEffect whichEffect, JassRealArg y);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectYawPrototype(JassEffect whichEffect, JassRealArg yaw);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetSpecialEffectZPrototype(JassEffect whichEffect, JassRealArg z);

        /// <summary>
        /// level comes before cooldown, matching the getter's unit, abilId, level prefix with the
        /// new value appended last.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitAbilityCooldownPrototype(
            JassUnit whichUnit,
            JassInteger abilId,
            JassInteger level,
            JassRealArg cooldown
        );

        /// <summary>
        /// All four arguments are integers, so nothing but their position distinguishes abilId,
        /// level and manaCost; a reordering compiles silently.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitAbilityManaCostPrototype(
            JassUnit whichUnit,
            JassInteger abilId,
            JassInteger level,
            JassInteger manaCost
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitArmorPrototype(JassUnit whichUnit, JassRealArg armorAmount);

        /// <summary>
        /// Here the value comes before weaponIndex, unlike the getter where weaponIndex is the only
        /// extra argument; because both are passed by position, calling with (unit, 1.5, 0) sets
        /// weapon 0's cooldown to 1.5, and an argument mix-up would not compile only thanks to the
        /// differing real and integer types.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitAttackCooldownPrototype(
            JassUnit whichUnit,
            JassRealArg cooldown,
            JassInteger weaponIndex
        );

        /// <summary>
        /// baseDamage precedes weaponIndex and both are JassInteger, so a call meant as (unit, 10,
        /// 0) but written (unit, 0, 10) compiles and sets damage 0 on weapon index 10.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitBaseDamagePrototype(
            JassUnit whichUnit,
            JassInteger baseDamage,
            JassInteger weaponIndex
        );

        /// <summary>
        /// Dice number and dice sides setters share the same value-then-weaponIndex order as the
        /// base damage setter.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitDiceNumberPrototype(
            JassUnit whichUnit,
            JassInteger diceNumber,
            JassInteger weaponIndex
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitDiceSidesPrototype(
            JassUnit whichUnit,
            JassInteger diceSides,
            JassInteger weaponIndex
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitMaxHPPrototype(JassUnit whichUnit, JassInteger hp);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitMaxManaPrototype(JassUnit whichUnit, JassInteger mana);

        /// <summary>
        /// Unit names go through JassStringArg like the hero proper name setter above.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzSetUnitNamePrototype(JassUnit whichUnit, JassStringArg name);

        /// <summary>
        /// Takes only the unit handle and returns nothing.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzUnitCancelTimedLifePrototype(JassUnit whichUnit);

        /// <summary>
        /// flag and hideUI are both JassBoolean, so the compiler cannot catch them being swapped;
        /// the first is the disable flag and the second the UI-hiding flag, by position.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzUnitDisableAbilityPrototype(
            JassUnit whichUnit,
            JassInteger abilId,
            JassBoolean flag,
            JassBoolean hideUI
        );
    }
}
