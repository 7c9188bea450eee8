/*
 * Each static method forwards its arguments to the same-named member of Raw through Invoke,
 * converting them into JASS argument types and converting the result back. Integers go in as
 * JassInteger, strings as JassStringArg and bools as JassBoolean. Floats go in as the address of
 * the method's own parameter wrapped in JassRealArg, which is why those methods are unsafe. Handle
 * and enum types such as JassPlayer, JassTimer or JassGameType pass through unchanged, and results
 * are either cast to int, float, string or bool or returned as the JASS type. The class holds no
 * fields, so any ordering between calls comes only from the handles, as when a JassTimer from
 * CreateTimer is later given to TimerStart or DestroyTimer.
 */
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;


namespace BRASANIA.Warcraft3;

public static partial class Native {
    /// <summary>
    /// The result is returned without an explicit cast, so Invoke's result for this entry is
    /// already JassMouseButtonType or converts to it implicitly, unlike the int-returning wrappers
    /// below.
    /// </summary>
    public static JassMouseButtonType ConvertMouseButtonType(int i) {
        return Raw.ConvertMouseButtonType.Invoke((JassInteger)i);
    }

    /// <summary>
    /// OrderId and OrderId2String go in opposite directions: the int returned here is the kind of
    /// value the ById order methods further down take.
    /// </summary>
    public static int OrderId(string orderIdString) {
        return (int)Raw.OrderId.Invoke((JassStringArg)orderIdString);
    }

    public static string OrderId2String(int orderId) {
        return (string)Raw.OrderId2String.Invoke((JassInteger)orderId);
    }

    /// <summary>
    /// Unlike AbilityId, this returns JassObjectId itself, so the value can go straight into
    /// UnitId2String or GetObjectName with no conversion.
    /// </summary>
    public static JassObjectId UnitId(string unitIdString) {
        return Raw.UnitId.Invoke((JassStringArg)unitIdString);
    }

    public static string UnitId2String(JassObjectId unitId) {
        return (string)Raw.UnitId2String.Invoke(unitId);
    }

    public static int AbilityId(string abilityIdString) {
        return (int)Raw.AbilityId.Invoke((JassStringArg)abilityIdString);
    }

    public static string AbilityId2String(JassObjectId abilityId) {
        return (string)Raw.AbilityId2String.Invoke(abilityId);
    }

    public static string GetObjectName(JassObjectId objectId) {
        return (string)Raw.GetObjectName.Invoke(objectId);
    }

    /// <summary>
    /// These parameterless getters pass nothing to Invoke and only cast its result to int.
    /// </summary>
    public static int GetBJMaxPlayers() {
        return (int)Raw.GetBJMaxPlayers.Invoke();
    }

    public static int GetBJPlayerNeutralVictim() {
        return (int)Raw.GetBJPlayerNeutralVictim.Invoke();
    }

    public static int GetBJPlayerNeutralExtra() {
        return (int)Raw.GetBJPlayerNeutralExtra.Invoke();
    }

    public static int GetBJMaxPlayerSlots() {
        return (int)Raw.GetBJMaxPlayerSlots.Invoke();
    }

    public static int GetPlayerNeutralPassive() {
        return (int)Raw.GetPlayerNeutralPassive.Invoke();
    }

    public static int GetPlayerNeutralAggressive() {
        return (int)Raw.GetPlayerNeutralAggressive.Invoke();
    }

    /// <summary>
    /// Taking &amp;degrees is allowed without a fixed statement because a parameter is a local
    /// stack variable; the pointer is only valid until this method returns, so it must not be kept
    /// past the call.
    /// </summary>
    public static unsafe float Deg2Rad(float degrees) {
        return (float)Raw.Deg2Rad.Invoke((JassRealArg)(&degrees));
    }

    public static unsafe float Rad2Deg(float radians) {
        return (float)Raw.Rad2Deg.Invoke((JassRealArg)(&radians));
    }

