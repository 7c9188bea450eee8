/*
 * Exposes unit, order, shop-stock and player queries as typed static methods. Each method is a
 * single expression that forwards its arguments to the same-named entry under Raw and returns that
 * entry's result unchanged. No method keeps state, checks its arguments or converts a value on the
 * way. Handles, ints, bools and strings are passed by value, while every float parameter is passed
 * as the address of the method's own parameter copy, which is why the class is unsafe. Float
 * results, as from the waygate getters, come back by value.
 */
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

public static unsafe partial class Native
{
    /// <summary>
    /// The &amp;distance pointer targets this method's own parameter slot on the stack, so no fixed
    /// statement is needed, but it is valid only while Invoke runs; the same holds for every float
    /// passed by address below.
    /// </summary>
    public static bool IsUnitInRangeLoc(JassUnit whichUnit, JassLocation whichLocation, float distance) => Raw.IsUnitInRangeLoc.Invoke(whichUnit, whichLocation, &distance);
    public static bool IsUnitHidden(JassUnit whichUnit) => Raw.IsUnitHidden.Invoke(whichUnit);
    public static bool IsUnitIllusion(JassUnit whichUnit) => Raw.IsUnitIllusion.Invoke(whichUnit);
    public static bool IsUnitInTransport(JassUnit whichUnit, JassUnit whichTransport) => Raw.IsUnitInTransport.Invoke(whichUnit, whichTransport);
    public static bool IsUnitLoaded(JassUnit whichUnit) => Raw.IsUnitLoaded.Invoke(whichUnit);
    /// <summary>
    /// Unlike the checks above, this one and IsUnitIdType query by type id (JassObjectId) rather
    /// than by a unit handle.
    /// </summary>
    public static bool IsHeroUnitId(JassObjectId unitId) => Raw.IsHeroUnitId.Invoke(unitId);
    public static bool IsUnitIdType(JassObjectId unitId, JassUnitType whichUnitType) => Raw.IsUnitIdType.Invoke(unitId, whichUnitType);
    public static void UnitShareVision(JassUnit whichUnit, JassPlayer whichPlayer, bool share) => Raw.UnitShareVision.Invoke(whichUnit, whichPlayer, share);
    public static void UnitSuspendDecay(JassUnit whichUnit, bool suspend) => Raw.UnitSuspendDecay.Invoke(whichUnit, suspend);
    public static bool UnitAddType(JassUnit whichUnit, JassUnitType whichUnitType) => Raw.UnitAddType.Invoke(whichUnit, whichUnitType);
    public static bool UnitRemoveType(JassUnit whichUnit, JassUnitType whichUnitType) => Raw.UnitRemoveType.Invoke(whichUnit, whichUnitType);
    public static bool UnitAddAbility(JassUnit whichUnit, JassObjectId abilityId) => Raw.UnitAddAbility.Invoke(whichUnit, abilityId);
    public static bool UnitRemoveAbility(JassUnit whichUnit, JassObjectId abilityId) => Raw.UnitRemoveAbility.Invoke(whichUnit, abilityId);
    /// <summary>
    /// The permanent flag sits between the unit and the ability id here, unlike UnitAddAbility and
    /// UnitRemoveAbility, and is forwarded in that same order.
    /// </summary>
    public static bool UnitMakeAbilityPermanent(JassUnit whichUnit, bool permanent, JassObjectId abilityId) => Raw.UnitMakeAbilityPermanent.Invoke(whichUnit, permanent, abilityId);
    public static void UnitRemoveBuffs(JassUnit whichUnit, bool removePositive, bool removeNegative) => Raw.UnitRemoveBuffs.Invoke(whichUnit, removePositive, removeNegative);

    /// <summary>
    /// The seven bool filters are forwarded positionally in declared order; because they share one
    /// type, swapping two of them at a call site or here still compiles but sets a different
    /// filter.
    /// </summary>
    public static void UnitRemoveBuffsEx(
        JassUnit whichUnit,
        bool removePositive,
        bool removeNegative,
        bool magic,
        bool physical,
        bool timedLife,
        bool aura,
        bool autoDispel
    ) => Raw.UnitRemoveBuffsEx.Invoke(
        whichUnit,
        removePositive,
        removeNegative,
        magic,
        physical,
        timedLife,
        aura,
        autoDispel
    );

