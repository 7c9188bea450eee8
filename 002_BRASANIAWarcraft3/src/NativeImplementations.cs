/*
 * Wraps entries of Native.Raw in static methods that take and return ordinary C# values. Each
 * method converts its arguments into the wrapper types the raw entry expects, calls Invoke once,
 * and casts the result back when it returns one. Ints go through an explicit JassInteger cast,
 * bools through JassBoolean and strings through JassStringArg. Floats are passed as the address of
 * the method's own parameter wrapped in JassRealArg, which is why the class is declared unsafe.
 * Unit, item, effect, player, location and object-id values are forwarded unchanged, and no method
 * here keeps state or calls another.
 */
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

// ReSharper disable InconsistentNaming

namespace BRASANIA.Warcraft3;

public static unsafe partial class Native
{
    /// <summary>
    /// The ability code is forwarded as a JassObjectId with no conversion, while y goes through the
    /// JassInteger cast.
    /// </summary>
    public static void BlzSetAbilityActivatedPosY(JassObjectId abilCode, int y)
    {
        Native.Raw.BlzSetAbilityActivatedPosY.Invoke(abilCode, (JassInteger)y);
    }

    public static int BlzGetUnitMaxHP(JassUnit whichUnit)
    {
        // The raw result is converted by an explicit cast whose target is the C# return type, here
        // int. Every getter below follows this pattern with int, float, bool or string.
        return (int)Native.Raw.BlzGetUnitMaxHP.Invoke(whichUnit);
    }

    public static void BlzSetUnitMaxHP(JassUnit whichUnit, int hp)
    {
        Native.Raw.BlzSetUnitMaxHP.Invoke(whichUnit, (JassInteger)hp);
    }

    public static int BlzGetUnitMaxMana(JassUnit whichUnit)
    {
        return (int)Native.Raw.BlzGetUnitMaxMana.Invoke(whichUnit);
    }

    public static void BlzSetUnitMaxMana(JassUnit whichUnit, int mana)
    {
        Native.Raw.BlzSetUnitMaxMana.Invoke(whichUnit, (JassInteger)mana);
    }

    public static void BlzDeleteHeroAbility(JassUnit whichUnit, JassObjectId abilCode)
    {
        Native.Raw.BlzDeleteHeroAbility.Invoke(whichUnit, abilCode);
    }

    public static void BlzSetItemName(JassItem whichItem, string name)
    {
        // No method in this file checks its arguments, so a null or empty string reaches the
        // JassStringArg conversion as given.
        Native.Raw.BlzSetItemName.Invoke(whichItem, (JassStringArg)name);
    }

    public static void BlzSetItemDescription(JassItem whichItem, string description)
    {
        Native.Raw.BlzSetItemDescription.Invoke(whichItem, (JassStringArg)description);
    }

    public static string BlzGetItemDescription(JassItem whichItem)
    {
        // The raw result is cast to string. Each string getter in this file uses this same
        // cast-back.
        return (string)Native.Raw.BlzGetItemDescription.Invoke(whichItem);
    }

    public static void BlzSetItemTooltip(JassItem whichItem, string tooltip)
    {
        Native.Raw.BlzSetItemTooltip.Invoke(whichItem, (JassStringArg)tooltip);
    }

    public static string BlzGetItemTooltip(JassItem whichItem)
    {
        return (string)Native.Raw.BlzGetItemTooltip.Invoke(whichItem);
    }

    public static void BlzSetItemExtendedTooltip(JassItem whichItem, string extendedTooltip)
    {
        Native.Raw.BlzSetItemExtendedTooltip.Invoke(whichItem, (JassStringArg)extendedTooltip);
    }

    public static string BlzGetItemExtendedTooltip(JassItem whichItem)
    {
        return (string)Native.Raw.BlzGetItemExtendedTooltip.Invoke(whichItem);
    }

    public static void BlzSetItemIconPath(JassItem whichItem, string iconPath)
    {
        Native.Raw.BlzSetItemIconPath.Invoke(whichItem, (JassStringArg)iconPath);
    }

    public static string BlzGetItemIconPath(JassItem whichItem)
    {
        return (string)Native.Raw.BlzGetItemIconPath.Invoke(whichItem);
    }

    public static void BlzSetUnitName(JassUnit whichUnit, string name)
    {
        Native.Raw.BlzSetUnitName.Invoke(whichUnit, (JassStringArg)name);
    }