    public static unsafe float Sin(float radians) {
        return (float)Raw.Sin.Invoke((JassRealArg)(&radians));
    }

    public static unsafe float Cos(float radians) {
        return (float)Raw.Cos.Invoke((JassRealArg)(&radians));
    }

    public static unsafe float Tan(float radians) {
        return (float)Raw.Tan.Invoke((JassRealArg)(&radians));
    }

    public static unsafe float Asin(float y) {
        return (float)Raw.Asin.Invoke((JassRealArg)(&y));
    }

    public static unsafe float Acos(float x) {
        return (float)Raw.Acos.Invoke((JassRealArg)(&x));
    }

    public static unsafe float Atan(float x) {
        return (float)Raw.Atan.Invoke((JassRealArg)(&x));
    }

    /// <summary>
    /// The pointers are built in the order y then x, matching this method's parameter order, so
    /// swapping the arguments at a call site swaps them at the native too.
    /// </summary>
    public static unsafe float Atan2(float y, float x) {
        return (float)Raw.Atan2.Invoke((JassRealArg)(&y), (JassRealArg)(&x));
    }

    public static unsafe float SquareRoot(float x) {
        return (float)Raw.SquareRoot.Invoke((JassRealArg)(&x));
    }

    /// <summary>
    /// Two separate pointers are passed, the base x first and the exponent power second, each to
    /// its own parameter.
    /// </summary>
    public static unsafe float Pow(float x, float power) {
        return (float)Raw.Pow.Invoke((JassRealArg)(&x), (JassRealArg)(&power));
    }

    /// <summary>
    /// An int input goes by value as JassInteger; only float inputs use the address form, while the
    /// float result comes back by value through a cast.
    /// </summary>
    public static float I2R(int i) {
        return (float)Raw.I2R.Invoke((JassInteger)i);
    }

    /// <summary>
    /// This is the reverse of I2R: the float goes in through a pointer and the result is cast back
    /// to int.
    /// </summary>
    public static unsafe int R2I(float r) {
        return (int)Raw.R2I.Invoke((JassRealArg)(&r));
    }

    public static string I2S(int i) {
        return (string)Raw.I2S.Invoke((JassInteger)i);
    }

    public static unsafe string R2S(float r) {
        return (string)Raw.R2S.Invoke((JassRealArg)(&r));
    }

    /// <summary>
    /// One pointer argument and two JassInteger arguments are mixed here, in the order value,
    /// width, precision.
    /// </summary>
    public static unsafe string R2SW(float r, int width, int precision) {
        return (string)Raw.R2SW.Invoke((JassRealArg)(&r), (JassInteger)width, (JassInteger)precision);
    }

    public static int S2I(string s) {
        return (int)Raw.S2I.Invoke((JassStringArg)s);
    }

    public static float S2R(string s) {
        return (float)Raw.S2R.Invoke((JassStringArg)s);
    }

    /// <summary>
    /// start and end are forwarded as given with no range check in this method, so any out-of-range
    /// values reach the native unchanged.
    /// </summary>
    public static string SubString(string source, int start, int end) {
        return (string)Raw.SubString.Invoke((JassStringArg)source, (JassInteger)start, (JassInteger)end);
    }

    public static int StringLength(string s) {
        return (int)Raw.StringLength.Invoke((JassStringArg)s);
    }

    /// <summary>
    /// The flag is converted through JassBoolean; the source string goes first and the flag second.
    /// </summary>
    public static string StringCase(string source, bool upper) {
        return (string)Raw.StringCase.Invoke((JassStringArg)source, (JassBoolean)upper);
    }

    public static int StringHash(string s) {
        return (int)Raw.StringHash.Invoke((JassStringArg)s);
    }

    public static string GetLocalizedString(string source) {
        return (string)Raw.GetLocalizedString.Invoke((JassStringArg)source);
    }

    public static int GetLocalizedHotkey(string source) {
        return (int)Raw.GetLocalizedHotkey.Invoke((JassStringArg)source);
    }

