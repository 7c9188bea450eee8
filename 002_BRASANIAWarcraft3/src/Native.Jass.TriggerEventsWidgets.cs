/*
 * Exposes Warcraft III JASS natives as static C# methods on the partial Native class, covering
 * trigger events, trigger conditions and actions, widgets, destructables, items and units. Each
 * method hands its arguments to the matching Raw member's Invoke and, when it has a result,
 * returns that result unchanged; it adds no checks, caching or state. The only transformation is
 * for float inputs. Each one is passed as the address of the method's own parameter, cast to
 * JassRealArg, which is why those methods are marked unsafe. Float results come back as plain
 * floats, so only the inbound direction needs this.
 */
namespace BRASANIA.Warcraft3;

using Jass.Enums;
using Jass.Primitives;
using Jass.Types;

public static partial class Native
{
	/// <summary>
	/// The returned JassEvent is the registration made on whichTrigger; nothing in this wrapper
	/// keeps it, so a caller that needs it later must store it.
	/// </summary>
	public static JassEvent TriggerRegisterPlayerAllianceChange(JassTrigger whichTrigger,
		JassPlayer whichPlayer, JassAllianceType whichAlliance)
	{
		return Raw.TriggerRegisterPlayerAllianceChange.Invoke(whichTrigger, whichPlayer, whichAlliance);
	}

	public static unsafe JassEvent TriggerRegisterPlayerStateEvent(JassTrigger whichTrigger,
		JassPlayer whichPlayer, JassPlayerState whichState, JassLimitOp opcode,
		float limitval)
	{
		// &limitval points at this method's own copy of the argument, so the pointer is valid only
		// while Invoke runs and must not be kept past this call. For example, passing 100f hands
		// over the address of a 4-byte slot holding 100f, not the value itself.
		return Raw.TriggerRegisterPlayerStateEvent.Invoke(whichTrigger, whichPlayer, whichState, opcode, (JassRealArg)(&limitval));
	}

	public static JassPlayerState GetEventPlayerState()
	{
		// This takes no argument, so its result depends on the event being handled when it is
		// called, such as one registered through TriggerRegisterPlayerStateEvent.
		return Raw.GetEventPlayerState.Invoke();
	}

	public static JassEvent TriggerRegisterPlayerChatEvent(JassTrigger whichTrigger,
		JassPlayer whichPlayer, string chatMessageToDetect, bool exactMatchOnly)
	{
		// chatMessageToDetect and exactMatchOnly go through as a C# string and bool; any
		// conversion to engine strings happens inside Raw, not here.
		return Raw.TriggerRegisterPlayerChatEvent.Invoke(whichTrigger, whichPlayer, chatMessageToDetect, exactMatchOnly);
	}

	public static string GetEventPlayerChatString()
	{
		return Raw.GetEventPlayerChatString.Invoke();
	}

	public static string GetEventPlayerChatStringMatched()
	{
		// GetEventPlayerChatString returns the text the player sent, while this returns the
		// registered text that matched. With exactMatchOnly false the two can differ.
		return Raw.GetEventPlayerChatStringMatched.Invoke();
	}

	public static JassEvent TriggerRegisterDeathEvent(JassTrigger whichTrigger,
		JassWidget whichWidget)
	{
		// whichWidget is typed as JassWidget, the same handle type that GetWidgetLife and
		// GetTriggerWidget work with.
		return Raw.TriggerRegisterDeathEvent.Invoke(whichTrigger, whichWidget);
	}

	public static JassUnit GetTriggerUnit()
	{
		// Event-response getter: it has no input, so what it returns depends on the trigger
		// currently firing, and this wrapper does no check of its own.
		return Raw.GetTriggerUnit.Invoke();
	}

	public static unsafe JassEvent TriggerRegisterUnitStateEvent(JassTrigger whichTrigger, JassUnit whichUnit,
		JassUnitState whichState, JassLimitOp opcode, float limitval)
	{
		// This uses the same float-by-address pattern as TriggerRegisterPlayerStateEvent.
		// whichState chooses which unit state is compared with limitval under opcode.
		return Raw.TriggerRegisterUnitStateEvent.Invoke(whichTrigger, whichUnit, whichState, opcode, (JassRealArg)(&limitval));
	}

	public static JassUnitState GetEventUnitState()
	{
		return Raw.GetEventUnitState.Invoke();
	}