    /// <summary>
    /// Takes the same seven flags, with the same names and order, as UnitRemoveBuffsEx, so one set
    /// of flag values can be used for checking, counting and removing.
    /// </summary>
    public static bool UnitHasBuffsEx(
        JassUnit whichUnit,
        bool removePositive,
        bool removeNegative,
        bool magic,
        bool physical,
        bool timedLife,
        bool aura,
        bool autoDispel
    ) => Raw.UnitHasBuffsEx.Invoke(
        whichUnit,
        removePositive,
        removeNegative,
        magic,
        physical,
        timedLife,
        aura,
        autoDispel
    );

    /// <summary>
    /// Same flag list as the two methods above, but yields Raw's count as an int instead of a bool
    /// or nothing.
    /// </summary>
    public static int UnitCountBuffsEx(
        JassUnit whichUnit,
        bool removePositive,
        bool removeNegative,
        bool magic,
        bool physical,
        bool timedLife,
        bool aura,
        bool autoDispel
    ) => Raw.UnitCountBuffsEx.Invoke(
        whichUnit,
        removePositive,
        removeNegative,
        magic,
        physical,
        timedLife,
        aura,
        autoDispel
    );

    /// <summary>
    /// Each setter in this sleep group has a matching read-back query, UnitCanSleep for
    /// UnitAddSleep and UnitCanSleepPerm for UnitAddSleepPerm; nothing here links the two calls.
    /// </summary>
    public static void UnitAddSleep(JassUnit whichUnit, bool add) => Raw.UnitAddSleep.Invoke(whichUnit, add);
    public static bool UnitCanSleep(JassUnit whichUnit) => Raw.UnitCanSleep.Invoke(whichUnit);
    public static void UnitAddSleepPerm(JassUnit whichUnit, bool add) => Raw.UnitAddSleepPerm.Invoke(whichUnit, add);
    public static bool UnitCanSleepPerm(JassUnit whichUnit) => Raw.UnitCanSleepPerm.Invoke(whichUnit);
    public static bool UnitIsSleeping(JassUnit whichUnit) => Raw.UnitIsSleeping.Invoke(whichUnit);
    public static void UnitWakeUp(JassUnit whichUnit) => Raw.UnitWakeUp.Invoke(whichUnit);
    /// <summary>
    /// The buff id is a plain int here, while ability and unit type ids elsewhere in this class use
    /// JassObjectId; duration goes by address like the other floats.
    /// </summary>
    public static void UnitApplyTimedLife(JassUnit whichUnit, int buffId, float duration) => Raw.UnitApplyTimedLife.Invoke(whichUnit, buffId, &duration);
    public static bool UnitIgnoreAlarm(JassUnit whichUnit, bool flag) => Raw.UnitIgnoreAlarm.Invoke(whichUnit, flag);
    public static bool UnitIgnoreAlarmToggled(JassUnit whichUnit) => Raw.UnitIgnoreAlarmToggled.Invoke(whichUnit);
    public static void UnitResetCooldown(JassUnit whichUnit) => Raw.UnitResetCooldown.Invoke(whichUnit);
    /// <summary>
    /// Percentages are forwarded with no clamping, so a value such as 150 or -10 reaches Raw
    /// exactly as given.
    /// </summary>
    public static void UnitSetConstructionProgress(JassUnit whichUnit, int constructionPercentage) => Raw.UnitSetConstructionProgress.Invoke(whichUnit, constructionPercentage);
    public static void UnitSetUpgradeProgress(JassUnit whichUnit, int upgradePercentage) => Raw.UnitSetUpgradeProgress.Invoke(whichUnit, upgradePercentage);
    public static void UnitPauseTimedLife(JassUnit whichUnit, bool flag) => Raw.UnitPauseTimedLife.Invoke(whichUnit, flag);
    public static void UnitSetUsesAltIcon(JassUnit whichUnit, bool flag) => Raw.UnitSetUsesAltIcon.Invoke(whichUnit, flag);

    /// <summary>
    /// All five floats (delay, radius, x, y, amount) are passed by address in that order, and the
    /// flags and the attack, damage and weapon types by value; the bool result is Raw's, unchanged.
    /// </summary>
    public static bool UnitDamagePoint(
        JassUnit whichUnit,
        float delay,
        float radius,
        float x,
        float y,
        float amount,
        bool attack,
        bool ranged,
        JassAttackType attackType,
        JassDamageType damageType,
        JassWeaponType weaponType
    ) => Raw.UnitDamagePoint.Invoke(
        whichUnit,
        &delay,
        &radius,
        &x,
        &y,
        &amount,
        attack,
        ranged,
        attackType,
        damageType,
        weaponType
    );