    /// <summary>
    /// The setters in this group discard whatever Invoke returns.
    /// </summary>
    public static void SetMapName(string name) {
        Raw.SetMapName.Invoke((JassStringArg)name);
    }

    public static void SetMapDescription(string description) {
        Raw.SetMapDescription.Invoke((JassStringArg)description);
    }

    public static void SetTeams(int teamcount) {
        Raw.SetTeams.Invoke((JassInteger)teamcount);
    }

    public static void SetPlayers(int playercount) {
        Raw.SetPlayers.Invoke((JassInteger)playercount);
    }

    /// <summary>
    /// The start location index goes in by value, and the two coordinates go in as pointers to x
    /// and y.
    /// </summary>
    public static unsafe void DefineStartLocation(int whichStartLoc, float x, float y) {
        Raw.DefineStartLocation.Invoke((JassInteger)whichStartLoc, (JassRealArg)(&x), (JassRealArg)(&y));
    }

    /// <summary>
    /// This variant takes a JassLocation handle in place of separate x and y coordinates and passes
    /// it through unchanged.
    /// </summary>
    public static void DefineStartLocationLoc(int whichStartLoc, JassLocation whichLocation) {
        Raw.DefineStartLocationLoc.Invoke((JassInteger)whichStartLoc, whichLocation);
    }

    /// <summary>
    /// Together with SetStartLocPrio, GetStartLocPrioSlot and GetStartLocPrio, this addresses a
    /// priority entry by the pair of start location index and slot index, and the getters read back
    /// by that same pair.
    /// </summary>
    public static void SetStartLocPrioCount(int whichStartLoc, int prioSlotCount) {
        Raw.SetStartLocPrioCount.Invoke((JassInteger)whichStartLoc, (JassInteger)prioSlotCount);
    }

    public static void SetStartLocPrio(int whichStartLoc, int prioSlotIndex, int otherStartLocIndex, JassStartingLocationPriority priority) {
        Raw.SetStartLocPrio.Invoke((JassInteger)whichStartLoc, (JassInteger)prioSlotIndex, (JassInteger)otherStartLocIndex, priority);
    }

    public static int GetStartLocPrioSlot(int whichStartLoc, int prioSlotIndex) {
        return (int)Raw.GetStartLocPrioSlot.Invoke((JassInteger)whichStartLoc, (JassInteger)prioSlotIndex);
    }

    public static JassStartingLocationPriority GetStartLocPrio(int whichStartLoc, int prioSlotIndex) {
        return Raw.GetStartLocPrio.Invoke((JassInteger)whichStartLoc, (JassInteger)prioSlotIndex);
    }

    /// <summary>
    /// IsGameTypeSupported below queries the same JassGameType that this method sets through a
    /// JassBoolean.
    /// </summary>
    public static void SetGameTypeSupported(JassGameType whichGameType, bool value) {
        Raw.SetGameTypeSupported.Invoke(whichGameType, (JassBoolean)value);
    }

    public static void SetMapFlag(JassMapFlag whichMapFlag, bool value) {
        Raw.SetMapFlag.Invoke(whichMapFlag, (JassBoolean)value);
    }

    public static void SetGamePlacement(JassPlacement whichPlacementType) {
        Raw.SetGamePlacement.Invoke(whichPlacementType);
    }

    public static void SetGameSpeed(JassGameSpeed whichspeed) {
        Raw.SetGameSpeed.Invoke(whichspeed);
    }

    public static void SetGameDifficulty(JassGameDifficulty whichdifficulty) {
        Raw.SetGameDifficulty.Invoke(whichdifficulty);
    }

    public static void SetResourceDensity(JassMapDensity whichdensity) {
        Raw.SetResourceDensity.Invoke(whichdensity);
    }

    public static void SetCreatureDensity(JassMapDensity whichdensity) {
        Raw.SetCreatureDensity.Invoke(whichdensity);
    }