	public static JassEvent TriggerRegisterUnitEvent(JassTrigger whichTrigger,
		JassUnit whichUnit, JassUnitEvent whichEvent)
	{
		return Raw.TriggerRegisterUnitEvent.Invoke(whichTrigger, whichUnit, whichEvent);
	}

	public static float GetEventDamage()
	{
		// The damage amount arrives as a plain float return, so unlike float inputs it needs no
		// pointer handling.
		return Raw.GetEventDamage.Invoke();
	}

	public static JassUnit GetEventDamageSource()
	{
		return Raw.GetEventDamageSource.Invoke();
	}

	public static JassPlayer GetEventDetectingPlayer()
	{
		return Raw.GetEventDetectingPlayer.Invoke();
	}

	public static JassEvent TriggerRegisterFilterUnitEvent(JassTrigger whichTrigger, JassUnit whichUnit,
		JassUnitEvent whichEvent, JassBooleanExpression filter)
	{
		// Same as TriggerRegisterUnitEvent, but it also passes filter, a boolean expression handed
		// to the engine along with the registration.
		return Raw.TriggerRegisterFilterUnitEvent.Invoke(whichTrigger, whichUnit, whichEvent, filter);
	}

	public static JassUnit GetEventTargetUnit()
	{
		return Raw.GetEventTargetUnit.Invoke();
	}

	public static unsafe JassEvent TriggerRegisterUnitInRange(JassTrigger whichTrigger, JassUnit whichUnit,
		float range, JassBooleanExpression filter)
	{
		// range is the only float and goes by address. whichUnit, filter and the trigger are
		// handles and go through as given.
		return Raw.TriggerRegisterUnitInRange.Invoke(whichTrigger, whichUnit, (JassRealArg)(&range), filter);
	}

	// -- Conditions and Actions --

	public static JassTriggerCondition TriggerAddCondition(JassTrigger whichTrigger,
		JassBooleanExpression condition)
	{
		// The returned JassTriggerCondition is the handle TriggerRemoveCondition needs.
		// TriggerClearConditions drops every condition without needing one.
		return Raw.TriggerAddCondition.Invoke(whichTrigger, condition);
	}

	public static void TriggerRemoveCondition(JassTrigger whichTrigger,
		JassTriggerCondition whichCondition)
	{
		Raw.TriggerRemoveCondition.Invoke(whichTrigger, whichCondition);
	}

	public static void TriggerClearConditions(JassTrigger whichTrigger)
	{
		Raw.TriggerClearConditions.Invoke(whichTrigger);
	}

	public static JassTriggerAction TriggerAddAction(JassTrigger whichTrigger, JassCode actionFunc)
	{
		// The returned JassTriggerAction is the handle TriggerRemoveAction takes.
		// TriggerClearActions removes them all at once.
		return Raw.TriggerAddAction.Invoke(whichTrigger, actionFunc);
	}

	public static void TriggerRemoveAction(JassTrigger whichTrigger, JassTriggerAction whichAction)
	{
		Raw.TriggerRemoveAction.Invoke(whichTrigger, whichAction);
	}

	public static void TriggerClearActions(JassTrigger whichTrigger)
	{
		Raw.TriggerClearActions.Invoke(whichTrigger);
	}

	public static unsafe void TriggerSleepAction(float timeout)
	{
		// timeout goes by address like other float inputs. The wrapper returns only when Invoke
		// returns, so any waiting happens inside the engine call.
		Raw.TriggerSleepAction.Invoke((JassRealArg)(&timeout));
	}

	public static unsafe void TriggerWaitForSound(JassSound s, float offset)
	{
		// s is passed as given and offset by address; the wrapper adds no timing of its own.
		Raw.TriggerWaitForSound.Invoke(s, (JassRealArg)(&offset));
	}

	public static bool TriggerEvaluate(JassTrigger whichTrigger)
	{
		// This returns the engine's bool. TriggerExecute, below, returns nothing, so any condition
		// result is visible only through this method.
		return Raw.TriggerEvaluate.Invoke(whichTrigger);
	}

	public static void TriggerExecute(JassTrigger whichTrigger)
	{
		Raw.TriggerExecute.Invoke(whichTrigger);
	}

	public static void TriggerExecuteWait(JassTrigger whichTrigger)
	{
		Raw.TriggerExecuteWait.Invoke(whichTrigger);
	}