    public static void BlzSetHeroProperName(JassUnit whichUnit, string name)
    {
        Native.Raw.BlzSetHeroProperName.Invoke(whichUnit, (JassStringArg)name);
    }

    public static int BlzGetUnitBaseDamage(JassUnit whichUnit, int weaponIndex)
    {
        // The weapon index goes through the same JassInteger cast as any other int. No range check
        // is made here, so an out-of-range index is forwarded as is.
        return (int)Native.Raw.BlzGetUnitBaseDamage.Invoke(whichUnit, (JassInteger)weaponIndex);
    }

    public static void BlzSetUnitBaseDamage(JassUnit whichUnit, int baseDamage, int weaponIndex)
    {
        // The setters in this group take the new value before weaponIndex and pass them to Invoke
        // in that order. Both are ints, so swapping them at a call site still compiles.
        Native.Raw.BlzSetUnitBaseDamage.Invoke(whichUnit, (JassInteger)baseDamage, (JassInteger)weaponIndex);
    }

    public static int BlzGetUnitDiceNumber(JassUnit whichUnit, int weaponIndex)
    {
        return (int)Native.Raw.BlzGetUnitDiceNumber.Invoke(whichUnit, (JassInteger)weaponIndex);
    }

    public static void BlzSetUnitDiceNumber(JassUnit whichUnit, int diceNumber, int weaponIndex)
    {
        Native.Raw.BlzSetUnitDiceNumber.Invoke(whichUnit, (JassInteger)diceNumber, (JassInteger)weaponIndex);
    }

    public static int BlzGetUnitDiceSides(JassUnit whichUnit, int weaponIndex)
    {
        return (int)Native.Raw.BlzGetUnitDiceSides.Invoke(whichUnit, (JassInteger)weaponIndex);
    }

    public static void BlzSetUnitDiceSides(JassUnit whichUnit, int diceSides, int weaponIndex)
    {
        Native.Raw.BlzSetUnitDiceSides.Invoke(whichUnit, (JassInteger)diceSides, (JassInteger)weaponIndex);
    }

    public static float BlzGetUnitAttackCooldown(JassUnit whichUnit, int weaponIndex)
    {
        return (float)Native.Raw.BlzGetUnitAttackCooldown.Invoke(whichUnit, (JassInteger)weaponIndex);
    }

    public static void BlzSetUnitAttackCooldown(JassUnit whichUnit, float cooldown, int weaponIndex)
    {
        // &cooldown is the address of the parameter's own slot. A parameter is a local variable,
        // so no fixed statement is needed, but the pointer is valid only until this method returns
        // and must be consumed during Invoke.
        Native.Raw.BlzSetUnitAttackCooldown.Invoke(whichUnit, (JassRealArg)(&cooldown), (JassInteger)weaponIndex);
    }

    public static void BlzSetSpecialEffectColorByPlayer(JassEffect whichEffect, JassPlayer whichPlayer)
    {
        Native.Raw.BlzSetSpecialEffectColorByPlayer.Invoke(whichEffect, whichPlayer);
    }

    public static void BlzSetSpecialEffectColor(JassEffect whichEffect, int r, int g, int b)
    {
        // The three channels are converted separately and passed in r, g, b order. Nothing here
        // clamps them to any range.
        Native.Raw.BlzSetSpecialEffectColor.Invoke(whichEffect, (JassInteger)r, (JassInteger)g, (JassInteger)b);
    }

    public static void BlzSetSpecialEffectAlpha(JassEffect whichEffect, int alpha)
    {
        Native.Raw.BlzSetSpecialEffectAlpha.Invoke(whichEffect, (JassInteger)alpha);
    }

    public static void BlzSetSpecialEffectScale(JassEffect whichEffect, float scale)
    {
        // Like every float setter in this file, scale is passed by pointer to the parameter rather
        // than by value.
        Native.Raw.BlzSetSpecialEffectScale.Invoke(whichEffect, (JassRealArg)(&scale));
    }

