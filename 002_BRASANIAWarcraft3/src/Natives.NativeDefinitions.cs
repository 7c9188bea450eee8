/*
 * Exposes the game's scripting natives for game caches and hashtables as static C# methods, each
 * forwarding its arguments unchanged to the matching member of Raw through Invoke and returning
 * whatever that call returns. No state is kept and no argument is checked, so null strings, unused
 * keys or released handles reach the underlying call exactly as given. Real-valued inputs are the
 * one departure from plain forwarding: they are passed as the address of the local parameter,
 * which is why those methods are marked unsafe. Tables passed to the Save and Load methods can
 * come from InitHashtable, and a value is addressed by a pair of integer keys.
 */
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Types;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Enums;

namespace BRASANIA.Warcraft3;
public static partial class Native {
/// <summary>
/// Reads a boolean from a game cache by mission key and key and returns the result of the Raw call
/// as is, with no default of its own for a missing entry.
/// </summary>
public static bool GetStoredBoolean (JassGameCache cache, string missionKey, string key) {
    return Raw.GetStoredBoolean.Invoke(cache, missionKey, key);
}
/// <summary>
/// The returned string is whatever Raw.GetStoredString produces; nothing here replaces a null or
/// empty result.
/// </summary>
public static string GetStoredString (JassGameCache cache, string missionKey, string key) {
    return Raw.GetStoredString.Invoke(cache, missionKey, key);
}
/// <summary>
/// Marked unsafe only because the three real arguments are passed as pointers; the cache, keys and
/// player are forwarded as values.
/// </summary>
public static unsafe JassUnit RestoreUnit (JassGameCache cache, string missionKey, string key, JassPlayer forWhichPlayer, float x, float y, float facing) {
    // Each pointer targets this method's own parameter copy, so it stays valid only until Invoke
    // returns and changes the callee might make through it do not reach the caller's variables.
    // For example, RestoreUnit(cache, "m", "k", p, 128f, -64f, 270f) hands the callee the
    // addresses of local floats holding 128, -64 and 270.
    return Raw.RestoreUnit.Invoke(cache, missionKey, key, forWhichPlayer, &x, &y, &facing);
}
/// <summary>
/// Creates a table through Raw and returns its handle; this wrapper keeps no reference to it, so
/// the caller alone holds the table.
/// </summary>
public static JassHashTable InitHashtable () {
    return Raw.InitHashtable.Invoke();
}
/// <summary>
/// Integer saves return nothing, unlike the handle and string savers below, which pass back a bool
/// from Raw.
/// </summary>
public static void SaveInteger (JassHashTable table, int parentKey, int childKey, int value) {
    Raw.SaveInteger.Invoke(table, parentKey, childKey, value);
}
/// <summary>
/// Unsafe for the same reason as RestoreUnit: the real is passed by address rather than by value.
/// </summary>
public static unsafe void SaveReal (JassHashTable table, int parentKey, int childKey, float value) {
    // The address is of the parameter copy, valid only while Invoke runs. With the game's
    // hashtable, SaveReal(t, 5, 2, 1.5f) stores 1.5 under parent key 5 and child key 2, which
    // LoadReal(t, 5, 2) reads back.
    Raw.SaveReal.Invoke(table, parentKey, childKey, &value);
}
/// <summary>
/// Boolean values are passed by value and nothing is returned.
/// </summary>
public static void SaveBoolean (JassHashTable table, int parentKey, int childKey, bool value) {
    Raw.SaveBoolean.Invoke(table, parentKey, childKey, value);
}
/// <summary>
/// Strings, unlike the primitives above, return a bool; that bool is passed through unchanged and
/// not interpreted here.
/// </summary>
public static bool SaveStr (JassHashTable table, int parentKey, int childKey, string value) {
    return Raw.SaveStr.Invoke(table, parentKey, childKey, value);
}
/// <summary>
/// Each handle saver below has the same shape: table, parent key, child key and one typed handle,
/// returning the bool from its Raw counterpart.
/// </summary>
public static bool SavePlayerHandle (JassHashTable table, int parentKey, int childKey, JassPlayer whichPlayer) {
    return Raw.SavePlayerHandle.Invoke(table, parentKey, childKey, whichPlayer);
}
public static bool SaveWidgetHandle (JassHashTable table, int parentKey, int childKey, JassWidget whichWidget) {
    return Raw.SaveWidgetHandle.Invoke(table, parentKey, childKey, whichWidget);
}
public static bool SaveDestructableHandle (JassHashTable table, int parentKey, int childKey, JassDestructable whichDestructable) {
    return Raw.SaveDestructableHandle.Invoke(table, parentKey, childKey, whichDestructable);
}
public static bool SaveItemHandle (JassHashTable table, int parentKey, int childKey, JassItem whichItem) {
    return Raw.SaveItemHandle.Invoke(table, parentKey, childKey, whichItem);
}
/// <summary>
/// Units are stored through their own typed entry point rather than through SaveWidgetHandle, so
/// the Raw member used depends on which wrapper is called.
/// </summary>
public static bool SaveUnitHandle (JassHashTable table, int parentKey, int childKey, JassUnit whichUnit) {
    return Raw.SaveUnitHandle.Invoke(table, parentKey, childKey, whichUnit);
}
public static bool SaveAbilityHandle (JassHashTable table, int parentKey, int childKey, JassAbility whichAbility) {
    return Raw.SaveAbilityHandle.Invoke(table, parentKey, childKey, whichAbility);
}
public static bool SaveTimerHandle (JassHashTable table, int parentKey, int childKey, JassTimer whichTimer) {
    return Raw.SaveTimerHandle.Invoke(table, parentKey, childKey, whichTimer);
}
public static bool SaveTriggerHandle (JassHashTable table, int parentKey, int childKey, JassTrigger whichTrigger) {
    return Raw.SaveTriggerHandle.Invoke(table, parentKey, childKey, whichTrigger);
}
public static bool SaveTriggerConditionHandle (JassHashTable table, int parentKey, int childKey, JassTriggerCondition whichTriggercondition) {
    return Raw.SaveTriggerConditionHandle.Invoke(table, parentKey, childKey, whichTriggercondition);
}
public static bool SaveTriggerActionHandle (JassHashTable table, int parentKey, int childKey, JassTriggerAction whichTriggeraction) {
    return Raw.SaveTriggerActionHandle.Invoke(table, parentKey, childKey, whichTriggeraction);
}
/// <summary>
/// The name refers to a trigger event, but the parameter and the Raw call use the JassEvent type.
/// </summary>
public static bool SaveTriggerEventHandle (JassHashTable table, int parentKey, int childKey, JassEvent whichEvent) {
    return Raw.SaveTriggerEventHandle.Invoke(table, parentKey, childKey, whichEvent);
}
public static bool SaveForceHandle (JassHashTable table, int parentKey, int childKey, JassForce whichForce) {
    return Raw.SaveForceHandle.Invoke(table, parentKey, childKey, whichForce);
}
public static bool SaveGroupHandle (JassHashTable table, int parentKey, int childKey, JassGroup whichGroup) {
    return Raw.SaveGroupHandle.Invoke(table, parentKey, childKey, whichGroup);
}
public static bool SaveLocationHandle (JassHashTable table, int parentKey, int childKey, JassLocation whichLocation) {
    return Raw.SaveLocationHandle.Invoke(table, parentKey, childKey, whichLocation);
}
public static bool SaveRectHandle (JassHashTable table, int parentKey, int childKey, JassRect whichRect) {
    return Raw.SaveRectHandle.Invoke(table, parentKey, childKey, whichRect);
}
/// <summary>
/// The C# type is JassBooleanExpression while the native name uses BooleanExpr; the call is the
/// same as the other savers.
/// </summary>
public static bool SaveBooleanExprHandle (JassHashTable table, int parentKey, int childKey, JassBooleanExpression whichBoolexpr) {
    return Raw.SaveBooleanExprHandle.Invoke(table, parentKey, childKey, whichBoolexpr);
}
public static bool SaveSoundHandle (JassHashTable table, int parentKey, int childKey, JassSound whichSound) {
    return Raw.SaveSoundHandle.Invoke(table, parentKey, childKey, whichSound);
}
public static bool SaveEffectHandle (JassHashTable table, int parentKey, int childKey, JassEffect whichEffect) {
    return Raw.SaveEffectHandle.Invoke(table, parentKey, childKey, whichEffect);
}
public static bool SaveUnitPoolHandle (JassHashTable table, int parentKey, int childKey, JassUnitPool whichUnitpool) {
    return Raw.SaveUnitPoolHandle.Invoke(table, parentKey, childKey, whichUnitpool);
}
public static bool SaveItemPoolHandle (JassHashTable table, int parentKey, int childKey, JassItemPool whichItempool) {
    return Raw.SaveItemPoolHandle.Invoke(table, parentKey, childKey, whichItempool);
}
public static bool SaveQuestHandle (JassHashTable table, int parentKey, int childKey, JassQuest whichQuest) {
    return Raw.SaveQuestHandle.Invoke(table, parentKey, childKey, whichQuest);
}
public static bool SaveQuestItemHandle (JassHashTable table, int parentKey, int childKey, JassQuestItem whichQuestitem) {
    return Raw.SaveQuestItemHandle.Invoke(table, parentKey, childKey, whichQuestitem);
}
public static bool SaveDefeatConditionHandle (JassHashTable table, int parentKey, int childKey, JassDefeatCondition whichDefeatcondition) {
    return Raw.SaveDefeatConditionHandle.Invoke(table, parentKey, childKey, whichDefeatcondition);
}
public static bool SaveTimerDialogHandle (JassHashTable table, int parentKey, int childKey, JassTimerDialog whichTimerdialog) {
    return Raw.SaveTimerDialogHandle.Invoke(table, parentKey, childKey, whichTimerdialog);
}
public static bool SaveLeaderboardHandle (JassHashTable table, int parentKey, int childKey, JassLeaderboard whichLeaderboard) {
    return Raw.SaveLeaderboardHandle.Invoke(table, parentKey, childKey, whichLeaderboard);
}
public static bool SaveMultiboardHandle (JassHashTable table, int parentKey, int childKey, JassMultiboard whichMultiboard) {
    return Raw.SaveMultiboardHandle.Invoke(table, parentKey, childKey, whichMultiboard);
}
public static bool SaveMultiboardItemHandle (JassHashTable table, int parentKey, int childKey, JassMultiboardItem whichMultiboarditem) {
    return Raw.SaveMultiboardItemHandle.Invoke(table, parentKey, childKey, whichMultiboarditem);
}
public static bool SaveTrackableHandle (JassHashTable table, int parentKey, int childKey, JassTrackable whichTrackable) {
    return Raw.SaveTrackableHandle.Invoke(table, parentKey, childKey, whichTrackable);
}
public static bool SaveDialogHandle (JassHashTable table, int parentKey, int childKey, JassDialog whichDialog) {
    return Raw.SaveDialogHandle.Invoke(table, parentKey, childKey, whichDialog);
}
public static bool SaveButtonHandle (JassHashTable table, int parentKey, int childKey, JassButton whichButton) {
    return Raw.SaveButtonHandle.Invoke(table, parentKey, childKey, whichButton);
}
public static bool SaveTextTagHandle (JassHashTable table, int parentKey, int childKey, JassTextTag whichTexttag) {
    return Raw.SaveTextTagHandle.Invoke(table, parentKey, childKey, whichTexttag);
}
public static bool SaveLightningHandle (JassHashTable table, int parentKey, int childKey, JassLightning whichLightning) {
    return Raw.SaveLightningHandle.Invoke(table, parentKey, childKey, whichLightning);
}
public static bool SaveImageHandle (JassHashTable table, int parentKey, int childKey, JassImage whichImage) {
    return Raw.SaveImageHandle.Invoke(table, parentKey, childKey, whichImage);
}
public static bool SaveUbersplatHandle (JassHashTable table, int parentKey, int childKey, JassUberSplat whichUbersplat) {
    return Raw.SaveUbersplatHandle.Invoke(table, parentKey, childKey, whichUbersplat);
}
public static bool SaveRegionHandle (JassHashTable table, int parentKey, int childKey, JassRegion whichRegion) {
    return Raw.SaveRegionHandle.Invoke(table, parentKey, childKey, whichRegion);
}
public static bool SaveFogStateHandle (JassHashTable table, int parentKey, int childKey, JassFogState whichFogState) {
    return Raw.SaveFogStateHandle.Invoke(table, parentKey, childKey, whichFogState);
}
public static bool SaveFogModifierHandle (JassHashTable table, int parentKey, int childKey, JassFogModifier whichFogModifier) {
    return Raw.SaveFogModifierHandle.Invoke(table, parentKey, childKey, whichFogModifier);
}
/// <summary>
/// Accepts the general JassAgent type, so any handle of that type can be stored through this one
/// call.
/// </summary>
public static bool SaveAgentHandle (JassHashTable table, int parentKey, int childKey, JassAgent whichAgent) {
    return Raw.SaveAgentHandle.Invoke(table, parentKey, childKey, whichAgent);
}
/// <summary>
/// The value saved here is itself a hashtable handle; the outer table is given first and the stored
/// one last, so swapping them stores the wrong table.
/// </summary>
public static bool SaveHashtableHandle (JassHashTable table, int parentKey, int childKey, JassHashTable whichHashtable) {
    return Raw.SaveHashtableHandle.Invoke(table, parentKey, childKey, whichHashtable);
}
/// <summary>
/// Loaders take the same table and key pair used when saving and return the Raw result directly; no
/// fallback value is applied here.
/// </summary>
public static int LoadInteger (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadInteger.Invoke(table, parentKey, childKey);
}
/// <summary>
/// Unlike SaveReal, the real comes back by value, so this method needs no unsafe context.
/// </summary>
public static float LoadReal (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadReal.Invoke(table, parentKey, childKey);
}
/// <summary>
/// Booleans are read with the same key pair convention, parent first then child.
/// </summary>
public static bool LoadBoolean (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadBoolean.Invoke(table, parentKey, childKey);
}
/// <summary>
/// The string is returned as Raw gives it, including any null or empty result.
/// </summary>
public static string LoadStr (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadStr.Invoke(table, parentKey, childKey);
}
/// <summary>
/// Each handle loader below returns the typed handle from its matching Raw member, with no cast or
/// check in this class.
/// </summary>
public static JassPlayer LoadPlayerHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadPlayerHandle.Invoke(table, parentKey, childKey);
}
public static JassWidget LoadWidgetHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadWidgetHandle.Invoke(table, parentKey, childKey);
}
public static JassDestructable LoadDestructableHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadDestructableHandle.Invoke(table, parentKey, childKey);
}
public static JassItem LoadItemHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadItemHandle.Invoke(table, parentKey, childKey);
}
/// <summary>
/// Reads a unit through its own typed call; a unit saved with SaveUnitHandle is read back by this
/// method with the same two keys.
/// </summary>
public static JassUnit LoadUnitHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadUnitHandle.Invoke(table, parentKey, childKey);
}
public static JassAbility LoadAbilityHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadAbilityHandle.Invoke(table, parentKey, childKey);
}
public static JassTimer LoadTimerHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadTimerHandle.Invoke(table, parentKey, childKey);
}
public static JassTrigger LoadTriggerHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadTriggerHandle.Invoke(table, parentKey, childKey);
}
public static JassTriggerCondition LoadTriggerConditionHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadTriggerConditionHandle.Invoke(table, parentKey, childKey);
}
public static JassTriggerAction LoadTriggerActionHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadTriggerActionHandle.Invoke(table, parentKey, childKey);
}
/// <summary>
/// Returns JassEvent, pairing with SaveTriggerEventHandle above.
/// </summary>
public static JassEvent LoadTriggerEventHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadTriggerEventHandle.Invoke(table, parentKey, childKey);
}
public static JassForce LoadForceHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadForceHandle.Invoke(table, parentKey, childKey);
}
public static JassGroup LoadGroupHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadGroupHandle.Invoke(table, parentKey, childKey);
}
public static JassLocation LoadLocationHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadLocationHandle.Invoke(table, parentKey, childKey);
}
public static JassRect LoadRectHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadRectHandle.Invoke(table, parentKey, childKey);
}
/// <summary>
/// Returns the JassBooleanExpression type used by SaveBooleanExprHandle.
/// </summary>
public static JassBooleanExpression LoadBooleanExprHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadBooleanExprHandle.Invoke(table, parentKey, childKey);
}
public static JassSound LoadSoundHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadSoundHandle.Invoke(table, parentKey, childKey);
}
public static JassEffect LoadEffectHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadEffectHandle.Invoke(table, parentKey, childKey);
}
/// <summary>
/// Unit and item pools each have their own loader, matching their separate savers.
/// </summary>
public static JassUnitPool LoadUnitPoolHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadUnitPoolHandle.Invoke(table, parentKey, childKey);
}
public static JassItemPool LoadItemPoolHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadItemPoolHandle.Invoke(table, parentKey, childKey);
}
/// <summary>
/// The last loader follows the same pattern: table and two keys forwarded, typed handle returned
/// unchanged.
/// </summary>
public static JassQuest LoadQuestHandle (JassHashTable table, int parentKey, int childKey) {
    return Raw.LoadQuestHandle.Invoke(table, parentKey, childKey);
}
}
