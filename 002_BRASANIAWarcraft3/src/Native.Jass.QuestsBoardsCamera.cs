/*
 * Exposes quest, defeat-condition, timer-dialog, leaderboard, multiboard and camera natives as
 * typed static methods, each forwarding its arguments to the matching Raw entry's Invoke and
 * returning that result directly. Handles, ints, bools and strings go through as they are. Each
 * float parameter is instead passed as a JassRealArg built from the address of the method's own
 * parameter, which is why those methods are marked unsafe. No wrapper checks arguments or holds
 * state of its own, so ranges, null handles and call order are governed by the Raw side. The
 * Create methods produce the handles that the rest of each group takes as its first argument.
 */
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
    /// <summary>
    /// Forwards the quest handle and icon path unchanged. The quest setters that follow share this
    /// shape, taking one bool per flag.
    /// </summary>
    public static void QuestSetIconPath(JassQuest whichQuest, string iconPath) => Raw.QuestSetIconPath.Invoke(whichQuest, iconPath);

    public static void QuestSetRequired(JassQuest whichQuest, bool required) => Raw.QuestSetRequired.Invoke(whichQuest, required);

    public static void QuestSetCompleted(JassQuest whichQuest, bool completed) => Raw.QuestSetCompleted.Invoke(whichQuest, completed);

    public static void QuestSetDiscovered(JassQuest whichQuest, bool discovered) => Raw.QuestSetDiscovered.Invoke(whichQuest, discovered);

    public static void QuestSetFailed(JassQuest whichQuest, bool failed) => Raw.QuestSetFailed.Invoke(whichQuest, failed);

    public static void QuestSetEnabled(JassQuest whichQuest, bool enabled) => Raw.QuestSetEnabled.Invoke(whichQuest, enabled);

    /// <summary>
    /// Returns the Raw result as is. Nothing is cached here, so each IsQuest call goes to the
    /// native again.
    /// </summary>
    public static bool IsQuestRequired(JassQuest whichQuest) => Raw.IsQuestRequired.Invoke(whichQuest);

    public static bool IsQuestCompleted(JassQuest whichQuest) => Raw.IsQuestCompleted.Invoke(whichQuest);

    public static bool IsQuestDiscovered(JassQuest whichQuest) => Raw.IsQuestDiscovered.Invoke(whichQuest);

    public static bool IsQuestFailed(JassQuest whichQuest) => Raw.IsQuestFailed.Invoke(whichQuest);

    public static bool IsQuestEnabled(JassQuest whichQuest) => Raw.IsQuestEnabled.Invoke(whichQuest);

    /// <summary>
    /// This is the only method here that yields a JassQuestItem, so an item must come from here
    /// before the QuestItem setters and IsQuestItemCompleted can be used on it.
    /// </summary>
    public static JassQuestItem QuestCreateItem(JassQuest whichQuest) => Raw.QuestCreateItem.Invoke(whichQuest);

    public static void QuestItemSetDescription(JassQuestItem whichQuestItem, string description) => Raw.QuestItemSetDescription.Invoke(whichQuestItem, description);

    public static void QuestItemSetCompleted(JassQuestItem whichQuestItem, bool completed) => Raw.QuestItemSetCompleted.Invoke(whichQuestItem, completed);

    public static bool IsQuestItemCompleted(JassQuestItem whichQuestItem) => Raw.IsQuestItemCompleted.Invoke(whichQuestItem);

    /// <summary>
    /// Yields the handle that DefeatConditionSetDescription and DestroyDefeatCondition take.
    /// Nothing here records whether a condition was already destroyed.
    /// </summary>
    public static JassDefeatCondition CreateDefeatCondition() => Raw.CreateDefeatCondition.Invoke();

    public static void DestroyDefeatCondition(JassDefeatCondition whichCondition) => Raw.DestroyDefeatCondition.Invoke(whichCondition);

    public static void DefeatConditionSetDescription(JassDefeatCondition whichCondition, string description) => Raw.DefeatConditionSetDescription.Invoke(whichCondition, description);

   public static void FlashQuestDialogButton() => Raw.FlashQuestDialogButton.Invoke();

   public static void ForceQuestDialogUpdate() => Raw.ForceQuestDialogUpdate.Invoke();

   /// <summary>
   /// Wraps a JassTimer in a JassTimerDialog handle. The dialog setters and DestroyTimerDialog that
   /// follow take this returned handle, not the timer.
   /// </summary>
   public static JassTimerDialog CreateTimerDialog(JassTimer t) => Raw.CreateTimerDialog.Invoke(t);

   public static void DestroyTimerDialog(JassTimerDialog whichDialog) => Raw.DestroyTimerDialog.Invoke(whichDialog);

   public static void TimerDialogSetTitle(JassTimerDialog whichDialog, string title) => Raw.TimerDialogSetTitle.Invoke(whichDialog, title);

   /// <summary>
   /// The four color components go through as plain ints with no clamping or packing, so a value
   /// such as 300 reaches the native exactly as given. The same holds for every color setter in
   /// this file.
   /// </summary>
   public static void TimerDialogSetTitleColor(JassTimerDialog whichDialog, int red, int green, int blue, int alpha) => Raw.TimerDialogSetTitleColor.Invoke(whichDialog, red, green, blue, alpha);

   public static void TimerDialogSetTimeColor(JassTimerDialog whichDialog, int red, int green, int blue, int alpha) => Raw.TimerDialogSetTimeColor.Invoke(whichDialog, red, green, blue, alpha);

   /// <summary>
   /// Taking &amp;speedMultFactor needs the unsafe context. The pointer refers to this method's
   /// by-value copy, so the caller's variable is never referenced. It is valid only until Invoke
   /// returns, because the parameter's storage ends with the call.
   /// </summary>
   public static unsafe void TimerDialogSetSpeed(JassTimerDialog whichDialog, float speedMultFactor) => Raw.TimerDialogSetSpeed.Invoke(whichDialog, (JassRealArg)(&speedMultFactor));

   public static void TimerDialogDisplay(JassTimerDialog whichDialog, bool display) => Raw.TimerDialogDisplay.Invoke(whichDialog, display);

   public static bool IsTimerDialogDisplayed(JassTimerDialog whichDialog) => Raw.IsTimerDialogDisplayed.Invoke(whichDialog);

   /// <summary>
   /// This uses the same float-by-address pattern. For timeRemaining 12.5, the native receives a
   /// JassRealArg made from a pointer to a float holding 12.5, not the bare number.
   /// </summary>
   public static unsafe void TimerDialogSetRealTimeRemaining(JassTimerDialog whichDialog, float timeRemaining) => Raw.TimerDialogSetRealTimeRemaining.Invoke(whichDialog, (JassRealArg)(&timeRemaining));

   /// <summary>
   /// Returns the JassLeaderboard handle that the Leaderboard methods below take as lb, as does
   /// PlayerSetLeaderboard.
   /// </summary>
   public static JassLeaderboard CreateLeaderboard() => Raw.CreateLeaderboard.Invoke();

   public static void DestroyLeaderboard(JassLeaderboard lb) => Raw.DestroyLeaderboard.Invoke(lb);

   public static void LeaderboardDisplay(JassLeaderboard lb, bool show) => Raw.LeaderboardDisplay.Invoke(lb, show);

   public static bool IsLeaderboardDisplayed(JassLeaderboard lb) => Raw.IsLeaderboardDisplayed.Invoke(lb);

   /// <summary>
   /// The count comes straight from Raw. No size is tracked here, so keeping it in step with
   /// LeaderboardSetSizeByItemCount is left to callers.
   /// </summary>
   public static int LeaderboardGetItemCount(JassLeaderboard lb) => Raw.LeaderboardGetItemCount.Invoke(lb);

   public static void LeaderboardSetSizeByItemCount(JassLeaderboard lb, int count) => Raw.LeaderboardSetSizeByItemCount.Invoke(lb, count);

   /// <summary>
   /// Label, value and player are passed as given. Nothing here tests for a player already on the
   /// board; LeaderboardHasPlayerItem is the available check.
   /// </summary>
   public static void LeaderboardAddItem(JassLeaderboard lb, string label, int value, JassPlayer p) => Raw.LeaderboardAddItem.Invoke(lb, label, value, p);

   /// <summary>
   /// Removes by integer position with no bounds check in the wrapper, whereas
   /// LeaderboardRemovePlayerItem identifies the row by player.
   /// </summary>
   public static void LeaderboardRemoveItem(JassLeaderboard lb, int index) => Raw.LeaderboardRemoveItem.Invoke(lb, index);

   public static void LeaderboardRemovePlayerItem(JassLeaderboard lb, JassPlayer p) => Raw.LeaderboardRemovePlayerItem.Invoke(lb, p);

   public static void LeaderboardClear(JassLeaderboard lb) => Raw.LeaderboardClear.Invoke(lb);

   public static void LeaderboardSortItemsByValue(JassLeaderboard lb, bool ascending) => Raw.LeaderboardSortItemsByValue.Invoke(lb, ascending);

   public static void LeaderboardSortItemsByPlayer(JassLeaderboard lb, bool ascending) => Raw.LeaderboardSortItemsByPlayer.Invoke(lb, ascending);

   public static void LeaderboardSortItemsByLabel(JassLeaderboard lb, bool ascending) => Raw.LeaderboardSortItemsByLabel.Invoke(lb, ascending);

   public static bool LeaderboardHasPlayerItem(JassLeaderboard lb, JassPlayer p) => Raw.LeaderboardHasPlayerItem.Invoke(lb, p);

   /// <summary>
   /// The int is returned unchanged. Any relation between it and the index or whichItem arguments
   /// of other methods is the native's, since the wrapper alters neither.
   /// </summary>
   public static int LeaderboardGetPlayerIndex(JassLeaderboard lb, JassPlayer p) => Raw.LeaderboardGetPlayerIndex.Invoke(lb, p);

   public static void LeaderboardSetLabel(JassLeaderboard lb, string label) => Raw.LeaderboardSetLabel.Invoke(lb, label);

   public static string LeaderboardGetLabelText(JassLeaderboard lb) => Raw.LeaderboardGetLabelText.Invoke(lb);

   /// <summary>
   /// Forwards the player and board to Raw. PlayerGetLeaderboard queries the native rather than
   /// anything stored in this class.
   /// </summary>
   public static void PlayerSetLeaderboard(JassPlayer toPlayer, JassLeaderboard lb) => Raw.PlayerSetLeaderboard.Invoke(toPlayer, lb);

   public static JassLeaderboard PlayerGetLeaderboard(JassPlayer toPlayer) => Raw.PlayerGetLeaderboard.Invoke(toPlayer);

   public static void LeaderboardSetLabelColor(JassLeaderboard lb, int red, int green, int blue, int alpha) => Raw.LeaderboardSetLabelColor.Invoke(lb, red, green, blue, alpha);

   public static void LeaderboardSetValueColor(JassLeaderboard lb, int red, int green, int blue, int alpha) => Raw.LeaderboardSetValueColor.Invoke(lb, red, green, blue, alpha);

   /// <summary>
   /// The four flags are passed in the order showLabel, showNames, showValues, showIcons. Because
   /// all are bool, swapping two still compiles, so named arguments at call sites avoid silent
   /// mistakes.
   /// </summary>
   public static void LeaderboardSetStyle(JassLeaderboard lb, bool showLabel, bool showNames, bool showValues, bool showIcons) => Raw.LeaderboardSetStyle.Invoke(lb, showLabel, showNames, showValues, showIcons);

   public static void LeaderboardSetItemValue(JassLeaderboard lb, int whichItem, int val) => Raw.LeaderboardSetItemValue.Invoke(lb, whichItem, val);

   public static void LeaderboardSetItemLabel(JassLeaderboard lb, int whichItem, string val) => Raw.LeaderboardSetItemLabel.Invoke(lb, whichItem, val);

   /// <summary>
   /// This per-row form takes the int row and then three bools, with the same misordering risk as
   /// the four-bool form.
   /// </summary>
   public static void LeaderboardSetItemStyle(JassLeaderboard lb, int whichItem, bool showLabel, bool showValue, bool showIcon) => Raw.LeaderboardSetItemStyle.Invoke(lb, whichItem, showLabel, showValue, showIcon);

   public static void LeaderboardSetItemLabelColor(JassLeaderboard lb, int whichItem, int red, int green, int blue, int alpha) => Raw.LeaderboardSetItemLabelColor.Invoke(lb, whichItem, red, green, blue, alpha);

   public static void LeaderboardSetItemValueColor(JassLeaderboard lb, int whichItem, int red, int green, int blue, int alpha) => Raw.LeaderboardSetItemValueColor.Invoke(lb, whichItem, red, green, blue, alpha);

   /// <summary>
   /// Returns the JassMultiboard handle used by the Multiboard methods below, where the parameter
   /// keeps the name lb.
   /// </summary>
   public static JassMultiboard CreateMultiboard() => Raw.CreateMultiboard.Invoke();

   public static void DestroyMultiboard(JassMultiboard lb) => Raw.DestroyMultiboard.Invoke(lb);

   public static void MultiboardDisplay(JassMultiboard lb, bool show) => Raw.MultiboardDisplay.Invoke(lb, show);

   public static bool IsMultiboardDisplayed(JassMultiboard lb) => Raw.IsMultiboardDisplayed.Invoke(lb);

   public static void MultiboardMinimize(JassMultiboard lb, bool minimize) => Raw.MultiboardMinimize.Invoke(lb, minimize);

   public static bool IsMultiboardMinimized(JassMultiboard lb) => Raw.IsMultiboardMinimized.Invoke(lb);

   public static void MultiboardClear(JassMultiboard lb) => Raw.MultiboardClear.Invoke(lb);

   public static void MultiboardSetTitleText(JassMultiboard lb, string label) => Raw.MultiboardSetTitleText.Invoke(lb, label);

   public static string MultiboardGetTitleText(JassMultiboard lb) => Raw.MultiboardGetTitleText.Invoke(lb);

   public static void MultiboardSetTitleTextColor(JassMultiboard lb, int red, int green, int blue, int alpha) => Raw.MultiboardSetTitleTextColor.Invoke(lb, red, green, blue, alpha);

   /// <summary>
   /// Row and column counts come straight from Raw. The two count setters below pass counts through
   /// without checking for zero or negative values.
   /// </summary>
   public static int MultiboardGetRowCount(JassMultiboard lb) => Raw.MultiboardGetRowCount.Invoke(lb);

   public static int MultiboardGetColumnCount(JassMultiboard lb) => Raw.MultiboardGetColumnCount.Invoke(lb);

   public static void MultiboardSetColumnCount(JassMultiboard lb, int count) => Raw.MultiboardSetColumnCount.Invoke(lb, count);

   public static void MultiboardSetRowCount(JassMultiboard lb, int count) => Raw.MultiboardSetRowCount.Invoke(lb, count);

   /// <summary>
   /// The Items methods take the whole board handle. The Item methods further down take a single
   /// JassMultiboardItem from MultiboardGetItem.
   /// </summary>
   public static void MultiboardSetItemsStyle(JassMultiboard lb, bool showValues, bool showIcons) => Raw.MultiboardSetItemsStyle.Invoke(lb, showValues, showIcons);

   public static void MultiboardSetItemsValue(JassMultiboard lb, string value) => Raw.MultiboardSetItemsValue.Invoke(lb, value);

   public static void MultiboardSetItemsValueColor(JassMultiboard lb, int red, int green, int blue, int alpha) => Raw.MultiboardSetItemsValueColor.Invoke(lb, red, green, blue, alpha);

   /// <summary>
   /// The width is passed by address like the other floats and is never rounded or scaled here.
   /// </summary>
   public static unsafe void MultiboardSetItemsWidth(JassMultiboard lb, float width) => Raw.MultiboardSetItemsWidth.Invoke(lb, (JassRealArg)(&width));

   public static void MultiboardSetItemsIcon(JassMultiboard lb, string iconPath) => Raw.MultiboardSetItemsIcon.Invoke(lb, iconPath);

   /// <summary>
   /// Row and column go through unchanged, so any range check happens in the native. The returned
   /// JassMultiboardItem is what the single-item setters and MultiboardReleaseItem take.
   /// </summary>
   public static JassMultiboardItem MultiboardGetItem(JassMultiboard lb, int row, int column) => Raw.MultiboardGetItem.Invoke(lb, row, column);

   /// <summary>
   /// This class does not track handles from MultiboardGetItem, so when to release one is up to the
   /// caller.
   /// </summary>
   public static void MultiboardReleaseItem(JassMultiboardItem mbi) => Raw.MultiboardReleaseItem.Invoke(mbi);

   public static void MultiboardSetItemStyle(JassMultiboardItem mbi, bool showValue, bool showIcon) => Raw.MultiboardSetItemStyle.Invoke(mbi, showValue, showIcon);

   public static void MultiboardSetItemValue(JassMultiboardItem mbi, string val) => Raw.MultiboardSetItemValue.Invoke(mbi, val);

   public static void MultiboardSetItemValueColor(JassMultiboardItem mbi, int red, int green, int blue, int alpha) => Raw.MultiboardSetItemValueColor.Invoke(mbi, red, green, blue, alpha);

   public static unsafe void MultiboardSetItemWidth(JassMultiboardItem mbi, float width) => Raw.MultiboardSetItemWidth.Invoke(mbi, (JassRealArg)(&width));

   public static void MultiboardSetItemIcon(JassMultiboardItem mbi, string iconFileName) => Raw.MultiboardSetItemIcon.Invoke(mbi, iconFileName);

   /// <summary>
   /// This is a global flag with no board argument, forwarded as is.
   /// </summary>
   public static void MultiboardSuppressDisplay(bool flag) => Raw.MultiboardSuppressDisplay.Invoke(flag);

   /// <summary>
   /// Both coordinates are sent by address in x, y order. SetCameraQuickPosition uses the identical
   /// pattern with a different Raw entry.
   /// </summary>
   public static unsafe void SetCameraPosition(float x, float y) => Raw.SetCameraPosition.Invoke((JassRealArg)(&x), (JassRealArg)(&y));

   public static unsafe void SetCameraQuickPosition(float x, float y) => Raw.SetCameraQuickPosition.Invoke((JassRealArg)(&x), (JassRealArg)(&y));

   /// <summary>
   /// The eight floats form four x/y pairs, each converted from its own parameter's address. The
   /// native therefore receives points (x1,y1) through (x4,y4) in argument order, with no
   /// reordering here.
   /// </summary>
   public static unsafe void SetCameraBounds(float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4) => Raw.SetCameraBounds.Invoke((JassRealArg)(&x1), (JassRealArg)(&y1), (JassRealArg)(&x2), (JassRealArg)(&y2), (JassRealArg)(&x3), (JassRealArg)(&y3), (JassRealArg)(&x4), (JassRealArg)(&y4));

   public static void StopCamera() => Raw.StopCamera.Invoke();

   /// <summary>
   /// The single duration is passed by address, with no default or minimum applied.
   /// </summary>
   public static unsafe void ResetToGameCamera(float duration) => Raw.ResetToGameCamera.Invoke((JassRealArg)(&duration));

   public static unsafe void PanCameraTo(float x, float y) => Raw.PanCameraTo.Invoke((JassRealArg)(&x), (JassRealArg)(&y));

   public static unsafe void PanCameraToTimed(float x, float y, float duration) => Raw.PanCameraToTimed.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&duration));

   public static unsafe void PanCameraToWithZ(float x, float y, float zOffsetDest) => Raw.PanCameraToWithZ.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&zOffsetDest));

   public static unsafe void PanCameraToTimedWithZ(float x, float y, float zOffsetDest, float duration) => Raw.PanCameraToTimedWithZ.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&zOffsetDest), (JassRealArg)(&duration));

   public static void SetCinematicCamera(string cameraModelFile) => Raw.SetCinematicCamera.Invoke(cameraModelFile);

   /// <summary>
   /// x, y, radiansToSweep and duration are each passed by address in that order, with no unit
   /// conversion.
   /// </summary>
   public static unsafe void SetCameraRotateMode(float x, float y, float radiansToSweep, float duration) => Raw.SetCameraRotateMode.Invoke((JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&radiansToSweep), (JassRealArg)(&duration));

   /// <summary>
   /// SetCameraField and AdjustCameraField share one argument shape: the field handle unchanged,
   /// then two floats by address. Only the Raw entry differs.
   /// </summary>
   public static unsafe void SetCameraField(JassCameraField whichField, float value, float duration) => Raw.SetCameraField.Invoke(whichField, (JassRealArg)(&value), (JassRealArg)(&duration));

   public static unsafe void AdjustCameraField(JassCameraField whichField, float offset, float duration) => Raw.AdjustCameraField.Invoke(whichField, (JassRealArg)(&offset), (JassRealArg)(&duration));

   /// <summary>
   /// The offsets go by address while inheritOrientation goes as a plain bool, and all reach the
   /// native in declared order.
   /// </summary>
   public static unsafe void SetCameraTargetController(JassUnit whichUnit, float xoffset, float yoffset, bool inheritOrientation) => Raw.SetCameraTargetController.Invoke(whichUnit, (JassRealArg)(&xoffset), (JassRealArg)(&yoffset), inheritOrientation);

   public static unsafe void SetCameraOrientController(JassUnit whichUnit, float xoffset, float yoffset) => Raw.SetCameraOrientController.Invoke(whichUnit, (JassRealArg)(&xoffset), (JassRealArg)(&yoffset));

   /// <summary>
   /// Returns the JassCameraSetup handle that the three CameraSetup methods below take first.
   /// </summary>
   public static JassCameraSetup CreateCameraSetup() => Raw.CreateCameraSetup.Invoke();

   /// <summary>
   /// Unlike SetCameraField, this call names a setup handle alongside the field. The value and
   /// duration floats go by address.
   /// </summary>
   public static unsafe void CameraSetupSetField(JassCameraSetup whichSetup, JassCameraField whichField, float value, float duration) => Raw.CameraSetupSetField.Invoke(whichSetup, whichField, (JassRealArg)(&value), (JassRealArg)(&duration));

   /// <summary>
   /// This is the only method here returning a float. It is returned as Raw yields it, with no
   /// JassRealArg step on the way back.
   /// </summary>
   public static float CameraSetupGetField(JassCameraSetup whichSetup, JassCameraField whichField) => Raw.CameraSetupGetField.Invoke(whichSetup, whichField);

   /// <summary>
   /// Destination x, y and duration are each passed by address in that order, matching the other
   /// camera setters.
   /// </summary>
   public static unsafe void CameraSetupSetDestPosition(JassCameraSetup whichSetup, float x, float y, float duration) => Raw.CameraSetupSetDestPosition.Invoke(whichSetup, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&duration));
}