    /// <summary>
    /// Only amount travels by pointer here; the target is typed as JassWidget, so any widget handle
    /// is accepted and passed straight through.
    /// </summary>
    public static bool UnitDamageTarget(
        JassUnit whichUnit,
        JassWidget target,
        float amount,
        bool attack,
        bool ranged,
        JassAttackType attackType,
        JassDamageType damageType,
        JassWeaponType weaponType
    ) => Raw.UnitDamageTarget.Invoke(
        whichUnit,
        target,
        &amount,
        attack,
        ranged,
        attackType,
        damageType,
        weaponType
    );

    /// <summary>
    /// String-named orders and their ById twins reach the same kind of Raw entry, differing only in
    /// how the order is identified; the int form matches what GetUnitCurrentOrder returns.
    /// </summary>
    public static bool IssueImmediateOrder(JassUnit whichUnit, string order) => Raw.IssueImmediateOrder.Invoke(whichUnit, order);
    public static bool IssueImmediateOrderById(JassUnit whichUnit, int order) => Raw.IssueImmediateOrderById.Invoke(whichUnit, order);
    /// <summary>
    /// The x/y forms pass coordinates by address, whereas the Loc forms pass a location handle and
    /// take no pointers at all.
    /// </summary>
    public static bool IssuePointOrder(JassUnit whichUnit, string order, float x, float y) => Raw.IssuePointOrder.Invoke(whichUnit, order, &x, &y);
    public static bool IssuePointOrderLoc(JassUnit whichUnit, string order, JassLocation whichLocation) => Raw.IssuePointOrderLoc.Invoke(whichUnit, order, whichLocation);
    public static bool IssuePointOrderById(JassUnit whichUnit, int order, float x, float y) => Raw.IssuePointOrderById.Invoke(whichUnit, order, &x, &y);
    public static bool IssuePointOrderByIdLoc(JassUnit whichUnit, int order, JassLocation whichLocation) => Raw.IssuePointOrderByIdLoc.Invoke(whichUnit, order, whichLocation);
    public static bool IssueTargetOrder(JassUnit whichUnit, string order, JassWidget targetWidget) => Raw.IssueTargetOrder.Invoke(whichUnit, order, targetWidget);
    public static bool IssueTargetOrderById(JassUnit whichUnit, int order, JassWidget targetWidget) => Raw.IssueTargetOrderById.Invoke(whichUnit, order, targetWidget);

    /// <summary>
    /// The Instant variants take the extra instantTargetWidget as the last argument, after either
    /// the x/y pair or the main target widget.
    /// </summary>
    public static bool IssueInstantPointOrder(
        JassUnit whichUnit,
        string order,
        float x,
        float y,
        JassWidget instantTargetWidget
    ) => Raw.IssueInstantPointOrder.Invoke(whichUnit, order, &x, &y, instantTargetWidget);

    public static bool IssueInstantPointOrderById(
        JassUnit whichUnit,
        int order,
        float x,
        float y,
        JassWidget instantTargetWidget
    ) => Raw.IssueInstantPointOrderById.Invoke(whichUnit, order, &x, &y, instantTargetWidget);

    public static bool IssueInstantTargetOrder(
        JassUnit whichUnit,
        string order,
        JassWidget targetWidget,
        JassWidget instantTargetWidget
    ) => Raw.IssueInstantTargetOrder.Invoke(whichUnit, order, targetWidget, instantTargetWidget);

    public static bool IssueInstantTargetOrderById(
        JassUnit whichUnit,
        int order,
        JassWidget targetWidget,
        JassWidget instantTargetWidget
    ) => Raw.IssueInstantTargetOrderById.Invoke(whichUnit, order, targetWidget, instantTargetWidget);

    /// <summary>
    /// whichPeon is the unit told to build; the structure is named either by string or by
    /// JassObjectId, and the build spot goes by address.
    /// </summary>
    public static bool IssueBuildOrder(JassUnit whichPeon, string unitToBuild, float x, float y) => Raw.IssueBuildOrder.Invoke(whichPeon, unitToBuild, &x, &y);
    public static bool IssueBuildOrderById(JassUnit whichPeon, JassObjectId unitId, float x, float y) => Raw.IssueBuildOrderById.Invoke(whichPeon, unitId, &x, &y);