    public static void BlzSetSpecialEffectPosition(JassEffect whichEffect, float x, float y, float z)
    {
        // Each coordinate gets its own pointer to a distinct parameter slot, passed in x, y, z
        // order after the effect.
        Native.Raw.BlzSetSpecialEffectPosition.Invoke(whichEffect, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&z));
    }

    public static void BlzSetSpecialEffectHeight(JassEffect whichEffect, float height)
    {
        Native.Raw.BlzSetSpecialEffectHeight.Invoke(whichEffect, (JassRealArg)(&height));
    }

    public static void BlzSetSpecialEffectTimeScale(JassEffect whichEffect, float timeScale)
    {
        Native.Raw.BlzSetSpecialEffectTimeScale.Invoke(whichEffect, (JassRealArg)(&timeScale));
    }

    public static void BlzSetSpecialEffectTime(JassEffect whichEffect, float time)
    {
        Native.Raw.BlzSetSpecialEffectTime.Invoke(whichEffect, (JassRealArg)(&time));
    }

    public static void BlzSetSpecialEffectOrientation(JassEffect whichEffect, float yaw, float pitch, float roll)
    {
        // The angles are passed in yaw, pitch, roll order, matching the parameter list. The
        // single-angle setters that follow each pass one of them the same way.
        Native.Raw.BlzSetSpecialEffectOrientation.Invoke(whichEffect, (JassRealArg)(&yaw), (JassRealArg)(&pitch), (JassRealArg)(&roll));
    }

    public static void BlzSetSpecialEffectYaw(JassEffect whichEffect, float yaw)
    {
        Native.Raw.BlzSetSpecialEffectYaw.Invoke(whichEffect, (JassRealArg)(&yaw));
    }

    public static void BlzSetSpecialEffectPitch(JassEffect whichEffect, float pitch)
    {
        Native.Raw.BlzSetSpecialEffectPitch.Invoke(whichEffect, (JassRealArg)(&pitch));
    }

    public static void BlzSetSpecialEffectRoll(JassEffect whichEffect, float roll)
    {
        Native.Raw.BlzSetSpecialEffectRoll.Invoke(whichEffect, (JassRealArg)(&roll));
    }

    public static void BlzSetSpecialEffectX(JassEffect whichEffect, float x)
    {
        Native.Raw.BlzSetSpecialEffectX.Invoke(whichEffect, (JassRealArg)(&x));
    }

    public static void BlzSetSpecialEffectY(JassEffect whichEffect, float y)
    {
        Native.Raw.BlzSetSpecialEffectY.Invoke(whichEffect, (JassRealArg)(&y));
    }

    public static void BlzSetSpecialEffectZ(JassEffect whichEffect, float z)
    {
        Native.Raw.BlzSetSpecialEffectZ.Invoke(whichEffect, (JassRealArg)(&z));
    }

    public static void BlzSetSpecialEffectPositionLoc(JassEffect whichEffect, JassLocation loc)
    {
        // Unlike the x, y, z overload above, the location value is forwarded without conversion.
        Native.Raw.BlzSetSpecialEffectPositionLoc.Invoke(whichEffect, loc);
    }

    public static float BlzGetLocalSpecialEffectX(JassEffect whichEffect)
    {
        // Setters pass floats by pointer, but this getter receives its value through Invoke's
        // result and a float cast.
        return (float)Native.Raw.BlzGetLocalSpecialEffectX.Invoke(whichEffect);
    }

    public static float BlzGetLocalSpecialEffectY(JassEffect whichEffect)
    {
        return (float)Native.Raw.BlzGetLocalSpecialEffectY.Invoke(whichEffect);
    }

    public static float BlzGetLocalSpecialEffectZ(JassEffect whichEffect)
    {
        return (float)Native.Raw.BlzGetLocalSpecialEffectZ.Invoke(whichEffect);
    }

    public static float BlzGetUnitArmor(JassUnit whichUnit)
    {
        return (float)Native.Raw.BlzGetUnitArmor.Invoke(whichUnit);
    }

    public static void BlzSetUnitArmor(JassUnit whichUnit, float armorAmount)
    {
        // Armor is a float both ways: the getter above casts the result to float, and this setter
        // passes the value by pointer.
        Native.Raw.BlzSetUnitArmor.Invoke(whichUnit, (JassRealArg)(&armorAmount));
    }

    public static void BlzUnitHideAbility(JassUnit whichUnit, int abilId, bool flag)
    {
        // abilId is a plain int here, unlike the JassObjectId taken by BlzDeleteHeroAbility and
        // BlzEndUnitAbilityCooldown, so callers need an int for this group. flag is wrapped in
        // JassBoolean.
        Native.Raw.BlzUnitHideAbility.Invoke(whichUnit, (JassInteger)abilId, (JassBoolean)flag);
    }

    public static void BlzUnitDisableAbility(JassUnit whichUnit, int abilId, bool flag, bool hideUI)
    {
        // The two booleans are converted separately and passed flag first, then hideUI.
        Native.Raw.BlzUnitDisableAbility.Invoke(whichUnit, (JassInteger)abilId, (JassBoolean)flag, (JassBoolean)hideUI);
    }

    public static void BlzUnitCancelTimedLife(JassUnit whichUnit)
    {
        Native.Raw.BlzUnitCancelTimedLife.Invoke(whichUnit);
    }

    public static bool BlzIsUnitSelectable(JassUnit whichUnit)
    {
        // The raw result is cast to bool, so any conversion from the native truth value happens in
        // that cast.
        return (bool)Native.Raw.BlzIsUnitSelectable.Invoke(whichUnit);
    }

    public static bool BlzIsUnitInvulnerable(JassUnit whichUnit)
    {
        return (bool)Native.Raw.BlzIsUnitInvulnerable.Invoke(whichUnit);
    }

    public static void BlzUnitInterruptAttack(JassUnit whichUnit)
    {
        Native.Raw.BlzUnitInterruptAttack.Invoke(whichUnit);
    }

    public static float BlzGetUnitCollisionSize(JassUnit whichUnit)
    {
        return (float)Native.Raw.BlzGetUnitCollisionSize.Invoke(whichUnit);
    }

    public static int BlzGetAbilityManaCost(int abilId, int level)
    {
        // No unit is passed: both ints are converted and sent in abilId, level order.
        return (int)Native.Raw.BlzGetAbilityManaCost.Invoke((JassInteger)abilId, (JassInteger)level);
    }

    public static float BlzGetAbilityCooldown(int abilId, int level)
    {
        return (float)Native.Raw.BlzGetAbilityCooldown.Invoke((JassInteger)abilId, (JassInteger)level);
    }

    public static void BlzSetUnitAbilityCooldown(JassUnit whichUnit, int abilId, int level, float cooldown)
    {
        // The float cooldown comes last and is the only argument passed by pointer. The unit goes
        // unchanged and the two ints go through the JassInteger cast.
        Native.Raw.BlzSetUnitAbilityCooldown.Invoke(whichUnit, (JassInteger)abilId, (JassInteger)level, (JassRealArg)(&cooldown));
    }

    public static float BlzGetUnitAbilityCooldown(JassUnit whichUnit, int abilId, int level)
    {
        return (float)Native.Raw.BlzGetUnitAbilityCooldown.Invoke(whichUnit, (JassInteger)abilId, (JassInteger)level);
    }

    public static float BlzGetUnitAbilityCooldownRemaining(JassUnit whichUnit, int abilId)
    {
        // Unlike the neighbouring cooldown methods, this one takes no level, only the unit and
        // ability id.
        return (float)Native.Raw.BlzGetUnitAbilityCooldownRemaining.Invoke(whichUnit, (JassInteger)abilId);
    }

    public static void BlzEndUnitAbilityCooldown(JassUnit whichUnit, JassObjectId abilCode)
    {
        Native.Raw.BlzEndUnitAbilityCooldown.Invoke(whichUnit, abilCode);
    }

    public static int BlzGetUnitAbilityManaCost(JassUnit whichUnit, int abilId, int level)
    {
        return (int)Native.Raw.BlzGetUnitAbilityManaCost.Invoke(whichUnit, (JassInteger)abilId, (JassInteger)level);
    }

    public static void BlzSetUnitAbilityManaCost(JassUnit whichUnit, int abilId, int level, int manaCost)
    {
        // All three numeric arguments after the unit are ints, passed in abilId, level, manaCost
        // order. Reordering them at a call site still compiles.
        Native.Raw.BlzSetUnitAbilityManaCost.Invoke(whichUnit, (JassInteger)abilId, (JassInteger)level, (JassInteger)manaCost);
    }

    public static float BlzGetLocalUnitZ(JassUnit whichUnit)
    {
        return (float)Native.Raw.BlzGetLocalUnitZ.Invoke(whichUnit);
    }

    public static void BlzDecPlayerTechResearched(JassPlayer whichPlayer, int techid, int levels)
    {
        // levels is forwarded as given. Nothing here rejects a zero or negative count.
        Native.Raw.BlzDecPlayerTechResearched.Invoke(whichPlayer, (JassInteger)techid, (JassInteger)levels);
    }

    public static void BlzSetEventDamage(float damage)
    {
        // No unit, effect or other value is passed with the damage, only the pointer to the damage
        // parameter.
        Native.Raw.BlzSetEventDamage.Invoke((JassRealArg)(&damage));
    }
}
