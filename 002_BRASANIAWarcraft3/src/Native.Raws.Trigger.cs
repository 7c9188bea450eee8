/*
 * Declares the managed signatures of the game's trigger natives, and in a second partial Raw block
 * some unit natives, as nested delegate types that can wrap or hook native addresses. Every
 * delegate is marked cdecl for both Reloaded.Hooks and interop marshalling. Register natives
 * return a JassEvent, while the add natives return JassTriggerAction or JassTriggerCondition
 * handles that the matching remove natives take back. Parameters use the Jass wrapper types
 * throughout, and their order must match the native because cdecl arguments are passed by position
 * only.
 */
namespace BRASANIA.Warcraft3;

using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;
using System.Runtime.InteropServices;

public static partial class Native {
public static partial class Raw {
/// <summary>
/// The returned JassTriggerAction is the only value TriggerRemoveActionPrototype accepts, so a
/// caller that wants to detach one action later must keep it.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassTriggerAction TriggerAddActionPrototype(JassTrigger whichTrigger, JassCode actionFunc);

/// <summary>
/// Returns a JassTriggerCondition that is the handle TriggerRemoveConditionPrototype takes to
/// detach this one condition.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassTriggerCondition TriggerAddConditionPrototype(
    JassTrigger whichTrigger,
    JassBooleanExpression condition
);

/// <summary>
/// Takes only the trigger, with no action handle, unlike TriggerRemoveActionPrototype.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerClearActionsPrototype(JassTrigger whichTrigger);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerClearConditionsPrototype(JassTrigger whichTrigger);

/// <summary>
/// Evaluate is the only trigger-running signature here with a result, a JassBoolean; the execute
/// variants below return nothing.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassBoolean TriggerEvaluatePrototype(JassTrigger whichTrigger);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerExecutePrototype(JassTrigger whichTrigger);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerExecuteWaitPrototype(JassTrigger whichTrigger);

/// <summary>
/// Each register delegate takes the trigger first and returns the JassEvent it creates.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterDeathEventPrototype(JassTrigger whichTrigger, JassWidget whichWidget);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterDialogButtonEventPrototype(JassTrigger whichTrigger, JassButton whichButton);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterDialogEventPrototype(JassTrigger whichTrigger, JassDialog whichDialog);

/// <summary>
/// Region enter and leave registrations take the same three arguments in the same order, ending in
/// a JassBooleanExpression filter.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterEnterRegionPrototype(
    JassTrigger whichTrigger,
    JassRegion whichRegion,
    JassBooleanExpression filter
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterFilterUnitEventPrototype(
    JassTrigger whichTrigger,
    JassUnit whichUnit,
    JassUnitEvent whichEvent,
    JassBooleanExpression filter
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterGameEventPrototype(JassTrigger whichTrigger, JassGameEvent whichGameEvent);

/// <summary>
/// State registrations pair a JassLimitOp with a JassRealArg limit value; the game, player and unit
/// state forms differ only by the arguments placed before the op.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterGameStateEventPrototype(
    JassTrigger whichTrigger,
    JassGameState whichState,
    JassLimitOp opcode,
    JassRealArg limitval
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterLeaveRegionPrototype(
    JassTrigger whichTrigger,
    JassRegion whichRegion,
    JassBooleanExpression filter
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterPlayerAllianceChangePrototype(
    JassTrigger whichTrigger,
    JassPlayer whichPlayer,
    JassAllianceType whichAlliance
);

/// <summary>
/// The text to match is passed as JassStringArg, followed by a JassBoolean choosing exact matching.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterPlayerChatEventPrototype(
    JassTrigger whichTrigger,
    JassPlayer whichPlayer,
    JassStringArg chatMessageToDetect,
    JassBoolean exactMatchOnly
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterPlayerEventPrototype(
    JassTrigger whichTrigger,
    JassPlayer whichPlayer,
    JassPlayerEvent whichPlayerEvent
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterPlayerStateEventPrototype(
    JassTrigger whichTrigger,
    JassPlayer whichPlayer,
    JassPlayerState whichState,
    JassLimitOp opcode,
    JassRealArg limitval
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterPlayerUnitEventPrototype(
    JassTrigger whichTrigger,
    JassPlayer whichPlayer,
    JassPlayerUnitEvent whichPlayerUnitEvent,
    JassBooleanExpression filter
);

/// <summary>
/// Unlike the timer-expire registration below, this one takes a timeout and periodic flag directly
/// rather than a JassTimer.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterTimerEventPrototype(
    JassTrigger whichTrigger,
    JassRealArg timeout,
    JassBoolean periodic
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterTimerExpireEventPrototype(JassTrigger whichTrigger, JassTimer t);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterTrackableHitEventPrototype(JassTrigger whichTrigger, JassTrackable t);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterTrackableTrackEventPrototype(JassTrigger whichTrigger, JassTrackable t);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterUnitEventPrototype(
    JassTrigger whichTrigger,
    JassUnit whichUnit,
    JassUnitEvent whichEvent
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterUnitInRangePrototype(
    JassTrigger whichTrigger,
    JassUnit whichUnit,
    JassRealArg range,
    JassBooleanExpression filter
);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterUnitStateEventPrototype(
    JassTrigger whichTrigger,
    JassUnit whichUnit,
    JassUnitState whichState,
    JassLimitOp opcode,
    JassRealArg limitval
);

/// <summary>
/// The watched variable is named by a JassStringArg rather than passed as a handle, then compared
/// through the usual op and limit pair.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassEvent TriggerRegisterVariableEventPrototype(
    JassTrigger whichTrigger,
    JassStringArg varName,
    JassLimitOp opcode,
    JassRealArg limitval
);

/// <summary>
/// Expects a JassTriggerAction obtained from TriggerAddActionPrototype for the same trigger.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerRemoveActionPrototype(JassTrigger whichTrigger, JassTriggerAction whichAction);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerRemoveConditionPrototype(JassTrigger whichTrigger, JassTriggerCondition whichCondition);

/// <summary>
/// Takes only a timeout and no trigger handle.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerSleepActionPrototype(JassRealArg timeout);

/// <summary>
/// The two sync prototypes take no arguments and return nothing.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerSyncReadyPrototype();

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerSyncStartPrototype();

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerWaitForSoundPrototype(JassSound s, JassRealArg offset);

/// <summary>
/// Pairs a trigger with one JassBoolean flag.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void TriggerWaitOnSleepsPrototype(JassTrigger whichTrigger, JassBoolean flag);
}

public static partial class Raw {
/// <summary>
/// A second partial declaration of Raw inside the same file; the compiler merges it with the block
/// above, so these unit prototypes are reached through Native.Raw like the rest.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassBoolean UnitAddAbilityPrototype(JassUnit whichUnit, JassObjectId abilityId);

/// <summary>
/// Colour is again four positional JassInteger channels, red, green, blue, alpha.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void UnitAddIndicatorPrototype(
    JassUnit whichUnit,
    JassInteger red,
    JassInteger green,
    JassInteger blue,
    JassInteger alpha
);

/// <summary>
/// Ability and item ids are passed as JassObjectId; the by-id item form returns the created
/// JassItem, while the handle form returns a JassBoolean.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassItem UnitAddItemByIdPrototype(JassUnit whichUnit, JassObjectId itemId);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassBoolean UnitAddItemPrototype(JassUnit whichUnit, JassItem whichItem);

/// <summary>
/// The slot index is a plain JassInteger placed after the item id.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassBoolean UnitAddItemToSlotByIdPrototype(
    JassUnit whichUnit,
    JassObjectId itemId,
    JassInteger itemSlot
);

/// <summary>
/// The @ prefix only escapes the identifier; the parameter's name is add.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void UnitAddSleepPermPrototype(JassUnit whichUnit, JassBoolean @add);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void UnitAddSleepPrototype(JassUnit whichUnit, JassBoolean @add);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassBoolean UnitAddTypePrototype(JassUnit whichUnit, JassUnitType whichUnitType);

/// <summary>
/// Here the buff id is typed JassInteger rather than JassObjectId, and the duration is a
/// JassRealArg.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate void UnitApplyTimedLifePrototype(JassUnit whichUnit, JassInteger buffId, JassRealArg duration);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassBoolean UnitCanSleepPermPrototype(JassUnit whichUnit);

[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassBoolean UnitCanSleepPrototype(JassUnit whichUnit);

/// <summary>
/// Seven JassBoolean flags follow the unit in a fixed order, removePositive, removeNegative, magic,
/// physical, timedLife, aura, autoDispel; since all share one type, a misordered call still
/// compiles.
/// </summary>
[Function(CallingConventions.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public delegate JassInteger UnitCountBuffsExPrototype(
    JassUnit whichUnit,
    JassBoolean removePositive,
    JassBoolean removeNegative,
    JassBoolean magic,
    JassBoolean physical,
    JassBoolean timedLife,
    JassBoolean aura,
    JassBoolean autoDispel
);
}
}
