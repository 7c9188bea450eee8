using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
    /// <summary>
    /// Each real argument is passed as a pointer to the local copy of the float, wrapped in
    /// JassRealArg, not as the float value. The pointer refers to this method's own parameter, so
    /// it stays valid only for the duration of the Invoke call. The native must not keep it after
    /// returning.
    /// </summary>
    public static unsafe void SetUnitAcquireRange(JassUnit whichUnit, float newAcquireRange)
    {
        //native SetUnitAcquireRange takes unit whichUnit, real newAcquireRange returns nothing
        Raw.SetUnitAcquireRange.Invoke(whichUnit, (JassRealArg)(&newAcquireRange));
    }

    public static void SetUnitCreepGuard(JassUnit whichUnit, bool creepGuard)
    {
        //native SetUnitCreepGuard takes unit whichUnit, boolean creepGuard returns nothing
        Raw.SetUnitCreepGuard.Invoke(whichUnit, creepGuard);
    }

    /// <summary>
    /// Real results come back as a float straight from the native, so no pointer wrapping is needed
    /// on the return path.
    /// </summary>
    public static float GetUnitAcquireRange(JassUnit whichUnit)
    {
        //native GetUnitAcquireRange takes unit whichUnit returns real
        return Raw.GetUnitAcquireRange.Invoke(whichUnit);
    }

    public static float GetUnitTurnSpeed(JassUnit whichUnit)
    {
        //native GetUnitTurnSpeed takes unit whichUnit returns real
        return Raw.GetUnitTurnSpeed.Invoke(whichUnit);
    }

    public static float GetUnitPropWindow(JassUnit whichUnit)
    {
        //native GetUnitPropWindow takes unit whichUnit returns real
        return Raw.GetUnitPropWindow.Invoke(whichUnit);
    }

    public static float GetUnitFlyHeight(JassUnit whichUnit)
    {
        //native GetUnitFlyHeight takes unit whichUnit returns real
        return Raw.GetUnitFlyHeight.Invoke(whichUnit);
    }

    public static float GetUnitDefaultAcquireRange(JassUnit whichUnit)
    {
        //native GetUnitDefaultAcquireRange takes unit whichUnit returns real
        return Raw.GetUnitDefaultAcquireRange.Invoke(whichUnit);
    }

    public static float GetUnitDefaultTurnSpeed(JassUnit whichUnit)
    {
        //native GetUnitDefaultTurnSpeed takes unit whichUnit returns real
        return Raw.GetUnitDefaultTurnSpeed.Invoke(whichUnit);
    }

    public static float GetUnitDefaultPropWindow(JassUnit whichUnit)
    {
        //native GetUnitDefaultPropWindow takes unit whichUnit returns real
        return Raw.GetUnitDefaultPropWindow.Invoke(whichUnit);
    }

    public static float GetUnitDefaultFlyHeight(JassUnit whichUnit)
    {
        //native GetUnitDefaultFlyHeight takes unit whichUnit returns real
        return Raw.GetUnitDefaultFlyHeight.Invoke(whichUnit);
    }

    public static void SetUnitOwner(JassUnit whichUnit, JassPlayer whichPlayer, bool changeColor)
    {
        //native SetUnitOwner takes unit whichUnit, player whichPlayer, boolean changeColor returns nothing
        Raw.SetUnitOwner.Invoke(whichUnit, whichPlayer, changeColor);
    }

    public static void SetUnitColor(JassUnit whichUnit, JassPlayerColor whichColor)
    {
        //native SetUnitColor takes unit whichUnit, playercolor whichColor returns nothing
        Raw.SetUnitColor.Invoke(whichUnit, whichColor);
    }

    /// <summary>
    /// All three scale components go through the same pointer wrapping. Each one points at its own
    /// parameter slot, so the order of X, Y and Z matches the native signature exactly.
    /// </summary>
    public static unsafe void SetUnitScale(JassUnit whichUnit, float scaleX, float scaleY, float scaleZ)
    {
        //native SetUnitScale takes unit whichUnit, real scaleX, real scaleY, real scaleZ returns nothing
        Raw.SetUnitScale.Invoke(whichUnit, (JassRealArg)(&scaleX), (JassRealArg)(&scaleY), (JassRealArg)(&scaleZ));
    }

    /// <summary>
    /// The time scale is passed as a real pointer to the local parameter.
    /// </summary>
    public static unsafe void SetUnitTimeScale(JassUnit whichUnit, float timeScale)
    {
        //native SetUnitTimeScale takes unit whichUnit, real timeScale returns nothing
        Raw.SetUnitTimeScale.Invoke(whichUnit, (JassRealArg)(&timeScale));
    }

    /// <summary>
    /// The blend time is passed as a real pointer to the local parameter.
    /// </summary>
    public static unsafe void SetUnitBlendTime(JassUnit whichUnit, float blendTime)
    {
        //native SetUnitBlendTime takes unit whichUnit, real blendTime returns nothing
        Raw.SetUnitBlendTime.Invoke(whichUnit, (JassRealArg)(&blendTime));
    }

    /// <summary>
    /// The four colour channels are passed as plain ints in red, green, blue, alpha order, with no
    /// range check on this side.
    /// </summary>
    public static void SetUnitVertexColor(JassUnit whichUnit, int red, int green, int blue, int alpha)
    {
        //native SetUnitVertexColor takes unit whichUnit, integer red, integer green, integer blue, integer alpha returns nothing
        Raw.SetUnitVertexColor.Invoke(whichUnit, red, green, blue, alpha);
    }

    /// <summary>
    /// The animation name is passed as a managed string, and conversion to the engine's string form
    /// happens inside Raw.
    /// </summary>
    public static void QueueUnitAnimation(JassUnit whichUnit, string whichAnimation)
    {
        //native QueueUnitAnimation takes unit whichUnit, string whichAnimation returns nothing
        Raw.QueueUnitAnimation.Invoke(whichUnit, whichAnimation);
    }

    public static void SetUnitAnimation(JassUnit whichUnit, string whichAnimation)
    {
        //native SetUnitAnimation takes unit whichUnit, string whichAnimation returns nothing
        Raw.SetUnitAnimation.Invoke(whichUnit, whichAnimation);
    }

    public static void SetUnitAnimationByIndex(JassUnit whichUnit, int whichAnimation)
    {
        //native SetUnitAnimationByIndex takes unit whichUnit, integer whichAnimation returns nothing
        Raw.SetUnitAnimationByIndex.Invoke(whichUnit, whichAnimation);
    }

    /// <summary>
    /// The string and the rarity handle are passed through unchanged.
    /// </summary>
    public static void SetUnitAnimationWithRarity(JassUnit whichUnit, string whichAnimation, JassRarityControl rarity)
    {
        //native SetUnitAnimationWithRarity takes unit whichUnit, string whichAnimation, raritycontrol rarity returns nothing
        Raw.SetUnitAnimationWithRarity.Invoke(whichUnit, whichAnimation, rarity);
    }

    /// <summary>
    /// The add flag chooses between adding and removing the given properties, and it is passed
    /// through unchanged.
    /// </summary>
    public static void AddUnitAnimationProperties(JassUnit whichUnit, string animProperties, bool add)
    {
        //native AddUnitAnimationProperties takes unit whichUnit, string animProperties, boolean add returns nothing
        Raw.AddUnitAnimationProperties.Invoke(whichUnit, animProperties, add);
    }

    /// <summary>
    /// This call mixes handle, string and real arguments. Only the three offsets need the pointer
    /// wrapping, while the bone name and target unit are passed as they are.
    /// </summary>
    public static unsafe void SetUnitLookAt(JassUnit whichUnit, string whichBone, JassUnit lookAtTarget, float offsetX, float offsetY, float offsetZ)
    {
        //native SetUnitLookAt takes unit whichUnit, string whichBone, unit lookAtTarget, real offsetX, real offsetY, real offsetZ returns nothing
        Raw.SetUnitLookAt.Invoke(whichUnit, whichBone, lookAtTarget, (JassRealArg)(&offsetX), (JassRealArg)(&offsetY), (JassRealArg)(&offsetZ));
    }

    public static void ResetUnitLookAt(JassUnit whichUnit)
    {
        //native ResetUnitLookAt takes unit whichUnit returns nothing
        Raw.ResetUnitLookAt.Invoke(whichUnit);
    }

    public static void SetUnitRescuable(JassUnit whichUnit, JassPlayer byWhichPlayer, bool flag)
    {
        //native SetUnitRescuable takes unit whichUnit, player byWhichPlayer, boolean flag returns nothing
        Raw.SetUnitRescuable.Invoke(whichUnit, byWhichPlayer, flag);
    }

    /// <summary>
    /// The rescue range is passed as a real pointer to the local parameter.
    /// </summary>
    public static unsafe void SetUnitRescueRange(JassUnit whichUnit, float range)
    {
        //native SetUnitRescueRange takes unit whichUnit, real range returns nothing
        Raw.SetUnitRescueRange.Invoke(whichUnit, (JassRealArg)(&range));
    }

    /// <summary>
    /// The permanent flag is passed through as it is. No validation of newStr happens on this side.
    /// </summary>
    public static void SetHeroStr(JassUnit whichHero, int newStr, bool permanent)
    {
        //native SetHeroStr takes unit whichHero, integer newStr, boolean permanent returns nothing
        Raw.SetHeroStr.Invoke(whichHero, newStr, permanent);
    }

    public static void SetHeroAgi(JassUnit whichHero, int newAgi, bool permanent)
    {
        //native SetHeroAgi takes unit whichHero, integer newAgi, boolean permanent returns nothing
        Raw.SetHeroAgi.Invoke(whichHero, newAgi, permanent);
    }

    public static void SetHeroInt(JassUnit whichHero, int newInt, bool permanent)
    {
        //native SetHeroInt takes unit whichHero, integer newInt, boolean permanent returns nothing
        Raw.SetHeroInt.Invoke(whichHero, newInt, permanent);
    }

    public static int GetHeroStr(JassUnit whichHero, bool includeBonuses)
    {
        //native GetHeroStr takes unit whichHero, boolean includeBonuses returns integer
        return Raw.GetHeroStr.Invoke(whichHero, includeBonuses);
    }

    public static int GetHeroAgi(JassUnit whichHero, bool includeBonuses)
    {
        //native GetHeroAgi takes unit whichHero, boolean includeBonuses returns integer
        return Raw.GetHeroAgi.Invoke(whichHero, includeBonuses);
    }

    public static int GetHeroInt(JassUnit whichHero, bool includeBonuses)
    {
        //native GetHeroInt takes unit whichHero, boolean includeBonuses returns integer
        return Raw.GetHeroInt.Invoke(whichHero, includeBonuses);
    }

    /// <summary>
    /// The level count is passed unchecked, and the native's boolean result is returned.
    /// </summary>
    public static bool UnitStripHeroLevel(JassUnit whichHero, int howManyLevels)
    {
        //native UnitStripHeroLevel takes unit whichHero, integer howManyLevels returns boolean
        return Raw.UnitStripHeroLevel.Invoke(whichHero, howManyLevels);
    }

    public static int GetHeroXP(JassUnit whichHero)
    {
        //native GetHeroXP takes unit whichHero returns integer
        return Raw.GetHeroXP.Invoke(whichHero);
    }

    public static void SetHeroXP(JassUnit whichHero, int newXpVal, bool showEyeCandy)
    {
        //native SetHeroXP takes unit whichHero, integer newXpVal, boolean showEyeCandy returns nothing
        Raw.SetHeroXP.Invoke(whichHero, newXpVal, showEyeCandy);
    }

    public static int GetHeroSkillPoints(JassUnit whichHero)
    {
        //native GetHeroSkillPoints takes unit whichHero returns integer
        return Raw.GetHeroSkillPoints.Invoke(whichHero);
    }

    /// <summary>
    /// The delta is passed unchecked and may be negative, and the native's boolean result is
    /// returned.
    /// </summary>
    public static bool UnitModifySkillPoints(JassUnit whichHero, int skillPointDelta)
    {
        //native UnitModifySkillPoints takes unit whichHero, integer skillPointDelta returns boolean
        return Raw.UnitModifySkillPoints.Invoke(whichHero, skillPointDelta);
    }

    public static void AddHeroXP(JassUnit whichHero, int xpToAdd, bool showEyeCandy)
    {
        //native AddHeroXP takes unit whichHero, integer xpToAdd, boolean showEyeCandy returns nothing
        Raw.AddHeroXP.Invoke(whichHero, xpToAdd, showEyeCandy);
    }

    public static void SetHeroLevel(JassUnit whichHero, int level, bool showEyeCandy)
    {
        //native SetHeroLevel takes unit whichHero, integer level, boolean showEyeCandy returns nothing
        Raw.SetHeroLevel.Invoke(whichHero, level, showEyeCandy);
    }

    public static int GetHeroLevel(JassUnit whichHero)
    {
        //native GetHeroLevel takes unit whichHero returns integer
        return Raw.GetHeroLevel.Invoke(whichHero);
    }

    public static int GetUnitLevel(JassUnit whichUnit)
    {
        //native GetUnitLevel takes unit whichUnit returns integer
        return Raw.GetUnitLevel.Invoke(whichUnit);
    }

    /// <summary>
    /// The string result is returned as converted by Raw.
    /// </summary>
    public static string GetHeroProperName(JassUnit whichHero)
    {
        //native GetHeroProperName takes unit whichHero returns string
        return Raw.GetHeroProperName.Invoke(whichHero);
    }

    public static void SuspendHeroXP(JassUnit whichHero, bool flag)
    {
        //native SuspendHeroXP takes unit whichHero, boolean flag returns nothing
        Raw.SuspendHeroXP.Invoke(whichHero, flag);
    }

    public static bool IsSuspendedXP(JassUnit whichHero)
    {
        //native IsSuspendedXP takes unit whichHero returns boolean
        return Raw.IsSuspendedXP.Invoke(whichHero);
    }

    /// <summary>
    /// The ability code is typed as JassObjectId, although the native declares it as integer.
    /// </summary>
    public static void SelectHeroSkill(JassUnit whichHero, JassObjectId abilcode)
    {
        //native SelectHeroSkill takes unit whichHero, integer abilcode returns nothing
        Raw.SelectHeroSkill.Invoke(whichHero, abilcode);
    }

    /// <summary>
    /// The ability code is typed as JassObjectId, and the level comes back as a plain int.
    /// </summary>
    public static int GetUnitAbilityLevel(JassUnit whichUnit, JassObjectId abilcode)
    {
        //native GetUnitAbilityLevel takes unit whichUnit, integer abilcode returns integer
        return Raw.GetUnitAbilityLevel.Invoke(whichUnit, abilcode);
    }

    /// <summary>
    /// The ability code is typed as JassObjectId, and the native's integer result is passed
    /// straight through.
    /// </summary>
    public static int DecUnitAbilityLevel(JassUnit whichUnit, JassObjectId abilcode)
    {
        //native DecUnitAbilityLevel takes unit whichUnit, integer abilcode returns integer
        return Raw.DecUnitAbilityLevel.Invoke(whichUnit, abilcode);
    }

    /// <summary>
    /// The ability code is typed as JassObjectId, and the native's integer result is passed
    /// straight through.
    /// </summary>
    public static int IncUnitAbilityLevel(JassUnit whichUnit, JassObjectId abilcode)
    {
        //native IncUnitAbilityLevel takes unit whichUnit, integer abilcode returns integer
        return Raw.IncUnitAbilityLevel.Invoke(whichUnit, abilcode);
    }

    /// <summary>
    /// The ability code is typed as JassObjectId. The level argument and the integer result both
    /// stay plain ints.
    /// </summary>
    public static int SetUnitAbilityLevel(JassUnit whichUnit, JassObjectId abilcode, int level)
    {
        //native SetUnitAbilityLevel takes unit whichUnit, integer abilcode, integer level returns integer
        return Raw.SetUnitAbilityLevel.Invoke(whichUnit, abilcode, level);
    }

    /// <summary>
    /// The coordinates are wrapped as real pointers, but the eye-candy flag is a plain bool. The
    /// boolean result is returned unchanged from the native.
    /// </summary>
    public static unsafe bool ReviveHero(JassUnit whichHero, float x, float y, bool doEyecandy)
    {
        //native ReviveHero takes unit whichHero, real x, real y, boolean doEyecandy returns boolean
        return Raw.ReviveHero.Invoke(whichHero, (JassRealArg)(&x), (JassRealArg)(&y), doEyecandy);
    }

    public static bool ReviveHeroLoc(JassUnit whichHero, JassLocation loc, bool doEyecandy)
    {
        //native ReviveHeroLoc takes unit whichHero, location loc, boolean doEyecandy returns boolean
        return Raw.ReviveHeroLoc.Invoke(whichHero, loc, doEyecandy);
    }

    public static void SetUnitExploded(JassUnit whichUnit, bool exploded)
    {
        //native SetUnitExploded takes unit whichUnit, boolean exploded returns nothing
        Raw.SetUnitExploded.Invoke(whichUnit, exploded);
    }

    public static void SetUnitInvulnerable(JassUnit whichUnit, bool flag)
    {
        //native SetUnitInvulnerable takes unit whichUnit, boolean flag returns nothing
        Raw.SetUnitInvulnerable.Invoke(whichUnit, flag);
    }

    public static void PauseUnit(JassUnit whichUnit, bool flag)
    {
        //native PauseUnit takes unit whichUnit, boolean flag returns nothing
        Raw.PauseUnit.Invoke(whichUnit, flag);
    }

    /// <summary>
    /// The parameter is named whichHero, but any unit handle is accepted.
    /// </summary>
    public static bool IsUnitPaused(JassUnit whichHero)
    {
        //native IsUnitPaused takes unit whichHero returns boolean
        return Raw.IsUnitPaused.Invoke(whichHero);
    }

    public static void SetUnitPathing(JassUnit whichUnit, bool flag)
    {
        //native SetUnitPathing takes unit whichUnit, boolean flag returns nothing
        Raw.SetUnitPathing.Invoke(whichUnit, flag);
    }

    public static void ClearSelection()
    {
        //native ClearSelection takes nothing returns nothing
        Raw.ClearSelection.Invoke();
    }

    public static void SelectUnit(JassUnit whichUnit, bool flag)
    {
        //native SelectUnit takes unit whichUnit, boolean flag returns nothing
        Raw.SelectUnit.Invoke(whichUnit, flag);
    }

    public static int GetUnitPointValue(JassUnit whichUnit)
    {
        //native GetUnitPointValue takes unit whichUnit returns integer
        return Raw.GetUnitPointValue.Invoke(whichUnit);
    }

    /// <summary>
    /// The unit type here is a plain int rather than JassObjectId, unlike GetFoodMade and
    /// GetFoodUsed below.
    /// </summary>
    public static int GetUnitPointValueByType(int unitType)
    {
        //native GetUnitPointValueByType takes integer unitType returns integer
        return Raw.GetUnitPointValueByType.Invoke(unitType);
    }

    public static bool UnitAddItem(JassUnit whichUnit, JassItem whichItem)
    {
        //native UnitAddItem takes unit whichUnit, item whichItem returns boolean
        return Raw.UnitAddItem.Invoke(whichUnit, whichItem);
    }

    /// <summary>
    /// The item id is typed as JassObjectId, and the returned item handle comes straight from the
    /// native.
    /// </summary>
    public static JassItem UnitAddItemById(JassUnit whichUnit, JassObjectId itemId)
    {
        //native UnitAddItemById takes unit whichUnit, integer itemId returns item
        return Raw.UnitAddItemById.Invoke(whichUnit, itemId);
    }

    /// <summary>
    /// The item id is typed as JassObjectId, and the slot is passed as a plain int.
    /// </summary>
    public static bool UnitAddItemToSlotById(JassUnit whichUnit, JassObjectId itemId, int itemSlot)
    {
        //native UnitAddItemToSlotById takes unit whichUnit, integer itemId, integer itemSlot returns boolean
        return Raw.UnitAddItemToSlotById.Invoke(whichUnit, itemId, itemSlot);
    }

    public static void UnitRemoveItem(JassUnit whichUnit, JassItem whichItem)
    {
        //native UnitRemoveItem takes unit whichUnit, item whichItem returns nothing
        Raw.UnitRemoveItem.Invoke(whichUnit, whichItem);
    }

    public static JassItem UnitRemoveItemFromSlot(JassUnit whichUnit, int itemSlot)
    {
        //native UnitRemoveItemFromSlot takes unit whichUnit, integer itemSlot returns item
        return Raw.UnitRemoveItemFromSlot.Invoke(whichUnit, itemSlot);
    }

    public static bool UnitHasItem(JassUnit whichUnit, JassItem whichItem)
    {
        //native UnitHasItem takes unit whichUnit, item whichItem returns boolean
        return Raw.UnitHasItem.Invoke(whichUnit, whichItem);
    }

    public static JassItem UnitItemInSlot(JassUnit whichUnit, int itemSlot)
    {
        //native UnitItemInSlot takes unit whichUnit, integer itemSlot returns item
        return Raw.UnitItemInSlot.Invoke(whichUnit, itemSlot);
    }

    public static int UnitInventorySize(JassUnit whichUnit)
    {
        //native UnitInventorySize takes unit whichUnit returns integer
        return Raw.UnitInventorySize.Invoke(whichUnit);
    }

    /// <summary>
    /// X and Y are wrapped as real pointers to this method's parameters. The boolean result from
    /// the native is returned unchanged.
    /// </summary>
    public static unsafe bool UnitDropItemPoint(JassUnit whichUnit, JassItem whichItem, float x, float y)
    {
        //native UnitDropItemPoint takes unit whichUnit, item whichItem, real x, real y returns boolean
        return Raw.UnitDropItemPoint.Invoke(whichUnit, whichItem, (JassRealArg)(&x), (JassRealArg)(&y));
    }

    public static bool UnitDropItemSlot(JassUnit whichUnit, JassItem whichItem, int slot)
    {
        //native UnitDropItemSlot takes unit whichUnit, item whichItem, integer slot returns boolean
        return Raw.UnitDropItemSlot.Invoke(whichUnit, whichItem, slot);
    }

    public static bool UnitDropItemTarget(JassUnit whichUnit, JassItem whichItem, JassWidget target)
    {
        //native UnitDropItemTarget takes unit whichUnit, item whichItem, widget target returns boolean
        return Raw.UnitDropItemTarget.Invoke(whichUnit, whichItem, target);
    }

    public static bool UnitUseItem(JassUnit whichUnit, JassItem whichItem)
    {
        //native UnitUseItem takes unit whichUnit, item whichItem returns boolean
        return Raw.UnitUseItem.Invoke(whichUnit, whichItem);
    }

    /// <summary>
    /// X and Y are wrapped as real pointers here too. Any reordering of the parameters must keep
    /// the native order of unit, item, x, y.
    /// </summary>
    public static unsafe bool UnitUseItemPoint(JassUnit whichUnit, JassItem whichItem, float x, float y)
    {
        //native UnitUseItemPoint takes unit whichUnit, item whichItem, real x, real y returns boolean
        return Raw.UnitUseItemPoint.Invoke(whichUnit, whichItem, (JassRealArg)(&x), (JassRealArg)(&y));
    }

    public static bool UnitUseItemTarget(JassUnit whichUnit, JassItem whichItem, JassWidget target)
    {
        //native UnitUseItemTarget takes unit whichUnit, item whichItem, widget target returns boolean
        return Raw.UnitUseItemTarget.Invoke(whichUnit, whichItem, target);
    }

    public static float GetUnitX(JassUnit whichUnit)
    {
        //native GetUnitX takes unit whichUnit returns real
        return Raw.GetUnitX.Invoke(whichUnit);
    }

    public static float GetUnitY(JassUnit whichUnit)
    {
        //native GetUnitY takes unit whichUnit returns real
        return Raw.GetUnitY.Invoke(whichUnit);
    }

    public static JassLocation GetUnitLoc(JassUnit whichUnit)
    {
        //native GetUnitLoc takes unit whichUnit returns location
        return Raw.GetUnitLoc.Invoke(whichUnit);
    }

    public static float GetUnitFacing(JassUnit whichUnit)
    {
        //native GetUnitFacing takes unit whichUnit returns real
        return Raw.GetUnitFacing.Invoke(whichUnit);
    }

    public static float GetUnitMoveSpeed(JassUnit whichUnit)
    {
        //native GetUnitMoveSpeed takes unit whichUnit returns real
        return Raw.GetUnitMoveSpeed.Invoke(whichUnit);
    }

    public static float GetUnitDefaultMoveSpeed(JassUnit whichUnit)
    {
        //native GetUnitDefaultMoveSpeed takes unit whichUnit returns real
        return Raw.GetUnitDefaultMoveSpeed.Invoke(whichUnit);
    }

    /// <summary>
    /// The unit state handle picks which real value the native reads. The float is returned
    /// unchanged.
    /// </summary>
    public static float GetUnitState(JassUnit whichUnit, JassUnitState whichUnitState)
    {
        //native GetUnitState takes unit whichUnit, unitstate whichUnitState returns real
        return Raw.GetUnitState.Invoke(whichUnit, whichUnitState);
    }

    public static JassPlayer GetOwningPlayer(JassUnit whichUnit)
    {
        //native GetOwningPlayer takes unit whichUnit returns player
        return Raw.GetOwningPlayer.Invoke(whichUnit);
    }

    /// <summary>
    /// The native's integer result is returned typed as JassObjectId.
    /// </summary>
    public static JassObjectId GetUnitTypeId(JassUnit whichUnit)
    {
        //native GetUnitTypeId takes unit whichUnit returns integer
        return Raw.GetUnitTypeId.Invoke(whichUnit);
    }

    public static JassRace GetUnitRace(JassUnit whichUnit)
    {
        //native GetUnitRace takes unit whichUnit returns race
        return Raw.GetUnitRace.Invoke(whichUnit);
    }

    public static string GetUnitName(JassUnit whichUnit)
    {
        //native GetUnitName takes unit whichUnit returns string
        return Raw.GetUnitName.Invoke(whichUnit);
    }

    public static int GetUnitFoodUsed(JassUnit whichUnit)
    {
        //native GetUnitFoodUsed takes unit whichUnit returns integer
        return Raw.GetUnitFoodUsed.Invoke(whichUnit);
    }

    public static int GetUnitFoodMade(JassUnit whichUnit)
    {
        //native GetUnitFoodMade takes unit whichUnit returns integer
        return Raw.GetUnitFoodMade.Invoke(whichUnit);
    }

    /// <summary>
    /// The unit id is typed as JassObjectId, even though the native declares an integer.
    /// </summary>
    public static int GetFoodMade(JassObjectId unitId)
    {
        //native GetFoodMade takes integer unitId returns integer
        return Raw.GetFoodMade.Invoke(unitId);
    }

    /// <summary>
    /// The unit id is typed as JassObjectId, even though the native declares an integer.
    /// </summary>
    public static int GetFoodUsed(JassObjectId unitId)
    {
        //native GetFoodUsed takes integer unitId returns integer
        return Raw.GetFoodUsed.Invoke(unitId);
    }

    public static void SetUnitUseFood(JassUnit whichUnit, bool useFood)
    {
        //native SetUnitUseFood takes unit whichUnit, boolean useFood returns nothing
        Raw.SetUnitUseFood.Invoke(whichUnit, useFood);
    }

    /// <summary>
    /// The location handle comes straight from the native.
    /// </summary>
    public static JassLocation GetUnitRallyPoint(JassUnit whichUnit)
    {
        //native GetUnitRallyPoint takes unit whichUnit returns location
        return Raw.GetUnitRallyPoint.Invoke(whichUnit);
    }

    public static JassUnit GetUnitRallyUnit(JassUnit whichUnit)
    {
        //native GetUnitRallyUnit takes unit whichUnit returns unit
        return Raw.GetUnitRallyUnit.Invoke(whichUnit);
    }

    public static JassDestructable GetUnitRallyDestructable(JassUnit whichUnit)
    {
        //native GetUnitRallyDestructable takes unit whichUnit returns destructable
        return Raw.GetUnitRallyDestructable.Invoke(whichUnit);
    }

    public static bool IsUnitInGroup(JassUnit whichUnit, JassGroup whichGroup)
    {
        //native IsUnitInGroup takes unit whichUnit, group whichGroup returns boolean
        return Raw.IsUnitInGroup.Invoke(whichUnit, whichGroup);
    }

    public static bool IsUnitInForce(JassUnit whichUnit, JassForce whichForce)
    {
        //native IsUnitInForce takes unit whichUnit, force whichForce returns boolean
        return Raw.IsUnitInForce.Invoke(whichUnit, whichForce);
    }

    public static bool IsUnitOwnedByPlayer(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitOwnedByPlayer takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitOwnedByPlayer.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitAlly(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitAlly takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitAlly.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitEnemy(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitEnemy takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitEnemy.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitVisible(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitVisible takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitVisible.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitDetected(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitDetected takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitDetected.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitInvisible(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitInvisible takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitInvisible.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitFogged(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitFogged takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitFogged.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitMasked(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitMasked takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitMasked.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitSelected(JassUnit whichUnit, JassPlayer whichPlayer)
    {
        //native IsUnitSelected takes unit whichUnit, player whichPlayer returns boolean
        return Raw.IsUnitSelected.Invoke(whichUnit, whichPlayer);
    }

    public static bool IsUnitRace(JassUnit whichUnit, JassRace whichRace)
    {
        //native IsUnitRace takes unit whichUnit, race whichRace returns boolean
        return Raw.IsUnitRace.Invoke(whichUnit, whichRace);
    }

    public static bool IsUnitType(JassUnit whichUnit, JassUnitType whichUnitType)
    {
        //native IsUnitType takes unit whichUnit, unittype whichUnitType returns boolean
        return Raw.IsUnitType.Invoke(whichUnit, whichUnitType);
    }

    public static bool IsUnit(JassUnit whichUnit, JassUnit whichSpecifiedUnit)
    {
        //native IsUnit takes unit whichUnit, unit whichSpecifiedUnit returns boolean
        return Raw.IsUnit.Invoke(whichUnit, whichSpecifiedUnit);
    }

    /// <summary>
    /// The distance travels as a real pointer, while both units are passed as handles.
    /// </summary>
    public static unsafe bool IsUnitInRange(JassUnit whichUnit, JassUnit otherUnit, float distance)
    {
        //native IsUnitInRange takes unit whichUnit, unit otherUnit, real distance returns boolean
        return Raw.IsUnitInRange.Invoke(whichUnit, otherUnit, (JassRealArg)(&distance));
    }

    /// <summary>
    /// All three reals, x, y and distance, are wrapped separately, each pointing at its own
    /// parameter.
    /// </summary>
    public static unsafe bool IsUnitInRangeXY(JassUnit whichUnit, float x, float y, float distance)
    {
        //native IsUnitInRangeXY takes unit whichUnit, real x, real y, real distance returns boolean
        return Raw.IsUnitInRangeXY.Invoke(whichUnit, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&distance));
    }
}