    /// <summary>
    /// The neutral-order group puts the issuing player first, then the neutral structure, then the
    /// string or JassObjectId naming what to build, followed by an optional point or target.
    /// </summary>
    public static bool IssueNeutralImmediateOrder(JassPlayer forWhichPlayer, JassUnit neutralStructure, string unitToBuild) => Raw.IssueNeutralImmediateOrder.Invoke(forWhichPlayer, neutralStructure, unitToBuild);
    public static bool IssueNeutralImmediateOrderById(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassObjectId unitId) => Raw.IssueNeutralImmediateOrderById.Invoke(forWhichPlayer, neutralStructure, unitId);
    public static bool IssueNeutralPointOrder(JassPlayer forWhichPlayer, JassUnit neutralStructure, string unitToBuild, float x, float y) => Raw.IssueNeutralPointOrder.Invoke(forWhichPlayer, neutralStructure, unitToBuild, &x, &y);
    public static bool IssueNeutralPointOrderById(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassObjectId unitId, float x, float y) => Raw.IssueNeutralPointOrderById.Invoke(forWhichPlayer, neutralStructure, unitId, &x, &y);
    public static bool IssueNeutralTargetOrder(JassPlayer forWhichPlayer, JassUnit neutralStructure, string unitToBuild, JassWidget target) => Raw.IssueNeutralTargetOrder.Invoke(forWhichPlayer, neutralStructure, unitToBuild, target);
    public static bool IssueNeutralTargetOrderById(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassObjectId unitId, JassWidget target) => Raw.IssueNeutralTargetOrderById.Invoke(forWhichPlayer, neutralStructure, unitId, target);
    /// <summary>
    /// Returns the order as an int, the same form taken by the ById issue methods above.
    /// </summary>
    public static int GetUnitCurrentOrder(JassUnit whichUnit) => Raw.GetUnitCurrentOrder.Invoke(whichUnit);
    /// <summary>
    /// SetResourceAmount replaces the amount and AddResourceAmount forwards a delta; neither checks
    /// sign or range, so a negative value reaches Raw as is.
    /// </summary>
    public static void SetResourceAmount(JassUnit whichUnit, int amount) => Raw.SetResourceAmount.Invoke(whichUnit, amount);
    public static void AddResourceAmount(JassUnit whichUnit, int amount) => Raw.AddResourceAmount.Invoke(whichUnit, amount);
    public static int GetResourceAmount(JassUnit whichUnit) => Raw.GetResourceAmount.Invoke(whichUnit);
    /// <summary>
    /// The getters return their floats by value, while WaygateSetDestination passes its coordinates
    /// by address, so reading and writing a destination use different conventions.
    /// </summary>
    public static float WaygateGetDestinationX(JassUnit waygate) => Raw.WaygateGetDestinationX.Invoke(waygate);
    public static float WaygateGetDestinationY(JassUnit waygate) => Raw.WaygateGetDestinationY.Invoke(waygate);
    public static void WaygateSetDestination(JassUnit waygate, float x, float y) => Raw.WaygateSetDestination.Invoke(waygate, &x, &y);
    public static void WaygateActivate(JassUnit waygate, bool activate) => Raw.WaygateActivate.Invoke(waygate, activate);
    public static bool WaygateIsActive(JassUnit waygate) => Raw.WaygateIsActive.Invoke(waygate);