	public static void TriggerSyncStart()
	{
		// TriggerSyncStart and TriggerSyncReady take and return nothing, so any pairing or order
		// between them is handled by the engine.
		Raw.TriggerSyncStart.Invoke();
	}

	public static void TriggerSyncReady()
	{
		Raw.TriggerSyncReady.Invoke();
	}

	public static float GetWidgetLife(JassWidget whichWidget)
	{
		return Raw.GetWidgetLife.Invoke(whichWidget);
	}

	public static unsafe void SetWidgetLife(JassWidget whichWidget, float newLife)
	{
		// newLife is the one float input and goes by address; GetWidgetLife reads the value back
		// as a plain float.
		Raw.SetWidgetLife.Invoke(whichWidget, (JassRealArg)(&newLife));
	}

	public static float GetWidgetX(JassWidget whichWidget)
	{
		return Raw.GetWidgetX.Invoke(whichWidget);
	}

	public static float GetWidgetY(JassWidget whichWidget)
	{
		return Raw.GetWidgetY.Invoke(whichWidget);
	}

	public static JassWidget GetTriggerWidget()
	{
		return Raw.GetTriggerWidget.Invoke();
	}

	public static unsafe JassDestructable CreateDestructable(JassObjectId objectid,
		float x, float y, float face, float scale, int variation)
	{
		// Four floats go by address in the order x, y, face, scale, and variation, an int, passes
		// by value. Raw's parameters are positional, so swapping x and y here would silently place
		// the object elsewhere.
		return Raw.CreateDestructable.Invoke(objectid, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&face), (JassRealArg)(&scale), variation);
	}

	public static unsafe JassDestructable CreateDestructableZ(JassObjectId objectid,
		float x, float y, float z, float face, float scale, int variation)
	{
		// This has the same layout as CreateDestructable, with z inserted between y and face. That
		// makes five pointer arguments, each to its own parameter slot.
		return Raw.CreateDestructableZ.Invoke(objectid, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&z), (JassRealArg)(&face), (JassRealArg)(&scale), variation);
	}

	public static unsafe JassDestructable CreateDeadDestructable(JassObjectId objectid,
		float x, float y, float face, float scale, int variation)
	{
		// The argument layout matches CreateDestructable exactly; only the Raw member differs.
		return Raw.CreateDeadDestructable.Invoke(objectid, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&face), (JassRealArg)(&scale), variation);
	}

	public static unsafe JassDestructable CreateDeadDestructableZ(JassObjectId objectid, float x,
		float y, float z, float face, float scale, int variation)
	{
		// The argument layout matches CreateDestructableZ, including z between y and face.
		return Raw.CreateDeadDestructableZ.Invoke(objectid, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&z), (JassRealArg)(&face), (JassRealArg)(&scale), variation);
	}

	public static void RemoveDestructable(JassDestructable d)
	{
		Raw.RemoveDestructable.Invoke(d);
	}

	public static void KillDestructable(JassDestructable d)
	{
		Raw.KillDestructable.Invoke(d);
	}

	public static void SetDestructableInvulnerable(JassDestructable d, bool flag)
	{
		Raw.SetDestructableInvulnerable.Invoke(d, flag);
	}

	public static bool IsDestructableInvulnerable(JassDestructable d)
	{
		return Raw.IsDestructableInvulnerable.Invoke(d);
	}

	public static void EnumDestructablesInRect(JassRect r, JassBooleanExpression filter,
		JassCode actionFunc)
	{
		Raw.EnumDestructablesInRect.Invoke(r, filter, actionFunc);
	}

	public static int GetDestructableTypeId(JassDestructable d)
	{
		// This returns a plain int, whereas GetItemTypeId returns JassObjectId, so callers get
		// different types for the two kinds of object.
		return Raw.GetDestructableTypeId.Invoke(d);
	}

	public static float GetDestructableX(JassDestructable d)
	{
		return Raw.GetDestructableX.Invoke(d);
	}

	public static float GetDestructableY(JassDestructable d)
	{
		return Raw.GetDestructableY.Invoke(d);
	}

	public static unsafe void SetDestructableLife(JassDestructable d, float life)
	{
		Raw.SetDestructableLife.Invoke(d, (JassRealArg)(&life));
	}

	public static float GetDestructableLife(JassDestructable d)
	{
		return Raw.GetDestructableLife.Invoke(d);
	}

	public static unsafe void SetDestructableMaxLife(JassDestructable d, float max)
	{
		Raw.SetDestructableMaxLife.Invoke(d, (JassRealArg)(&max));
	}

	public static float GetDestructableMaxLife(JassDestructable d)
	{
		return Raw.GetDestructableMaxLife.Invoke(d);
	}

	public static unsafe void DestructableRestoreLife(JassDestructable d, float life, bool birth)
	{
		// life goes by address, while birth is a bool passed by value.
		Raw.DestructableRestoreLife.Invoke(d, (JassRealArg)(&life), birth);
	}

	public static void QueueDestructableAnimation(JassDestructable d, string whichAnimation)
	{
		// QueueDestructableAnimation and SetDestructableAnimation both pass the animation name as
		// a C# string; they differ only in which Raw member is invoked.
		Raw.QueueDestructableAnimation.Invoke(d, whichAnimation);
	}

	public static void SetDestructableAnimation(JassDestructable d, string whichAnimation)
	{
		Raw.SetDestructableAnimation.Invoke(d, whichAnimation);
	}

	public static unsafe void SetDestructableAnimationSpeed(JassDestructable d, float speedFactor)
	{
		Raw.SetDestructableAnimationSpeed.Invoke(d, (JassRealArg)(&speedFactor));
	}

	public static void ShowDestructable(JassDestructable d, bool flag)
	{
		Raw.ShowDestructable.Invoke(d, flag);
	}

	public static float GetDestructableOccluderHeight(JassDestructable d)
	{
		return Raw.GetDestructableOccluderHeight.Invoke(d);
	}

	public static unsafe void SetDestructableOccluderHeight(JassDestructable d, float height)
	{
		// height goes by address; GetDestructableOccluderHeight reads it back as a plain float.
		Raw.SetDestructableOccluderHeight.Invoke(d, (JassRealArg)(&height));
	}

	public static string GetDestructableName(JassDestructable d)
	{
		return Raw.GetDestructableName.Invoke(d);
	}

	public static JassDestructable GetTriggerDestructable()
	{
		return Raw.GetTriggerDestructable.Invoke();
	}

	public static unsafe JassItem CreateItem(JassObjectId itemid, float x, float y)
	{
		// x and y go by address, and itemid passes as a JassObjectId handle.
		return Raw.CreateItem.Invoke(itemid, (JassRealArg)(&x), (JassRealArg)(&y));
	}

	public static void RemoveItem(JassItem whichItem)
	{
		Raw.RemoveItem.Invoke(whichItem);
	}

	public static JassPlayer GetItemPlayer(JassItem whichItem)
	{
		return Raw.GetItemPlayer.Invoke(whichItem);
	}

	public static JassObjectId GetItemTypeId(JassItem i)
	{
		// This returns a JassObjectId, the same type that CreateItem and the IsItemId checks
		// accept.
		return Raw.GetItemTypeId.Invoke(i);
	}

	public static float GetItemX(JassItem i)
	{
		return Raw.GetItemX.Invoke(i);
	}

	public static float GetItemY(JassItem i)
	{
		return Raw.GetItemY.Invoke(i);
	}

	public static unsafe void SetItemPosition(JassItem i, float x, float y)
	{
		Raw.SetItemPosition.Invoke(i, (JassRealArg)(&x), (JassRealArg)(&y));
	}

	public static void SetItemDropOnDeath(JassItem whichItem, bool flag)
	{
		Raw.SetItemDropOnDeath.Invoke(whichItem, flag);
	}

	public static void SetItemDroppable(JassItem i, bool flag)
	{
		Raw.SetItemDroppable.Invoke(i, flag);
	}

	public static void SetItemPawnable(JassItem i, bool flag)
	{
		Raw.SetItemPawnable.Invoke(i, flag);
	}

	public static void SetItemPlayer(JassItem whichItem, JassPlayer whichPlayer, bool changeColor)
	{
		// changeColor is forwarded as given alongside the new owner.
		Raw.SetItemPlayer.Invoke(whichItem, whichPlayer, changeColor);
	}

	public static void SetItemInvulnerable(JassItem whichItem, bool flag)
	{
		Raw.SetItemInvulnerable.Invoke(whichItem, flag);
	}

	public static bool IsItemInvulnerable(JassItem whichItem)
	{
		return Raw.IsItemInvulnerable.Invoke(whichItem);
	}

	public static void SetItemVisible(JassItem whichItem, bool show)
	{
		Raw.SetItemVisible.Invoke(whichItem, show);
	}

	public static bool IsItemVisible(JassItem whichItem)
	{
		return Raw.IsItemVisible.Invoke(whichItem);
	}

	public static bool IsItemOwned(JassItem whichItem)
	{
		return Raw.IsItemOwned.Invoke(whichItem);
	}

	public static bool IsItemPowerup(JassItem whichItem)
	{
		return Raw.IsItemPowerup.Invoke(whichItem);
	}

	public static bool IsItemSellable(JassItem whichItem)
	{
		return Raw.IsItemSellable.Invoke(whichItem);
	}

	public static bool IsItemPawnable(JassItem whichItem)
	{
		return Raw.IsItemPawnable.Invoke(whichItem);
	}

	public static bool IsItemIdPowerup(JassObjectId itemId)
	{
		// The IsItemId checks take an object id rather than a JassItem, so they can be used
		// without any item instance.
		return Raw.IsItemIdPowerup.Invoke(itemId);
	}

	public static bool IsItemIdSellable(JassObjectId itemId)
	{
		return Raw.IsItemIdSellable.Invoke(itemId);
	}

	public static bool IsItemIdPawnable(JassObjectId itemId)
	{
		return Raw.IsItemIdPawnable.Invoke(itemId);
	}

	public static void EnumItemsInRect(JassRect r, JassBooleanExpression filter,
		JassCode actionFunc)
	{
		// filter and actionFunc are forwarded together, so the per-item callback and its test are
		// set up in one engine call.
		Raw.EnumItemsInRect.Invoke(r, filter, actionFunc);
	}

	public static int GetItemLevel(JassItem whichItem)
	{
		return Raw.GetItemLevel.Invoke(whichItem);
	}

	/// <returns>
	///		This native result indicates whether such an item WOULD be Permanent, Charged, Artifact, or Purchasable.
	///		However, the retval is not reliable in determining this status,
	///		so you should call the appropriate is* native function which actually checks the item status.
	/// </returns>
	public static JassItemType GetItemType(JassItem whichItem)
	{
		return Raw.GetItemType.Invoke(whichItem);
	}

	public static void SetItemDropID(JassItem whichItem, JassObjectId unitId)
	{
		Raw.SetItemDropID.Invoke(whichItem, unitId);
	}

	// Returns the generic class name of an item.
	// ie - "Potion of Greater Healing"
	//    - "Boots of Speed"
	//    - "Bracer +2"
	// Do NOT use GetItemName for the different levels of tomes, simply check for IsItemIdPowerup.
	public static string GetItemName(JassItem whichItem)
	{
		return Raw.GetItemName.Invoke(whichItem);
	}

	public static int GetItemCharges(JassItem whichItem)
	{
		return Raw.GetItemCharges.Invoke(whichItem);
	}

	public static void SetItemCharges(JassItem whichItem, int charges)
	{
		// charges is a plain int, passed by value with no range check here.
		Raw.SetItemCharges.Invoke(whichItem, charges);
	}

	// Return the integer value that can be set on an item. This is not used by the game,
	// and can be used by the map maker in anyway seen fit
	public static int GetItemUserData(JassItem whichItem)
	{
		return Raw.GetItemUserData.Invoke(whichItem);
	}

	public static void SetItemUserData(JassItem whichItem, int data)
	{
		// The int stored here is what GetItemUserData returns for the same item.
		Raw.SetItemUserData.Invoke(whichItem, data);
	}

	public static unsafe JassUnit CreateUnit(JassPlayer id, JassObjectId unitid, float x,
		float y, float face)
	{
		// x, y and face go by address in that order. id is the owning player, despite its name.
		return Raw.CreateUnit.Invoke(id, unitid, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&face));
	}

	public static unsafe JassUnit CreateUnitByName(JassPlayer whichPlayer, string unitname,
		float x, float y, float face)
	{
		// This takes a unit name string where CreateUnit takes a JassObjectId; otherwise the
		// argument layout is the same.
		return Raw.CreateUnitByName.Invoke(whichPlayer, unitname, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&face));
	}

	public static unsafe JassUnit CreateUnitAtLoc(JassPlayer id, JassObjectId unitid,
		JassLocation whichLocation, float face)
	{
		// The position comes from whichLocation, so face is the only float passed by address.
		return Raw.CreateUnitAtLoc.Invoke(id, unitid, whichLocation, (JassRealArg)(&face));
	}

	public static unsafe JassUnit CreateUnitAtLocByName(JassPlayer id, string unitname,
		JassLocation whichLocation, float face)
	{
		return Raw.CreateUnitAtLocByName.Invoke(id, unitname, whichLocation, (JassRealArg)(&face));
	}

	public static unsafe JassUnit CreateCorpse(JassPlayer whichPlayer, JassObjectId unitid,
		float x, float y, float face)
	{
		// This has the same argument layout as CreateUnit, sent to a different Raw member.
		return Raw.CreateCorpse.Invoke(whichPlayer, unitid, (JassRealArg)(&x), (JassRealArg)(&y), (JassRealArg)(&face));
	}

	public static void KillUnit(JassUnit whichUnit)
	{
		Raw.KillUnit.Invoke(whichUnit);
	}

	public static void RemoveUnit(JassUnit whichUnit)
	{
		Raw.RemoveUnit.Invoke(whichUnit);
	}

	public static void ShowUnit(JassUnit whichUnit, bool show)
	{
		Raw.ShowUnit.Invoke(whichUnit, show);
	}

	public static unsafe void SetUnitState(JassUnit whichUnit, JassUnitState whichUnitState,
		float newVal)
	{
		// whichUnitState chooses the state, and newVal goes by address.
		Raw.SetUnitState.Invoke(whichUnit, whichUnitState, (JassRealArg)(&newVal));
	}

	public static unsafe void SetUnitX(JassUnit whichUnit, float newX)
	{
		Raw.SetUnitX.Invoke(whichUnit, (JassRealArg)(&newX));
	}

	public static unsafe void SetUnitY(JassUnit whichUnit, float newY)
	{
		Raw.SetUnitY.Invoke(whichUnit, (JassRealArg)(&newY));
	}

	public static unsafe void SetUnitPosition(JassUnit whichUnit, float newX, float newY)
	{
		// SetUnitX and SetUnitY each send one coordinate, while this sends both in a single engine
		// call.
		Raw.SetUnitPosition.Invoke(whichUnit, (JassRealArg)(&newX), (JassRealArg)(&newY));
	}

	public static void SetUnitPositionLoc(JassUnit whichUnit, JassLocation whichLocation)
	{
		Raw.SetUnitPositionLoc.Invoke(whichUnit, whichLocation);
	}

	public static unsafe void SetUnitFacing(JassUnit whichUnit, float facingAngle)
	{
		Raw.SetUnitFacing.Invoke(whichUnit, (JassRealArg)(&facingAngle));
	}

	public static unsafe void SetUnitFacingTimed(JassUnit whichUnit, float facingAngle,
		float duration)
	{
		// Two pointer arguments, facingAngle then duration; each points to its own parameter.
		Raw.SetUnitFacingTimed.Invoke(whichUnit, (JassRealArg)(&facingAngle), (JassRealArg)(&duration));
	}

	public static unsafe void SetUnitMoveSpeed(JassUnit whichUnit, float newSpeed)
	{
		Raw.SetUnitMoveSpeed.Invoke(whichUnit, (JassRealArg)(&newSpeed));
	}

	public static unsafe void SetUnitFlyHeight(JassUnit whichUnit, float newHeight, float rate)
	{
		// newHeight and rate both go by address, in that order.
		Raw.SetUnitFlyHeight.Invoke(whichUnit, (JassRealArg)(&newHeight), (JassRealArg)(&rate));
	}

	public static unsafe void SetUnitTurnSpeed(JassUnit whichUnit, float newTurnSpeed)
	{
		Raw.SetUnitTurnSpeed.Invoke(whichUnit, (JassRealArg)(&newTurnSpeed));
	}

	public static unsafe void SetUnitPropWindow(JassUnit whichUnit, float newPropWindowAngle)
	{
		// newPropWindowAngle follows the same single float-by-address pattern as SetUnitTurnSpeed.
		Raw.SetUnitPropWindow.Invoke(whichUnit, (JassRealArg)(&newPropWindowAngle));
	}
}
