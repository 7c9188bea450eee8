/*
 * Declares delegate shapes for a run of script natives, from GetStoredBoolean through SaveReal,
 * listed in ordinal name order. A delegate holds no state. It only describes how one native's
 * arguments and result cross the boundary, using the boundary structs: handle wrappers, single-int
 * booleans and integers, float pointers for reals going in, float bits for reals coming out, and
 * string records and handles. Marshal.GetDelegateForFunctionPointer reads UnmanagedFunctionPointer
 * when binding a delegate to an address. Reloaded.Hooks reads the Function attribute to build its
 * hooks and wrappers. So a change to one attribute needs the same change to the other.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;
using PatcherCallingConvention = Reloaded.Hooks.Definitions.X86.CallingConventions;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Declared from the arguments their wrappers pass, in the mapping the other prototypes follow (integer JassInteger or JassObjectId,
        /// real JassRealArg in and JassRealRet out, string JassStringArg in and JassStringRet out).
        /// Both attributes name cdecl, as for every other native.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GetStoredBooleanPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        /// <summary>
        /// Looks up an integer in the game cache under missionKey and then key. Converting a null
        /// C# string to JassStringArg gives a zero record pointer instead of registering text.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetStoredIntegerPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        /// <summary>
        /// The float comes back as raw bits in JassRealRet. Read it through the implicit float
        /// conversion, because casting Bits would give the bit pattern's numeric value: 1.0f
        /// arrives as Bits 0x3F800000, which is 1065353216 as an int.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetStoredRealPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        /// <summary>
        /// Returns an engine string handle, not text. Converting the JassStringRet to string
        /// resolves the handle through War3.HandleToNativeString and gives null when no record is
        /// found.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetStoredStringPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        /// <summary>
        /// An event response with no arguments. The result is a JassUnit whose Handle holds the
        /// pointer-sized value.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetSummonedUnitPrototype();
        /// <summary>
        /// Same shape as GetSummonedUnitPrototype, for the other unit of the summon.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetSummoningUnitPrototype();
        /// <summary>
        /// The count arrives as one int inside JassInteger, which converts implicitly to and from
        /// int.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTeamsPrototype();
        /// <summary>
        /// x and y are float pointers read only during the call. A caller can pass the address of a
        /// local: with float x = 128f, passing &amp;x gives a JassRealArg whose Pointer is that
        /// address.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTerrainCliffLevelPrototype(JassRealArg x, JassRealArg y);
        /// <summary>
        /// The terrain type returns as a plain JassInteger, not a JassObjectId, so it converts
        /// straight to int.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTerrainTypePrototype(JassRealArg x, JassRealArg y);
        /// <summary>
        /// Uses the same coordinate convention as the two terrain prototypes above, with both reals
        /// passed by address.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTerrainVariancePrototype(JassRealArg x, JassRealArg y);
        /// <summary>
        /// A real result with no arguments. Decode the returned bits through JassRealRet's float
        /// operator.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetTimeOfDayScalePrototype();
        /// <summary>
        /// Returns the player as a JassPlayer handle struct, with no arguments.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetTournamentFinishNowPlayerPrototype();
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTournamentFinishNowRulePrototype();
        /// <summary>
        /// The remaining time is a real, so it returns as bits in JassRealRet.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetTournamentFinishSoonTimeRemainingPrototype();
        /// <summary>
        /// whichPlayer goes by value as its handle struct, and the score returns as a single int.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTournamentScorePrototype(JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetTrainedUnitPrototype();
        /// <summary>
        /// The trained type comes back as a plain JassInteger, while GetUnitTypeIdPrototype returns
        /// a JassObjectId.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTrainedUnitTypePrototype();
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetTransportUnitPrototype();
        /// <summary>
        /// An event response that, like GetTriggerUnit and GetTriggerPlayer, takes no arguments and
        /// returns a handle struct.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassDestructable GetTriggerDestructablePrototype();
        /// <summary>
        /// Counts evaluations for the trigger handle it is given, not the running trigger. The
        /// count crosses as one int.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTriggerEvalCountPrototype(JassTrigger whichTrigger);
        /// <summary>
        /// Returns the running event's id as a JassEventId handle struct.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEventId GetTriggerEventIdPrototype();
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetTriggerExecCountPrototype(JassTrigger whichTrigger);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetTriggerPlayerPrototype();
        /// <summary>
        /// The result is a JassUnit. A JassHandle from a generic source can be narrowed to this
        /// type with JassUnit's explicit operator, which copies Handle unchanged.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetTriggerUnitPrototype();
        /// <summary>
        /// JassWidget holds a single nint, the same layout as JassUnit, but the two have no
        /// conversion between them in the shown code.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassWidget GetTriggerWidgetPrototype();
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRegion GetTriggeringRegionPrototype();
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTrackable GetTriggeringTrackablePrototype();
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTrigger GetTriggeringTriggerPrototype();
        /// <summary>
        /// abilcode is a JassObjectId, which has no implicit conversion from int, so build one with
        /// new JassObjectId(value). The level returns as a JassInteger.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetUnitAbilityLevelPrototype(JassUnit whichUnit, JassObjectId abilcode);
        /// <summary>
        /// The real result returns as bits: a range of 500f comes back as Bits 0x43FA0000.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitAcquireRangePrototype(JassUnit whichUnit);
        /// <summary>
        /// The order id returns as a JassInteger, the same type IssueImmediateOrderByIdPrototype
        /// takes for its order.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetUnitCurrentOrderPrototype(JassUnit whichUnit);
        /// <summary>
        /// This prototype and the next four Default prototypes share one shape: a unit handle goes
        /// in and a real's bits come out.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitDefaultAcquireRangePrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitDefaultFlyHeightPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitDefaultMoveSpeedPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitDefaultPropWindowPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitDefaultTurnSpeedPrototype(JassUnit whichUnit);
        /// <summary>
        /// Facing returns as float bits. Use the implicit float conversion to get the value.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitFacingPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitFlyHeightPrototype(JassUnit whichUnit);
        /// <summary>
        /// Food counts return as JassInteger, which converts to int implicitly.
        /// GetUnitFoodUsedPrototype below has the same shape.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetUnitFoodMadePrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetUnitFoodUsedPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetUnitLevelPrototype(JassUnit whichUnit);
        /// <summary>
        /// Returns the position as a JassLocation handle. GetUnitXPrototype and GetUnitYPrototype
        /// give the coordinates directly as reals.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLocation GetUnitLocPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitMoveSpeedPrototype(JassUnit whichUnit);
        /// <summary>
        /// The name arrives as a JassStringRet handle. Reading it as a string goes through
        /// War3.HandleToNativeString and then Memory.ReadString, so the text is decoded as ANSI.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetUnitNamePrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetUnitPointValuePrototype(JassUnit whichUnit);
        /// <summary>
        /// unitType is a plain JassInteger here, not a JassObjectId, so an int converts to it
        /// implicitly.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetUnitPointValueByTypePrototype(JassInteger unitType);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitPropWindowPrototype(JassUnit whichUnit);
        /// <summary>
        /// Returns a JassRace, an enum with no named values, so results can only be told apart by
        /// their numeric value.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRace GetUnitRacePrototype(JassUnit whichUnit);
        /// <summary>
        /// The rally target can be a destructable, a point or a unit. Each kind has its own
        /// prototype here, returning that kind's handle type.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassDestructable GetUnitRallyDestructablePrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLocation GetUnitRallyPointPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetUnitRallyUnitPrototype(JassUnit whichUnit);
        /// <summary>
        /// whichUnitState is a JassUnitState handle struct. The state value returns as float bits
        /// in JassRealRet.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitStatePrototype(JassUnit whichUnit, JassUnitState whichUnitState);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitTurnSpeedPrototype(JassUnit whichUnit);
        /// <summary>
        /// The type comes back as a JassObjectId, whose only member is Value. There is no implicit
        /// conversion to int, so read Value.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassObjectId GetUnitTypeIdPrototype(JassUnit whichUnit);
        /// <summary>
        /// The unit's user data crosses as one int in JassInteger.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetUnitUserDataPrototype(JassUnit whichUnit);
        /// <summary>
        /// Coordinates return as float bits that JassRealRet's float operator decodes: Bits
        /// 0x42800000 gives 64f.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitXPrototype(JassUnit whichUnit);
        /// <summary>
        /// Same shape as GetUnitXPrototype, for the y coordinate.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetUnitYPrototype(JassUnit whichUnit);
        /// <summary>
        /// Life returns as float bits. A widget handle covers units, items and destructables alike.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetWidgetLifePrototype(JassWidget whichWidget);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetWidgetXPrototype(JassWidget whichWidget);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetWidgetYPrototype(JassWidget whichWidget);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetWinningPlayerPrototype();
        /// <summary>
        /// Returns the map bounds as a JassRect handle and takes no arguments.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRect GetWorldBoundsPrototype();
        /// <summary>
        /// Returns void, so no value comes back in the return register.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupAddUnitPrototype(JassGroup whichGroup, JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupClearPrototype(JassGroup whichGroup);
        /// <summary>
        /// Takes six arguments in order. x, y and radius go by address, filter is a boolexpr
        /// handle, and countLimit is a JassInteger.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsInRangeCountedPrototype(JassGroup whichGroup, JassRealArg x, JassRealArg y, JassRealArg radius, JassBooleanExpression filter, JassInteger countLimit);
        /// <summary>
        /// In the location form the centre is a JassLocation handle, so only radius goes by
        /// address.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsInRangeOfLocPrototype(JassGroup whichGroup, JassLocation whichLocation, JassRealArg radius, JassBooleanExpression filter);
        /// <summary>
        /// The same as GroupEnumUnitsInRangeOfLocPrototype with a JassInteger countLimit appended.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsInRangeOfLocCountedPrototype(JassGroup whichGroup, JassLocation whichLocation, JassRealArg radius, JassBooleanExpression filter, JassInteger countLimit);
        /// <summary>
        /// The result is a JassBoolean, so any non-zero int means true. Test it through the
        /// implicit bool conversion, not by comparing Value to 1.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsPlayerEnemyPrototype(JassPlayer whichPlayer, JassPlayer otherPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsPlayerInForcePrototype(JassPlayer whichPlayer, JassForce whichForce);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsPlayerObserverPrototype(JassPlayer whichPlayer);
        /// <summary>
        /// pref is a JassRacePreference struct passed by value, and the answer is a JassBoolean.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsPlayerRacePrefSetPrototype(JassPlayer whichPlayer, JassRacePreference pref);
        /// <summary>
        /// Both coordinates go by address and a boolean comes out.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsPointBlightedPrototype(JassRealArg x, JassRealArg y);
        /// <summary>
        /// The region comes first, then the point's x and y, both by address.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsPointInRegionPrototype(JassRegion whichRegion, JassRealArg x, JassRealArg y);
        /// <summary>
        /// This quest prototype and the following ones take a JassQuest handle and return a
        /// JassBoolean.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsQuestCompletedPrototype(JassQuest whichQuest);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsQuestDiscoveredPrototype(JassQuest whichQuest);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsQuestEnabledPrototype(JassQuest whichQuest);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsQuestFailedPrototype(JassQuest whichQuest);
        /// <summary>
        /// Takes a JassQuestItem handle, not a JassQuest.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsQuestItemCompletedPrototype(JassQuestItem whichQuestItem);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsQuestRequiredPrototype(JassQuest whichQuest);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsSuspendedXPPrototype(JassUnit whichHero);
        /// <summary>
        /// t is a JassPathingType, an enum with no named members, so a pathing type must be cast
        /// from its integer.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsTerrainPathablePrototype(JassRealArg x, JassRealArg y, JassPathingType t);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsTimerDialogDisplayedPrototype(JassTimerDialog whichDialog);
        /// <summary>
        /// Reports the trigger's enabled state as a JassBoolean.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsTriggerEnabledPrototype(JassTrigger whichTrigger);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsTriggerWaitOnSleepsPrototype(JassTrigger whichTrigger);
        /// <summary>
        /// Compares two JassUnit handles, whichUnit first and then whichSpecifiedUnit.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitPrototype(JassUnit whichUnit, JassUnit whichSpecifiedUnit);
        /// <summary>
        /// Tests a unit against a player, unit first and player second. The Detected, Enemy,
        /// Fogged, Invisible, Masked, OwnedByPlayer, Selected and Visible prototypes below use the
        /// same order.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitAllyPrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitDetectedPrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitEnemyPrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitFoggedPrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitHiddenPrototype(JassUnit whichUnit);
        /// <summary>
        /// Takes a type id as a JassObjectId rather than a unit, and a JassUnitType, which has no
        /// named values.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitIdTypePrototype(JassObjectId unitId, JassUnitType whichUnitType);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitIllusionPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitInForcePrototype(JassUnit whichUnit, JassForce whichForce);
        /// <summary>
        /// The unit comes first and the group second.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitInGroupPrototype(JassUnit whichUnit, JassGroup whichGroup);
        /// <summary>
        /// distance goes by address, while both units go by value.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitInRangePrototype(JassUnit whichUnit, JassUnit otherUnit, JassRealArg distance);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitInRangeLocPrototype(JassUnit whichUnit, JassLocation whichLocation, JassRealArg distance);
        /// <summary>
        /// Passes three reals by address: x, y and distance.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitInRangeXYPrototype(JassUnit whichUnit, JassRealArg x, JassRealArg y, JassRealArg distance);
        /// <summary>
        /// The region comes first, while IsUnitInGroupPrototype puts the unit first.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitInRegionPrototype(JassRegion whichRegion, JassUnit whichUnit);
        /// <summary>
        /// whichTransport comes after whichUnit.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitInTransportPrototype(JassUnit whichUnit, JassUnit whichTransport);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitInvisiblePrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitLoadedPrototype(JassUnit whichUnit);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitMaskedPrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitOwnedByPlayerPrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitPausedPrototype(JassUnit whichHero);
        /// <summary>
        /// whichRace crosses as the JassRace enum's integer value.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitRacePrototype(JassUnit whichUnit, JassRace whichRace);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitSelectedPrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        /// <summary>
        /// whichUnitType is a JassUnitType, which is cast from its integer because the enum names
        /// no values.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitTypePrototype(JassUnit whichUnit, JassUnitType whichUnitType);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsUnitVisiblePrototype(JassUnit whichUnit, JassPlayer whichPlayer);
        /// <summary>
        /// The point comes first with both reals by address, then the player.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsVisibleToPlayerPrototype(JassRealArg x, JassRealArg y, JassPlayer whichPlayer);
        /// <summary>
        /// unitToBuild is a name string. Converting a C# string registers an ANSI copy with the
        /// engine, and the result is a null pointer when no script instance is active.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueBuildOrderPrototype(JassUnit whichPeon, JassStringArg unitToBuild, JassRealArg x, JassRealArg y);
        /// <summary>
        /// The ById form takes the type as a JassObjectId instead of a string.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueBuildOrderByIdPrototype(JassUnit whichPeon, JassObjectId unitId, JassRealArg x, JassRealArg y);
        /// <summary>
        /// Takes the order as a string. The ById variant below takes a JassInteger order id
        /// instead.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueImmediateOrderPrototype(JassUnit whichUnit, JassStringArg order);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueImmediateOrderByIdPrototype(JassUnit whichUnit, JassInteger order);
        /// <summary>
        /// Takes five arguments: unit, order string, x and y by address, then the instant target
        /// widget.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueInstantPointOrderPrototype(JassUnit whichUnit, JassStringArg order, JassRealArg x, JassRealArg y, JassWidget instantTargetWidget);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueInstantPointOrderByIdPrototype(JassUnit whichUnit, JassInteger order, JassRealArg x, JassRealArg y, JassWidget instantTargetWidget);
        /// <summary>
        /// Takes two widgets, targetWidget and then instantTargetWidget.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueInstantTargetOrderPrototype(JassUnit whichUnit, JassStringArg order, JassWidget targetWidget, JassWidget instantTargetWidget);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueInstantTargetOrderByIdPrototype(JassUnit whichUnit, JassInteger order, JassWidget targetWidget, JassWidget instantTargetWidget);
        /// <summary>
        /// Neutral orders name the ordering player first, then the neutral structure, then what to
        /// build.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueNeutralImmediateOrderPrototype(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassStringArg unitToBuild);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueNeutralImmediateOrderByIdPrototype(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassObjectId unitId);
        /// <summary>
        /// Point form of the neutral order, with x and y by address after the name.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueNeutralPointOrderPrototype(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassStringArg unitToBuild, JassRealArg x, JassRealArg y);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueNeutralPointOrderByIdPrototype(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassObjectId unitId, JassRealArg x, JassRealArg y);
        /// <summary>
        /// Target form of the neutral order, with the target widget after the name.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueNeutralTargetOrderPrototype(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassStringArg unitToBuild, JassWidget target);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueNeutralTargetOrderByIdPrototype(JassPlayer forWhichPlayer, JassUnit neutralStructure, JassObjectId unitId, JassWidget target);
        /// <summary>
        /// The directory name crosses as a JassStringArg. The boolean result is true when non-zero.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean RemoveSaveDirectoryPrototype(JassStringArg sourceDirName);
        /// <summary>
        /// Hashtable entries are addressed by two JassInteger keys, parentKey and then childKey.
        /// The five RemoveSaved prototypes differ only in name.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveSavedBooleanPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveSavedHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveSavedIntegerPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveSavedRealPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveSavedStringPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
        /// <summary>
        /// Returns nothing and takes only the unit handle.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveUnitPrototype(JassUnit whichUnit);
        /// <summary>
        /// Takes only a JassObjectId, with no shop argument, unlike RemoveUnitFromStockPrototype.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveUnitFromAllStockPrototype(JassObjectId unitId);
        /// <summary>
        /// The shop unit comes first, then the type id to remove.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveUnitFromStockPrototype(JassUnit whichUnit, JassObjectId unitId);
        /// <summary>
        /// JassWeatherEffect holds one nint handle.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveWeatherEffectPrototype(JassWeatherEffect whichEffect);
        /// <summary>
        /// Takes two strings, each registered with the engine separately when converted from a C#
        /// string.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean RenameSaveDirectoryPrototype(JassStringArg sourceDirName, JassStringArg destDirName);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ResetTerrainFogPrototype();
        /// <summary>
        /// duration goes by address as a float pointer.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ResetToGameCameraPrototype(JassRealArg duration);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ResetTriggerPrototype(JassTrigger whichTrigger);
        /// <summary>
        /// JassUberSplat wraps a single nint handle.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ResetUbersplatPrototype(JassUberSplat whichSplat);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ResetUnitLookAtPrototype(JassUnit whichUnit);
        /// <summary>
        /// doScoreScreen is a JassBoolean, which a C# bool converts to 1 or 0.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RestartGamePrototype(JassBoolean doScoreScreen);
        /// <summary>
        /// Takes seven arguments. The cache and two keys locate the stored unit, followed by owner,
        /// x, y and facing, with the three reals by address.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit RestoreUnitPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key, JassPlayer forWhichPlayer, JassRealArg x, JassRealArg y, JassRealArg facing);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ResumeMusicPrototype();
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ResumeTimerPrototype(JassTimer whichTimer);
        /// <summary>
        /// doEyecandy is a JassBoolean, so true crosses as 1. x and y go by address.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean ReviveHeroPrototype(JassUnit whichHero, JassRealArg x, JassRealArg y, JassBoolean doEyecandy);
        /// <summary>
        /// Location form of hero revival: a JassLocation replaces the two reals.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean ReviveHeroLocPrototype(JassUnit whichHero, JassLocation loc, JassBoolean doEyecandy);
        /// <summary>
        /// Takes one string argument and returns the result as a JassInteger.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger S2IPrototype(JassStringArg s);
        /// <summary>
        /// The result is float bits, so a parsed 2.5 arrives as Bits 0x40200000.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet S2RPrototype(JassStringArg s);
        /// <summary>
        /// Handle saves return a JassBoolean, while SaveBooleanPrototype and SaveIntegerPrototype
        /// return nothing.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveAbilityHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassAbility whichAbility);
        /// <summary>
        /// JassAgent takes any agent handle, so it can store handles that have no dedicated Save
        /// prototype here.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveAgentHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassAgent whichAgent);
        /// <summary>
        /// The value is a JassBoolean, and the native returns void.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SaveBooleanPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassBoolean value);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveBooleanExprHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassBooleanExpression whichBoolexpr);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveButtonHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassButton whichButton);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveDefeatConditionHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassDefeatCondition whichDefeatcondition);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveDestructableHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassDestructable whichDestructable);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveDialogHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassDialog whichDialog);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveEffectHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassEffect whichEffect);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveFogModifierHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassFogModifier whichFogModifier);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveFogStateHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassFogState whichFogState);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveForceHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassForce whichForce);
        /// <summary>
        /// Returns void and takes only the file name string.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SaveGamePrototype(JassStringArg saveFileName);
        /// <summary>
        /// Takes the cache handle and reports its result as a JassBoolean.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveGameCachePrototype(JassGameCache whichCache);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveGameExistsPrototype(JassStringArg saveName);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveGroupHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassGroup whichGroup);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveHashtableHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassHashTable whichHashtable);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveImageHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassImage whichImage);
        /// <summary>
        /// The value crosses as one int, and nothing is returned.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SaveIntegerPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassInteger value);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveItemHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassItem whichItem);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveItemPoolHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassItemPool whichItempool);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveLeaderboardHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassLeaderboard whichLeaderboard);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveLightningHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassLightning whichLightning);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveLocationHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassLocation whichLocation);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveMultiboardHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassMultiboard whichMultiboard);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveMultiboardItemHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassMultiboardItem whichMultiboarditem);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SavePlayerHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassPlayer whichPlayer);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveQuestHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassQuest whichQuest);
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveQuestItemHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassQuestItem whichQuestitem);
        /// <summary>
        /// The value goes by address like every real argument, and the native returns nothing.
        /// </summary>
        [Function(PatcherCallingConvention.Cdecl), UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SaveRealPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey, JassRealArg value);
    }
}
