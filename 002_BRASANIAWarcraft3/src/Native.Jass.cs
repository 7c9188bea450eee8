/*
 * Exposes game natives as plain static C# methods. Each one forwards its arguments, in the same
 * order, to the identically named member of Raw and returns whatever that member's Invoke returns.
 * Int32, Boolean, String and handle-typed arguments pass through unchanged. Single arguments are
 * handled differently: the method takes the address of its own parameter and casts that pointer to
 * JassRealArg, which is why those methods are declared unsafe. None of the methods holds state,
 * validates input or catches failures, so null handles, odd keys or reversed bounds reach Raw
 * exactly as given.
 */
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

public static partial class Native {
    /// <summary>
    /// Reads the slot addressed by the pair (parentKey, childKey) in table. Every Load*Handle
    /// wrapper below uses the same two-key addressing and differs only in which Raw member runs,
    /// and so in the C# handle type returned. Nothing here checks that the slot actually holds that
    /// kind of handle.
    /// </summary>
    public static JassQuestItem LoadQuestItemHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadQuestItemHandle.Invoke(table, parentKey, childKey);
    }

    public static JassDefeatCondition LoadDefeatConditionHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadDefeatConditionHandle.Invoke(table, parentKey, childKey);
    }

    public static JassTimerDialog LoadTimerDialogHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadTimerDialogHandle.Invoke(table, parentKey, childKey);
    }

    public static JassLeaderboard LoadLeaderboardHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadLeaderboardHandle.Invoke(table, parentKey, childKey);
    }

    public static JassMultiboard LoadMultiboardHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadMultiboardHandle.Invoke(table, parentKey, childKey);
    }

    public static JassMultiboardItem LoadMultiboardItemHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadMultiboardItemHandle.Invoke(table, parentKey, childKey);
    }

    public static JassTrackable LoadTrackableHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadTrackableHandle.Invoke(table, parentKey, childKey);
    }

    public static JassDialog LoadDialogHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadDialogHandle.Invoke(table, parentKey, childKey);
    }

    public static JassButton LoadButtonHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadButtonHandle.Invoke(table, parentKey, childKey);
    }

    public static JassTextTag LoadTextTagHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadTextTagHandle.Invoke(table, parentKey, childKey);
    }

    public static JassLightning LoadLightningHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadLightningHandle.Invoke(table, parentKey, childKey);
    }

    public static JassImage LoadImageHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadImageHandle.Invoke(table, parentKey, childKey);
    }

    /// <summary>
    /// The method and Raw member are spelled LoadUbersplatHandle, while the returned type is
    /// JassUberSplat, so a search by either spelling alone misses the other.
    /// </summary>
    public static JassUberSplat LoadUbersplatHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadUbersplatHandle.Invoke(table, parentKey, childKey);
    }

    public static JassRegion LoadRegionHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadRegionHandle.Invoke(table, parentKey, childKey);
    }

    public static JassFogState LoadFogStateHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadFogStateHandle.Invoke(table, parentKey, childKey);
    }

    public static JassFogModifier LoadFogModifierHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadFogModifierHandle.Invoke(table, parentKey, childKey);
    }

    /// <summary>
    /// Returns a JassHashTable, so a table stored in another table's slot comes back through the
    /// same (table, parentKey, childKey) arguments as every other Load call.
    /// </summary>
    public static JassHashTable LoadHashtableHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.LoadHashtableHandle.Invoke(table, parentKey, childKey);
    }

    /// <summary>
    /// Each HaveSaved* wrapper checks one value kind at one slot and returns Raw's Boolean as-is.
    /// Have*, Remove* and Load* all take (table, parentKey, childKey) in the same order, so one set
    /// of arguments can test, read and clear a slot.
    /// </summary>
    public static Boolean HaveSavedInteger(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.HaveSavedInteger.Invoke(table, parentKey, childKey);
    }

    public static Boolean HaveSavedReal(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.HaveSavedReal.Invoke(table, parentKey, childKey);
    }

    public static Boolean HaveSavedBoolean(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.HaveSavedBoolean.Invoke(table, parentKey, childKey);
    }

    public static Boolean HaveSavedString(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.HaveSavedString.Invoke(table, parentKey, childKey);
    }

    public static Boolean HaveSavedHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        return Raw.HaveSavedHandle.Invoke(table, parentKey, childKey);
    }

    /// <summary>
    /// The Remove* wrappers return nothing, so they give no signal whether the slot held a value.
    /// Call the matching HaveSaved* first when that matters.
    /// </summary>
    public static void RemoveSavedInteger(JassHashTable table, Int32 parentKey, Int32 childKey) {
        Raw.RemoveSavedInteger.Invoke(table, parentKey, childKey);
    }

    public static void RemoveSavedReal(JassHashTable table, Int32 parentKey, Int32 childKey) {
        Raw.RemoveSavedReal.Invoke(table, parentKey, childKey);
    }

    public static void RemoveSavedBoolean(JassHashTable table, Int32 parentKey, Int32 childKey) {
        Raw.RemoveSavedBoolean.Invoke(table, parentKey, childKey);
    }

    public static void RemoveSavedString(JassHashTable table, Int32 parentKey, Int32 childKey) {
        Raw.RemoveSavedString.Invoke(table, parentKey, childKey);
    }

    public static void RemoveSavedHandle(JassHashTable table, Int32 parentKey, Int32 childKey) {
        Raw.RemoveSavedHandle.Invoke(table, parentKey, childKey);
    }

    /// <summary>
    /// Takes only the table, while FlushChildHashtable below also takes a parentKey. Neither flush
    /// takes a childKey.
    /// </summary>
    public static void FlushParentHashtable(JassHashTable table) {
        Raw.FlushParentHashtable.Invoke(table);
    }

    public static void FlushChildHashtable(JassHashTable table, Int32 parentKey) {
        Raw.FlushChildHashtable.Invoke(table, parentKey);
    }

    /// <summary>
    /// Both bounds are forwarded unchanged and in order; nothing here swaps or checks them when
    /// lowBound exceeds highBound.
    /// </summary>
    public static Int32 GetRandomInt(Int32 lowBound, Int32 highBound) {
        return Raw.GetRandomInt.Invoke(lowBound, highBound);
    }

    /// <summary>
    /// &amp;lowBound is the address of this method's own by-value copy of the argument, so each
    /// JassRealArg built from it is valid only until GetRandomReal returns. Invoke runs inside that
    /// window. For example, GetRandomReal(0f, 1f) hands Raw two pointers into this frame, one to a
    /// Single holding 0 and one to a Single holding 1, and the caller's variables are never
    /// touched.
    /// </summary>
    public static unsafe Single GetRandomReal(Single lowBound, Single highBound) {
        return Raw.GetRandomReal.Invoke((JassRealArg)(&lowBound), (JassRealArg)(&highBound));
    }

    /// <summary>
    /// Returns the new pool handle from Raw. The add, remove and place calls below take this same
    /// handle, and DestroyUnitPool is the matching release.
    /// </summary>
    public static JassUnitPool CreateUnitPool() {
        return Raw.CreateUnitPool.Invoke();
    }

    public static void DestroyUnitPool(JassUnitPool whichPool) {
        Raw.DestroyUnitPool.Invoke(whichPool);
    }

    /// <summary>
    /// weight is the only Single here, so only it goes through the pointer-to-JassRealArg step;
    /// whichPool and unitId pass straight through.
    /// </summary>
    public static unsafe void UnitPoolAddUnitType(JassUnitPool whichPool, JassObjectId unitId, Single weight) {
        Raw.UnitPoolAddUnitType.Invoke(whichPool, unitId, (JassRealArg)(&weight));
    }

    public static void UnitPoolRemoveUnitType(JassUnitPool whichPool, JassObjectId unitId) {
        Raw.UnitPoolRemoveUnitType.Invoke(whichPool, unitId);
    }

    /// <summary>
    /// x, y and facing each become a separate JassRealArg pointing at its own parameter, and they
    /// reach Invoke after the pool and player in the C# parameter order.
    /// </summary>
    public static unsafe JassUnit PlaceRandomUnit(JassUnitPool whichPool, JassPlayer forWhichPlayer, Single x, Single y, Single facing) {
        return Raw.PlaceRandomUnit.Invoke(whichPool, forWhichPlayer, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&facing));
    }

    /// <summary>
    /// Follows the same create, add, remove, place and destroy shape as the unit pool above, but
    /// PlaceRandomItem takes no player and no facing.
    /// </summary>
    public static JassItemPool CreateItemPool() {
        return Raw.CreateItemPool.Invoke();
    }

    public static void DestroyItemPool(JassItemPool whichItemPool) {
        Raw.DestroyItemPool.Invoke(whichItemPool);
    }

    public static unsafe void ItemPoolAddItemType(JassItemPool whichItemPool, JassObjectId itemId, Single weight) {
        Raw.ItemPoolAddItemType.Invoke(whichItemPool, itemId, (JassRealArg)(&weight));
    }

    public static void ItemPoolRemoveItemType(JassItemPool whichItemPool, JassObjectId itemId) {
        Raw.ItemPoolRemoveItemType.Invoke(whichItemPool, itemId);
    }

    public static unsafe JassItem PlaceRandomItem(JassItemPool whichItemPool, Single x, Single y) {
        return Raw.PlaceRandomItem.Invoke(whichItemPool, (JassRealArg)(&x), (JassRealArg)(&y));
    }

    /// <summary>
    /// Returns a plain Int32 rather than the JassObjectId type that the pool methods above take.
    /// </summary>
    public static Int32 ChooseRandomCreep(Int32 level) {
        return Raw.ChooseRandomCreep.Invoke(level);
    }

    public static Int32 ChooseRandomNPBuilding() {
        return Raw.ChooseRandomNPBuilding.Invoke();
    }

    public static Int32 ChooseRandomItem(Int32 level) {
        return Raw.ChooseRandomItem.Invoke(level);
    }

    /// <summary>
    /// whichType and level pass by value in that order; as with ChooseRandomItem, the result is a
    /// plain Int32.
    /// </summary>
    public static Int32 ChooseRandomItemEx(JassItemType whichType, Int32 level) {
        return Raw.ChooseRandomItemEx.Invoke(whichType, level);
    }

    /// <summary>
    /// The seed is forwarded as-is. The GetRandom* and ChooseRandom* wrappers in this class keep no
    /// seed of their own, so any effect of this call lives in Raw.
    /// </summary>
    public static void SetRandomSeed(Int32 seed) {
        Raw.SetRandomSeed.Invoke(seed);
    }

    public static void ResetTerrainFog() {
        Raw.ResetTerrainFog.Invoke();
    }

    /// <summary>
    /// style is an Int32 and passes directly. The six floats, zstart, zend, density, red, green and
    /// blue, are each passed by pointer to their own parameter, in that order.
    /// </summary>
    public static unsafe void SetTerrainFogEx(Int32 style, Single zstart, Single zend, Single density, Single red, Single green, Single blue) {
        Raw.SetTerrainFogEx.Invoke(style, (JassRealArg)(&zstart), (JassRealArg)(&zend), (JassRealArg)(&density), (JassRealArg)(&red), (JassRealArg)(&green), (JassRealArg)(&blue));
    }

    /// <summary>
    /// message is a managed String handed to Invoke with no conversion here, while x and y go by
    /// pointer like every Single in this class.
    /// </summary>
    public static unsafe void DisplayTextToPlayer(JassPlayer toPlayer, Single x, Single y, String message) {
        Raw.DisplayTextToPlayer.Invoke(toPlayer, (JassRealArg)(&x), (JassRealArg)(&y), message);
    }

    /// <summary>
    /// Adds duration, passed by pointer, between y and message. The From variant below has exactly
    /// the same parameter list, including the toPlayer name.
    /// </summary>
    public static unsafe void DisplayTimedTextToPlayer(JassPlayer toPlayer, Single x, Single y, Single duration, String message) {
        Raw.DisplayTimedTextToPlayer.Invoke(toPlayer, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&duration), message);
    }

    public static unsafe void DisplayTimedTextFromPlayer(JassPlayer toPlayer, Single x, Single y, Single duration, String message) {
        Raw.DisplayTimedTextFromPlayer.Invoke(toPlayer, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&duration), message);
    }

    public static void ClearTextMessages() {
        Raw.ClearTextMessages.Invoke();
    }

    /// <summary>
    /// Both file paths go straight to Raw with no checking of their contents here.
    /// </summary>
    public static void SetDayNightModels(String terrainDNCFile, String unitDNCFile) {
        Raw.SetDayNightModels.Invoke(terrainDNCFile, unitDNCFile);
    }

    public static void SetSkyModel(String skyModelFile) {
        Raw.SetSkyModel.Invoke(skyModelFile);
    }

    public static void EnableUserControl(Boolean b) {
        Raw.EnableUserControl.Invoke(b);
    }

    public static void EnableUserUI(Boolean b) {
        Raw.EnableUserUI.Invoke(b);
    }

    public static void SuspendTimeOfDay(Boolean b) {
        Raw.SuspendTimeOfDay.Invoke(b);
    }

    /// <summary>
    /// The scale is written by pointer, but GetTimeOfDayScale below returns Raw's result directly
    /// as a Single, with no pointer step on the read side.
    /// </summary>
    public static unsafe void SetTimeOfDayScale(Single r) {
        Raw.SetTimeOfDayScale.Invoke((JassRealArg)(&r));
    }

    public static Single GetTimeOfDayScale() {
        return Raw.GetTimeOfDayScale.Invoke();
    }

    /// <summary>
    /// Mixes a Boolean passed by value with a fade duration passed by pointer.
    /// </summary>
    public static unsafe void ShowInterface(Boolean flag, Single fadeDuration) {
        Raw.ShowInterface.Invoke(flag, (JassRealArg)(&fadeDuration));
    }

    public static void PauseGame(Boolean flag) {
        Raw.PauseGame.Invoke(flag);
    }

    /// <summary>
    /// The four colour channels are Int32 and are passed without clamping. AddIndicator below takes
    /// the same four channels for a JassWidget instead of a JassUnit.
    /// </summary>
    public static void UnitAddIndicator(JassUnit whichUnit, Int32 red, Int32 green, Int32 blue, Int32 alpha) {
        Raw.UnitAddIndicator.Invoke(whichUnit, red, green, blue, alpha);
    }

    public static void AddIndicator(JassWidget whichWidget, Int32 red, Int32 green, Int32 blue, Int32 alpha) {
        Raw.AddIndicator.Invoke(whichWidget, red, green, blue, alpha);
    }

    /// <summary>
    /// PingMinimapEx below extends this call with three Int32 colour channels and a Boolean. Those
    /// pass by value after the same three pointer-passed floats.
    /// </summary>
    public static unsafe void PingMinimap(Single x, Single y, Single duration) {
        Raw.PingMinimap.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&duration));
    }

    public static unsafe void PingMinimapEx(Single x, Single y, Single duration, Int32 red, Int32 green, Int32 blue, Boolean extraEffects) {
        Raw.PingMinimapEx.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&duration), red, green, blue, extraEffects);
    }

    public static void EnableOcclusion(Boolean flag) {
        Raw.EnableOcclusion.Invoke(flag);
    }

    public static void SetIntroShotText(String introText) {
        Raw.SetIntroShotText.Invoke(introText);
    }

    public static void SetIntroShotModel(String introModelPath) {
        Raw.SetIntroShotModel.Invoke(introModelPath);
    }

    public static void EnableWorldFogBoundary(Boolean b) {
        Raw.EnableWorldFogBoundary.Invoke(b);
    }

    /// <summary>
    /// Model and movie names, like the UI key and icon path below, are Strings forwarded unchanged.
    /// </summary>
    public static void PlayModelCinematic(String modelName) {
        Raw.PlayModelCinematic.Invoke(modelName);
    }

    public static void PlayCinematic(String movieName) {
        Raw.PlayCinematic.Invoke(movieName);
    }

    public static void ForceUIKey(String key) {
        Raw.ForceUIKey.Invoke(key);
    }

    public static void ForceUICancel() {
        Raw.ForceUICancel.Invoke();
    }

    public static void DisplayLoadDialog() {
        Raw.DisplayLoadDialog.Invoke();
    }

    public static void SetAltMinimapIcon(String iconPath) {
        Raw.SetAltMinimapIcon.Invoke(iconPath);
    }

    public static void DisableRestartMission(Boolean flag) {
        Raw.DisableRestartMission.Invoke(flag);
    }

    /// <summary>
    /// The returned handle is the t argument taken by every SetTextTag* call below, and
    /// DestroyTextTag is the matching release.
    /// </summary>
    public static JassTextTag CreateTextTag() {
        return Raw.CreateTextTag.Invoke();
    }

    public static void DestroyTextTag(JassTextTag t) {
        Raw.DestroyTextTag.Invoke(t);
    }

    /// <summary>
    /// s passes as a String and height by pointer, in that order.
    /// </summary>
    public static unsafe void SetTextTagText(JassTextTag t, String s, Single height) {
        Raw.SetTextTagText.Invoke(t, s, (JassRealArg)(&height));
    }

    public static unsafe void SetTextTagPos(JassTextTag t, Single x, Single y, Single heightOffset) {
        Raw.SetTextTagPos.Invoke(t, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&heightOffset));
    }

    public static unsafe void SetTextTagPosUnit(JassTextTag t, JassUnit whichUnit, Single heightOffset) {
        Raw.SetTextTagPosUnit.Invoke(t, whichUnit, (JassRealArg)(&heightOffset));
    }

    /// <summary>
    /// Colour channels here are Int32 passed by value, unlike SetTextTagVelocity below, whose two
    /// velocities go by pointer.
    /// </summary>
    public static void SetTextTagColor(JassTextTag t, Int32 red, Int32 green, Int32 blue, Int32 alpha) {
        Raw.SetTextTagColor.Invoke(t, red, green, blue, alpha);
    }

    public static unsafe void SetTextTagVelocity(JassTextTag t, Single xvel, Single yvel) {
        Raw.SetTextTagVelocity.Invoke(t, (JassRealArg)(&xvel), (JassRealArg)(&yvel));
    }

    public static void SetTextTagVisibility(JassTextTag t, Boolean flag) {
        Raw.SetTextTagVisibility.Invoke(t, flag);
    }

    public static void SetTextTagSuspended(JassTextTag t, Boolean flag) {
        Raw.SetTextTagSuspended.Invoke(t, flag);
    }

    public static void SetTextTagPermanent(JassTextTag t, Boolean flag) {
        Raw.SetTextTagPermanent.Invoke(t, flag);
    }

    /// <summary>
    /// Age, lifespan and fadepoint are each set by a separate call taking a single pointer-passed
    /// Single.
    /// </summary>
    public static unsafe void SetTextTagAge(JassTextTag t, Single age) {
        Raw.SetTextTagAge.Invoke(t, (JassRealArg)(&age));
    }

    public static unsafe void SetTextTagLifespan(JassTextTag t, Single lifespan) {
        Raw.SetTextTagLifespan.Invoke(t, (JassRealArg)(&lifespan));
    }

    public static unsafe void SetTextTagFadepoint(JassTextTag t, Single fadepoint) {
        Raw.SetTextTagFadepoint.Invoke(t, (JassRealArg)(&fadepoint));
    }

    public static void SetReservedLocalHeroButtons(Int32 reserved) {
        Raw.SetReservedLocalHeroButtons.Invoke(reserved);
    }

    /// <summary>
    /// Forms a get/set pair with SetAllyColorFilterState, both using Int32. The creep camp pair
    /// below uses Boolean instead.
    /// </summary>
    public static Int32 GetAllyColorFilterState() {
        return Raw.GetAllyColorFilterState.Invoke();
    }

    public static void SetAllyColorFilterState(Int32 state) {
        Raw.SetAllyColorFilterState.Invoke(state);
    }

    public static Boolean GetCreepCampFilterState() {
        return Raw.GetCreepCampFilterState.Invoke();
    }

    public static void SetCreepCampFilterState(Boolean state) {
        Raw.SetCreepCampFilterState.Invoke(state);
    }

    public static void EnableMinimapFilterButtons(Boolean enableAlly, Boolean enableCreep) {
        Raw.EnableMinimapFilterButtons.Invoke(enableAlly, enableCreep);
    }

    /// <summary>
    /// state and ui are two Booleans passed in that order. EnablePreSelect and EnableSelect below
    /// share this exact shape.
    /// </summary>
    public static void EnableDragSelect(Boolean state, Boolean ui) {
        Raw.EnableDragSelect.Invoke(state, ui);
    }

    public static void EnablePreSelect(Boolean state, Boolean ui) {
        Raw.EnablePreSelect.Invoke(state, ui);
    }

    public static void EnableSelect(Boolean state, Boolean ui) {
        Raw.EnableSelect.Invoke(state, ui);
    }

    /// <summary>
    /// The model path String goes first, then x, y and facing, each passed by pointer.
    /// </summary>
    public static unsafe JassTrackable CreateTrackable(String trackableModelPath, Single x, Single y, Single facing) {
        return Raw.CreateTrackable.Invoke(trackableModelPath, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&facing));
    }

    /// <summary>
    /// QuestSetTitle and QuestSetDescription take the handle returned here, and DestroyQuest
    /// releases it.
    /// </summary>
    public static JassQuest CreateQuest() {
        return Raw.CreateQuest.Invoke();
    }

    public static void DestroyQuest(JassQuest whichQuest) {
        Raw.DestroyQuest.Invoke(whichQuest);
    }

    public static void QuestSetTitle(JassQuest whichQuest, String title) {
        Raw.QuestSetTitle.Invoke(whichQuest, title);
    }

    public static void QuestSetDescription(JassQuest whichQuest, String description) {
        Raw.QuestSetDescription.Invoke(whichQuest, description);
    }
}