    /// <summary>
    /// GetTeams and GetPlayers are the reading counterparts of SetTeams and SetPlayers and cast
    /// their results to int.
    /// </summary>
    public static int GetTeams() {
        return (int)Raw.GetTeams.Invoke();
    }

    public static int GetPlayers() {
        return (int)Raw.GetPlayers.Invoke();
    }

    public static bool IsGameTypeSupported(JassGameType whichGameType) {
        return (bool)Raw.IsGameTypeSupported.Invoke(whichGameType);
    }

    public static JassGameType GetGameTypeSelected() {
        return Raw.GetGameTypeSelected.Invoke();
    }

    public static bool IsMapFlagSet(JassMapFlag whichMapFlag) {
        return (bool)Raw.IsMapFlagSet.Invoke(whichMapFlag);
    }

    public static JassPlacement GetGamePlacement() {
        return Raw.GetGamePlacement.Invoke();
    }

    public static JassGameSpeed GetGameSpeed() {
        return Raw.GetGameSpeed.Invoke();
    }

    public static JassGameDifficulty GetGameDifficulty() {
        return Raw.GetGameDifficulty.Invoke();
    }

    public static JassMapDensity GetResourceDensity() {
        return Raw.GetResourceDensity.Invoke();
    }

    public static JassMapDensity GetCreatureDensity() {
        return Raw.GetCreatureDensity.Invoke();
    }

    /// <summary>
    /// Float results such as this one come back by value through a cast, unlike float inputs, which
    /// are passed by pointer.
    /// </summary>
    public static float GetStartLocationX(int whichStartLocation) {
        return (float)Raw.GetStartLocationX.Invoke((JassInteger)whichStartLocation);
    }

    public static float GetStartLocationY(int whichStartLocation) {
        return (float)Raw.GetStartLocationY.Invoke((JassInteger)whichStartLocation);
    }

    public static JassLocation GetStartLocationLoc(int whichStartLocation) {
        return Raw.GetStartLocationLoc.Invoke((JassInteger)whichStartLocation);
    }

    public static void SetPlayerTeam(JassPlayer whichPlayer, int whichTeam) {
        Raw.SetPlayerTeam.Invoke(whichPlayer, (JassInteger)whichTeam);
    }

    public static void SetPlayerStartLocation(JassPlayer whichPlayer, int startLocIndex) {
        Raw.SetPlayerStartLocation.Invoke(whichPlayer, (JassInteger)startLocIndex);
    }

    public static void ForcePlayerStartLocation(JassPlayer whichPlayer, int startLocIndex) {
        Raw.ForcePlayerStartLocation.Invoke(whichPlayer, (JassInteger)startLocIndex);
    }

    public static void SetPlayerColor(JassPlayer whichPlayer, JassPlayerColor color) {
        Raw.SetPlayerColor.Invoke(whichPlayer, color);
    }

    /// <summary>
    /// Arguments are forwarded in order: source player, other player, alliance setting, then the
    /// flag converted to JassBoolean.
    /// </summary>
    public static void SetPlayerAlliance(JassPlayer sourcePlayer, JassPlayer otherPlayer, JassAllianceType whichAllianceSetting, bool value) {
        Raw.SetPlayerAlliance.Invoke(sourcePlayer, otherPlayer, whichAllianceSetting, (JassBoolean)value);
    }

    /// <summary>
    /// GetPlayerTaxRate takes the same source, other and resource triple and returns the rate as an
    /// int.
    /// </summary>
    public static void SetPlayerTaxRate(JassPlayer sourcePlayer, JassPlayer otherPlayer, JassPlayerState whichResource, int rate) {
        Raw.SetPlayerTaxRate.Invoke(sourcePlayer, otherPlayer, whichResource, (JassInteger)rate);
    }

    public static void SetPlayerRacePreference(JassPlayer whichPlayer, JassRacePreference whichRacePreference) {
        Raw.SetPlayerRacePreference.Invoke(whichPlayer, whichRacePreference);
    }