    /// <summary>
    /// The All variants take no unit, while the others target one unit; currentStock and stockMax
    /// are forwarded unchecked, so for example 5 and 2 reach Raw as 5 and 2.
    /// </summary>
    public static void AddItemToAllStock(JassObjectId itemId, int currentStock, int stockMax) => Raw.AddItemToAllStock.Invoke(itemId, currentStock, stockMax);
    public static void AddItemToStock(JassUnit whichUnit, JassObjectId itemId, int currentStock, int stockMax) => Raw.AddItemToStock.Invoke(whichUnit, itemId, currentStock, stockMax);
    public static void AddUnitToAllStock(JassObjectId unitId, int currentStock, int stockMax) => Raw.AddUnitToAllStock.Invoke(unitId, currentStock, stockMax);
    public static void AddUnitToStock(JassUnit whichUnit, JassObjectId unitId, int currentStock, int stockMax) => Raw.AddUnitToStock.Invoke(whichUnit, unitId, currentStock, stockMax);
    public static void RemoveItemFromAllStock(JassObjectId itemId) => Raw.RemoveItemFromAllStock.Invoke(itemId);
    public static void RemoveItemFromStock(JassUnit whichUnit, JassObjectId itemId) => Raw.RemoveItemFromStock.Invoke(whichUnit, itemId);
    public static void RemoveUnitFromAllStock(JassObjectId unitId) => Raw.RemoveUnitFromAllStock.Invoke(unitId);
    public static void RemoveUnitFromStock(JassUnit whichUnit, JassObjectId unitId) => Raw.RemoveUnitFromStock.Invoke(whichUnit, unitId);
    /// <summary>
    /// Slot counts are plain ints passed through; the All forms take only the count, the others
    /// also a unit.
    /// </summary>
    public static void SetAllItemTypeSlots(int slots) => Raw.SetAllItemTypeSlots.Invoke(slots);
    public static void SetAllUnitTypeSlots(int slots) => Raw.SetAllUnitTypeSlots.Invoke(slots);
    public static void SetItemTypeSlots(JassUnit whichUnit, int slots) => Raw.SetItemTypeSlots.Invoke(whichUnit, slots);
    public static void SetUnitTypeSlots(JassUnit whichUnit, int slots) => Raw.SetUnitTypeSlots.Invoke(whichUnit, slots);

    /// <summary>
    /// Nothing is cached in this class; each Get reads back through Raw whatever the matching Set
    /// last stored.
    /// </summary>
    public static int GetUnitUserData(JassUnit whichUnit) => Raw.GetUnitUserData.Invoke(whichUnit);
    public static void SetUnitUserData(JassUnit whichUnit, int data) => Raw.SetUnitUserData.Invoke(whichUnit, data);

    /// <summary>
    /// The player number is forwarded without a range check, and each call invokes Raw afresh, with
    /// no lookup table kept here.
    /// </summary>
    public static JassPlayer Player(int number) => Raw.Player.Invoke(number);
    public static JassPlayer GetLocalPlayer() => Raw.GetLocalPlayer.Invoke();
    public static bool IsPlayerAlly(JassPlayer whichPlayer, JassPlayer otherPlayer) => Raw.IsPlayerAlly.Invoke(whichPlayer, otherPlayer);
    public static bool IsPlayerEnemy(JassPlayer whichPlayer, JassPlayer otherPlayer) => Raw.IsPlayerEnemy.Invoke(whichPlayer, otherPlayer);
    public static bool IsPlayerInForce(JassPlayer whichPlayer, JassForce whichForce) => Raw.IsPlayerInForce.Invoke(whichPlayer, whichForce);
    public static bool IsPlayerObserver(JassPlayer whichPlayer) => Raw.IsPlayerObserver.Invoke(whichPlayer);
    /// <summary>
    /// Visible, fogged and masked checks each come in two forms: one takes x/y by address, and the
    /// Location form takes a handle instead.
    /// </summary>
    public static bool IsVisibleToPlayer(float x, float y, JassPlayer whichPlayer) => Raw.IsVisibleToPlayer.Invoke(&x, &y, whichPlayer);
    public static bool IsLocationVisibleToPlayer(JassLocation whichLocation, JassPlayer whichPlayer) => Raw.IsLocationVisibleToPlayer.Invoke(whichLocation, whichPlayer);
    public static bool IsFoggedToPlayer(float x, float y, JassPlayer whichPlayer) => Raw.IsFoggedToPlayer.Invoke(&x, &y, whichPlayer);
    public static bool IsLocationFoggedToPlayer(JassLocation whichLocation, JassPlayer whichPlayer) => Raw.IsLocationFoggedToPlayer.Invoke(whichLocation, whichPlayer);
    public static bool IsMaskedToPlayer(float x, float y, JassPlayer whichPlayer) => Raw.IsMaskedToPlayer.Invoke(&x, &y, whichPlayer);
    public static bool IsLocationMaskedToPlayer(JassLocation whichLocation, JassPlayer whichPlayer) => Raw.IsLocationMaskedToPlayer.Invoke(whichLocation, whichPlayer);
}