    public static void SetPlayerRaceSelectable(JassPlayer whichPlayer, bool value) {
        Raw.SetPlayerRaceSelectable.Invoke(whichPlayer, (JassBoolean)value);
    }

    public static void SetPlayerController(JassPlayer whichPlayer, JassMapControl controlType) {
        Raw.SetPlayerController.Invoke(whichPlayer, controlType);
    }

    public static void SetPlayerName(JassPlayer whichPlayer, string name) {
        Raw.SetPlayerName.Invoke(whichPlayer, (JassStringArg)name);
    }

    public static void SetPlayerOnScoreScreen(JassPlayer whichPlayer, bool flag) {
        Raw.SetPlayerOnScoreScreen.Invoke(whichPlayer, (JassBoolean)flag);
    }

    public static int GetPlayerTeam(JassPlayer whichPlayer) {
        return (int)Raw.GetPlayerTeam.Invoke(whichPlayer);
    }

    public static int GetPlayerStartLocation(JassPlayer whichPlayer) {
        return (int)Raw.GetPlayerStartLocation.Invoke(whichPlayer);
    }

    public static JassPlayerColor GetPlayerColor(JassPlayer whichPlayer) {
        return Raw.GetPlayerColor.Invoke(whichPlayer);
    }

    public static bool GetPlayerSelectable(JassPlayer whichPlayer) {
        return (bool)Raw.GetPlayerSelectable.Invoke(whichPlayer);
    }

    public static JassMapControl GetPlayerController(JassPlayer whichPlayer) {
        return Raw.GetPlayerController.Invoke(whichPlayer);
    }

    public static JassPlayerSlotState GetPlayerSlotState(JassPlayer whichPlayer) {
        return Raw.GetPlayerSlotState.Invoke(whichPlayer);
    }

    /// <summary>
    /// This mirrors SetPlayerTaxRate without its final rate argument.
    /// </summary>
    public static int GetPlayerTaxRate(JassPlayer sourcePlayer, JassPlayer otherPlayer, JassPlayerState whichResource) {
        return (int)Raw.GetPlayerTaxRate.Invoke(sourcePlayer, otherPlayer, whichResource);
    }

    public static bool IsPlayerRacePrefSet(JassPlayer whichPlayer, JassRacePreference pref) {
        return (bool)Raw.IsPlayerRacePrefSet.Invoke(whichPlayer, pref);
    }

    public static string GetPlayerName(JassPlayer whichPlayer) {
        return (string)Raw.GetPlayerName.Invoke(whichPlayer);
    }

    /// <summary>
    /// The returned JassTimer handle is what TimerStart, PauseTimer, ResumeTimer, the TimerGet
    /// methods and DestroyTimer take.
    /// </summary>
    public static JassTimer CreateTimer() {
        return Raw.CreateTimer.Invoke();
    }

    public static void DestroyTimer(JassTimer whichTimer) {
        Raw.DestroyTimer.Invoke(whichTimer);
    }

    /// <summary>
    /// The timeout goes in as a pointer to the parameter, the periodic flag as JassBoolean, and
    /// handlerFunc is forwarded unchanged as a JassCode.
    /// </summary>
    public static unsafe void TimerStart(JassTimer whichTimer, float timeout, bool periodic, JassCode handlerFunc) {
        Raw.TimerStart.Invoke(whichTimer, (JassRealArg)(&timeout), (JassBoolean)periodic, handlerFunc);
    }

    public static float TimerGetElapsed(JassTimer whichTimer) {
        return (float)Raw.TimerGetElapsed.Invoke(whichTimer);
    }

    public static float TimerGetRemaining(JassTimer whichTimer) {
        return (float)Raw.TimerGetRemaining.Invoke(whichTimer);
    }

    public static float TimerGetTimeout(JassTimer whichTimer) {
        return (float)Raw.TimerGetTimeout.Invoke(whichTimer);
    }

    public static void PauseTimer(JassTimer whichTimer) {
        Raw.PauseTimer.Invoke(whichTimer);
    }

    public static void ResumeTimer(JassTimer whichTimer) {
        Raw.ResumeTimer.Invoke(whichTimer);
    }

    /// <summary>
    /// This takes no arguments, so which timer is returned depends only on the native side at the
    /// moment of the call.
    /// </summary>
    public static JassTimer GetExpiredTimer() {
        return Raw.GetExpiredTimer.Invoke();
    }

    /// <summary>
    /// The returned JassGroup is the handle that the GroupAdd, GroupEnum, Group order, ForGroup and
    /// DestroyGroup methods take.
    /// </summary>
    public static JassGroup CreateGroup() {
        return Raw.CreateGroup.Invoke();
    }

    public static void DestroyGroup(JassGroup whichGroup) {
        Raw.DestroyGroup.Invoke(whichGroup);
    }

    public static void GroupAddUnit(JassGroup whichGroup, JassUnit whichUnit) {
        Raw.GroupAddUnit.Invoke(whichGroup, whichUnit);
    }

    public static void GroupRemoveUnit(JassGroup whichGroup, JassUnit whichUnit) {
        Raw.GroupRemoveUnit.Invoke(whichGroup, whichUnit);
    }

    public static void GroupClear(JassGroup whichGroup) {
        Raw.GroupClear.Invoke(whichGroup);
    }

    /// <summary>
    /// The unit name is passed as a JassStringArg, and the filter expression is forwarded
    /// unchanged.
    /// </summary>
    public static void GroupEnumUnitsOfType(JassGroup whichGroup, string unitname, JassBooleanExpression filter) {
        Raw.GroupEnumUnitsOfType.Invoke(whichGroup, (JassStringArg)unitname, filter);
    }

    public static void GroupEnumUnitsOfPlayer(JassGroup whichGroup, JassPlayer whichPlayer, JassBooleanExpression filter) {
        Raw.GroupEnumUnitsOfPlayer.Invoke(whichGroup, whichPlayer, filter);
    }

    /// <summary>
    /// The Counted variants add countLimit as a final JassInteger argument after the same arguments
    /// their uncounted forms take.
    /// </summary>
    public static void GroupEnumUnitsOfTypeCounted(JassGroup whichGroup, string unitname, JassBooleanExpression filter, int countLimit) {
        Raw.GroupEnumUnitsOfTypeCounted.Invoke(whichGroup, (JassStringArg)unitname, filter, (JassInteger)countLimit);
    }

    public static void GroupEnumUnitsInRect(JassGroup whichGroup, JassRect r, JassBooleanExpression filter) {
        Raw.GroupEnumUnitsInRect.Invoke(whichGroup, r, filter);
    }

    public static void GroupEnumUnitsInRectCounted(JassGroup whichGroup, JassRect r, JassBooleanExpression filter, int countLimit) {
        Raw.GroupEnumUnitsInRectCounted.Invoke(whichGroup, r, filter, (JassInteger)countLimit);
    }

    /// <summary>
    /// Three pointers are built, one each for x, y and radius, all pointing at this method's own
    /// parameters, so the call order x, y, radius must be kept.
    /// </summary>
    public static unsafe void GroupEnumUnitsInRange(JassGroup whichGroup, float x, float y, float radius, JassBooleanExpression filter) {
        Raw.GroupEnumUnitsInRange.Invoke(whichGroup, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&radius), filter);
    }

    /// <summary>
    /// Only the radius needs a pointer here because the centre is given as a JassLocation handle.
    /// </summary>
    public static unsafe void GroupEnumUnitsInRangeOfLoc(JassGroup whichGroup, JassLocation whichLocation, float radius, JassBooleanExpression filter) {
        Raw.GroupEnumUnitsInRangeOfLoc.Invoke(whichGroup, whichLocation, (JassRealArg)(&radius), filter);
    }

    public static unsafe void GroupEnumUnitsInRangeCounted(JassGroup whichGroup, float x, float y, float radius, JassBooleanExpression filter, int countLimit) {
        Raw.GroupEnumUnitsInRangeCounted.Invoke(whichGroup, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&radius), filter, (JassInteger)countLimit);
    }

    public static unsafe void GroupEnumUnitsInRangeOfLocCounted(JassGroup whichGroup, JassLocation whichLocation, float radius, JassBooleanExpression filter, int countLimit) {
        Raw.GroupEnumUnitsInRangeOfLocCounted.Invoke(whichGroup, whichLocation, (JassRealArg)(&radius), filter, (JassInteger)countLimit);
    }

    public static void GroupEnumUnitsSelected(JassGroup whichGroup, JassPlayer whichPlayer, JassBooleanExpression filter) {
        Raw.GroupEnumUnitsSelected.Invoke(whichGroup, whichPlayer, filter);
    }

    /// <summary>
    /// The group order methods cast Invoke's result to bool; the string forms take an order name,
    /// while the ById forms take an int such as one from OrderId.
    /// </summary>
    public static bool GroupImmediateOrder(JassGroup whichGroup, string order) {
        return (bool)Raw.GroupImmediateOrder.Invoke(whichGroup, (JassStringArg)order);
    }

    public static bool GroupImmediateOrderById(JassGroup whichGroup, int order) {
        return (bool)Raw.GroupImmediateOrderById.Invoke(whichGroup, (JassInteger)order);
    }

    /// <summary>
    /// The order string is converted first, then the target point is passed as pointers to x and y.
    /// </summary>
    public static unsafe bool GroupPointOrder(JassGroup whichGroup, string order, float x, float y) {
        return (bool)Raw.GroupPointOrder.Invoke(whichGroup, (JassStringArg)order, (JassRealArg)(&x), (JassRealArg)(&y));
    }

    public static bool GroupPointOrderLoc(JassGroup whichGroup, string order, JassLocation whichLocation) {
        return (bool)Raw.GroupPointOrderLoc.Invoke(whichGroup, (JassStringArg)order, whichLocation);
    }

    public static unsafe bool GroupPointOrderById(JassGroup whichGroup, int order, float x, float y) {
        return (bool)Raw.GroupPointOrderById.Invoke(whichGroup, (JassInteger)order, (JassRealArg)(&x), (JassRealArg)(&y));
    }

    public static bool GroupPointOrderByIdLoc(JassGroup whichGroup, int order, JassLocation whichLocation) {
        return (bool)Raw.GroupPointOrderByIdLoc.Invoke(whichGroup, (JassInteger)order, whichLocation);
    }

    /// <summary>
    /// The target is a JassWidget handle passed unchanged after the converted order string.
    /// </summary>
    public static bool GroupTargetOrder(JassGroup whichGroup, string order, JassWidget targetWidget) {
        return (bool)Raw.GroupTargetOrder.Invoke(whichGroup, (JassStringArg)order, targetWidget);
    }

    public static bool GroupTargetOrderById(JassGroup whichGroup, int order, JassWidget targetWidget) {
        return (bool)Raw.GroupTargetOrderById.Invoke(whichGroup, (JassInteger)order, targetWidget);
    }

    /// <summary>
    /// The callback is forwarded as a JassCode together with the group handle, with no conversion.
    /// </summary>
    public static void ForGroup(JassGroup whichGroup, JassCode callback) {
        Raw.ForGroup.Invoke(whichGroup, callback);
    }

    /// <summary>
    /// The group handle goes in unchanged and the result is returned as a JassUnit with no cast.
    /// </summary>
    public static JassUnit FirstOfGroup(JassGroup whichGroup) {
        return Raw.FirstOfGroup.Invoke(whichGroup);
    }

    /// <summary>
    /// The JassForce returned here is the handle that DestroyForce takes.
    /// </summary>
    public static JassForce CreateForce() {
        return Raw.CreateForce.Invoke();
    }

    public static void DestroyForce(JassForce whichForce) {
        Raw.DestroyForce.Invoke(whichForce);
    }
}
