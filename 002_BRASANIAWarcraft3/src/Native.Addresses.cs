/*
 * Builds one static table of native-sized addresses. Each public static readonly field stores the
 * value Module.ToModule produces for a fixed hexadecimal offset, and callers reach it only by the
 * field's name, which is spelled like the native it is labelled with. No initializer reads another
 * field, so every entry stands on its own. The one link between entries is that all of them are
 * computed in a single pass, in the order written, when the nested Addresses type is initialized.
 * Section comments group fields by topic for readers and do not affect the values. The class has
 * no methods and nothing checks an offset.
 */
namespace BRASANIA.Warcraft3;

public static partial class Native
{
    /// <summary>
    /// This static class has no explicit static constructor. By C# rules the runtime may therefore
    /// run all of these field initializers together, in textual order, at any point up to the first
    /// access of one of them. Whatever state Module.ToModule depends on has to be ready before any
    /// code that can touch Addresses runs. If one initializer throws, the type initializer fails
    /// with TypeInitializationException. Every later access to any field of Addresses then fails
    /// the same way for the rest of the process, not only the field whose offset caused it.
    /// </summary>
    public static class Addresses
	{
		// Type Conversion
		public static readonly nint ConvertMouseButtonType = Module.ToModule(0x48AC40);
		/// <summary>
		/// Every entry has the same shape: one literal offset is passed to Module.ToModule, and the
		/// result is stored once. A wrong offset is not detected here; the field simply holds
		/// whatever Module.ToModule returns for it. In this group each Id-named entry sits beside
		/// its 2String-named partner: OrderId and OrderId2String, UnitId and UnitId2String,
		/// AbilityId and AbilityId2String.
		/// </summary>
		public static readonly nint OrderId = Module.ToModule(0x4A3BE0);
		public static readonly nint OrderId2String = Module.ToModule(0x4A3BA0);
		public static readonly nint UnitId = Module.ToModule(0x4AF290);
		public static readonly nint UnitId2String = Module.ToModule(0x4AF250);
		public static readonly nint AbilityId = Module.ToModule(0x4891B0);
		public static readonly nint AbilityId2String = Module.ToModule(0x489170);

		// Miscellaneous
		public static readonly nint GetObjectName = Module.ToModule(0x493CF0);
		/// <summary>
		/// The GetBJ and GetPlayerNeutral fields are ordinary entries. Nothing in the class ties a
		/// field to the section comment above it. Moving a field to another section, or reordering
		/// fields, changes only the order in which Module.ToModule is called during type
		/// initialization. It does not change which offset a name receives.
		/// </summary>
		public static readonly nint GetBJMaxPlayers = Module.ToModule(0x491130);
		public static readonly nint GetBJPlayerNeutralVictim = Module.ToModule(0x491190);
		public static readonly nint GetBJPlayerNeutralExtra = Module.ToModule(0x491160);
		public static readonly nint GetBJMaxPlayerSlots = Module.ToModule(0x491100);
		public static readonly nint GetPlayerNeutralPassive = Module.ToModule(0x4946B0);
		public static readonly nint GetPlayerNeutralAggressive = Module.ToModule(0x494680);

		// Inter-Libary: Math Constants, Variables, and Natives
		public static readonly nint Deg2Rad = Module.ToModule(0x48F260);
		/// <summary>
		/// Names such as Sin, Cos, Pow and SquareRoot are fields inside Native.Addresses, so they
		/// never clash with System.Math members. Inside Addresses a bare Sin resolves to this
		/// field. Code in the rest of Native has to write Addresses.Sin, because members of a
		/// nested type are not in scope in the enclosing type.
		/// </summary>
		public static readonly nint Rad2Deg = Module.ToModule(0x4A4BF0);
		public static readonly nint Sin = Module.ToModule(0x4AC180);
		public static readonly nint Cos = Module.ToModule(0x48AFC0);
		public static readonly nint Tan = Module.ToModule(0x4ACC70);
		public static readonly nint Asin = Module.ToModule(0x489F90);
		public static readonly nint Acos = Module.ToModule(0x4891F0);
		public static readonly nint Atan = Module.ToModule(0x48A050);
		public static readonly nint Atan2 = Module.ToModule(0x489FD0);
		public static readonly nint SquareRoot = Module.ToModule(0x4AC1A0);
		public static readonly nint Pow = Module.ToModule(0x4A4360);
		/// <summary>
		/// The conversion entries keep the natives' spelling exactly as it stands. Searching for a
		/// native's name therefore finds its field directly. Renaming one of these fields breaks
		/// every reference to it at compile time instead of failing silently.
		/// </summary>
		public static readonly nint I2R = Module.ToModule(0x498A90);
		public static readonly nint R2I = Module.ToModule(0x4A4B00);
		public static readonly nint I2S = Module.ToModule(0x498AB0);
		public static readonly nint R2S = Module.ToModule(0x4A4B10);
		public static readonly nint R2SW = Module.ToModule(0x4A4B80);
		public static readonly nint S2I = Module.ToModule(0x4A5840);
		public static readonly nint S2R = Module.ToModule(0x4A5870);

		// String
		public static readonly nint SubString = Module.ToModule(0x4AC8F0);
		/// <summary>
		/// StringLength, StringCase and StringHash each have their own literal. No field is derived
		/// from a neighbour by adding a distance, so a nearby entry's offset says nothing about
		/// this one, and each offset has to be kept correct separately.
		/// </summary>
		public static readonly nint StringLength = Module.ToModule(0x4AC5D0);
		public static readonly nint StringCase = Module.ToModule(0x4AC4C0);
		public static readonly nint StringHash = Module.ToModule(0x4AC5A0);
		public static readonly nint GetLocalizedString = Module.ToModule(0x493970);
		public static readonly nint GetLocalizedHotkey = Module.ToModule(0x493940);

		// Game Info
		public static readonly nint SetMapName = Module.ToModule(0x4A9370);
		/// <summary>
		/// The game-setup group lists its Set entries first and the matching Get and Is entries
		/// after them, so the two halves of one setting are far apart. SetGameSpeed, for instance,
		/// sits well above GetGameSpeed. When one half's offset is changed, find its partner by
		/// name rather than by position.
		/// </summary>
		public static readonly nint SetMapDescription = Module.ToModule(0x4A92A0);
		public static readonly nint SetTeams = Module.ToModule(0x4AA840);
		public static readonly nint SetPlayers = Module.ToModule(0x4A9990);
		public static readonly nint DefineStartLocation = Module.ToModule(0x48F200);
		public static readonly nint DefineStartLocationLoc = Module.ToModule(0x48F220);
		public static readonly nint SetStartLocPrioCount = Module.ToModule(0x4AA810);
		public static readonly nint SetStartLocPrio = Module.ToModule(0x4AA7D0);
		public static readonly nint GetStartLocPrioSlot = Module.ToModule(0x496350);
		public static readonly nint GetStartLocPrio = Module.ToModule(0x496320);
		public static readonly nint SetGameTypeSupported = Module.ToModule(0x4A87B0);
		public static readonly nint SetMapFlag = Module.ToModule(0x4A9320);
		public static readonly nint SetGamePlacement = Module.ToModule(0x4A8750);
		public static readonly nint SetGameSpeed = Module.ToModule(0x4A8790);
		public static readonly nint SetGameDifficulty = Module.ToModule(0x4A8730);
		public static readonly nint SetResourceDensity = Module.ToModule(0x4A9B20);
		public static readonly nint SetCreatureDensity = Module.ToModule(0x4A7980);
		/// <summary>
		/// The getters start here. Several match a setter earlier in the group: GetTeams matches
		/// SetTeams, IsMapFlagSet matches SetMapFlag, and GetResourceDensity matches
		/// SetResourceDensity. GetGameTypeSelected and the GetStartLocation X, Y and Loc entries
		/// have no Set-named entry above them.
		/// </summary>
		public static readonly nint GetTeams = Module.ToModule(0x4966F0);
		public static readonly nint GetPlayers = Module.ToModule(0x494E20);
		public static readonly nint IsGameTypeSupported = Module.ToModule(0x499000);
		public static readonly nint GetGameTypeSelected = Module.ToModule(0x492810);
		public static readonly nint IsMapFlagSet = Module.ToModule(0x499310);
		public static readonly nint GetGamePlacement = Module.ToModule(0x4927C0);
		public static readonly nint GetGameSpeed = Module.ToModule(0x4927F0);
		public static readonly nint GetGameDifficulty = Module.ToModule(0x4927A0);
		public static readonly nint GetResourceDensity = Module.ToModule(0x495360);
		public static readonly nint GetCreatureDensity = Module.ToModule(0x491AD0);
		public static readonly nint GetStartLocationX = Module.ToModule(0x4963D0);
		public static readonly nint GetStartLocationY = Module.ToModule(0x496400);
		public static readonly nint GetStartLocationLoc = Module.ToModule(0x496380);
		/// <summary>
		/// The per-player setup entries split the same way: SetPlayerTeam through
		/// SetPlayerOnScoreScreen come first, then GetPlayerTeam through GetPlayerName. The fields
		/// are public static readonly value types, so a reader gets a copy of the nint and cannot
		/// alter the table. A different address needs a changed literal and a rebuild.
		/// </summary>
		public static readonly nint SetPlayerTeam = Module.ToModule(0x4A98C0);
		public static readonly nint SetPlayerStartLocation = Module.ToModule(0x4A9780);
		public static readonly nint ForcePlayerStartLocation = Module.ToModule(0x4908A0);
		public static readonly nint SetPlayerColor = Module.ToModule(0x4A9550);
		public static readonly nint SetPlayerAlliance = Module.ToModule(0x4A94A0);
		public static readonly nint SetPlayerTaxRate = Module.ToModule(0x4A9850);
		public static readonly nint SetPlayerRacePreference = Module.ToModule(0x4A9720);
		public static readonly nint SetPlayerRaceSelectable = Module.ToModule(0x4A9750);
		public static readonly nint SetPlayerController = Module.ToModule(0x4A9570);
		public static readonly nint SetPlayerName = Module.ToModule(0x4A96D0);
		public static readonly nint SetPlayerOnScoreScreen = Module.ToModule(0x4A9700);
		public static readonly nint GetPlayerTeam = Module.ToModule(0x494B80);
		public static readonly nint GetPlayerStartLocation = Module.ToModule(0x4949A0);
		public static readonly nint GetPlayerColor = Module.ToModule(0x494540);
		public static readonly nint GetPlayerSelectable = Module.ToModule(0x494950);
		public static readonly nint GetPlayerController = Module.ToModule(0x494560);
		public static readonly nint GetPlayerSlotState = Module.ToModule(0x494980);
		public static readonly nint GetPlayerTaxRate = Module.ToModule(0x494B20);
		public static readonly nint IsPlayerRacePrefSet = Module.ToModule(0x499650);
		public static readonly nint GetPlayerName = Module.ToModule(0x494640);

		// Timer
		public static readonly nint CreateTimer = Module.ToModule(0x48EAE0);
		/// <summary>
		/// CreateTimer and DestroyTimer open the timer group. The Group, Force and Trigger groups
		/// start with the same create-and-destroy layout. The Region, Rect and Location groups
		/// instead pair their creating entry with a Remove-named one.
		/// </summary>
		public static readonly nint DestroyTimer = Module.ToModule(0x48F590);
		public static readonly nint TimerStart = Module.ToModule(0x4AD0F0);
		public static readonly nint TimerGetElapsed = Module.ToModule(0x4AD060);
		public static readonly nint TimerGetRemaining = Module.ToModule(0x4AD090);
		public static readonly nint TimerGetTimeout = Module.ToModule(0x4AD0C0);
		public static readonly nint PauseTimer = Module.ToModule(0x4A3EE0);
		public static readonly nint ResumeTimer = Module.ToModule(0x4A5740);
		/// <summary>
		/// GetExpiredTimer closes the timer group. Like every field here, it is fixed once type
		/// initialization completes. The runtime runs a type initializer only once and makes other
		/// threads wait for it, so reads from several threads need no locking.
		/// </summary>
		public static readonly nint GetExpiredTimer = Module.ToModule(0x4923D0);

		// Group
		public static readonly nint CreateGroup = Module.ToModule(0x48E2F0);
		public static readonly nint DestroyGroup = Module.ToModule(0x48F440);
		public static readonly nint GroupAddUnit = Module.ToModule(0x497FB0);
		public static readonly nint GroupRemoveUnit = Module.ToModule(0x4986D0);
		public static readonly nint GroupClear = Module.ToModule(0x497FE0);
		/// <summary>
		/// Each entry ending in Counted comes after the entry it is named for.
		/// GroupEnumUnitsOfTypeCounted follows OfType and OfPlayer, InRectCounted comes directly
		/// after InRect, and the two InRange Counted entries are interleaved with the OfLoc forms.
		/// </summary>
		public static readonly nint GroupEnumUnitsOfType = Module.ToModule(0x498280);
		public static readonly nint GroupEnumUnitsOfPlayer = Module.ToModule(0x498220);
		public static readonly nint GroupEnumUnitsOfTypeCounted = Module.ToModule(0x4982E0);
		public static readonly nint GroupEnumUnitsInRect = Module.ToModule(0x498140);
		public static readonly nint GroupEnumUnitsInRectCounted = Module.ToModule(0x4981B0);
		public static readonly nint GroupEnumUnitsInRange = Module.ToModule(0x498000);
		public static readonly nint GroupEnumUnitsInRangeOfLoc = Module.ToModule(0x498080);
		public static readonly nint GroupEnumUnitsInRangeCounted = Module.ToModule(0x498040);
		public static readonly nint GroupEnumUnitsInRangeOfLocCounted = Module.ToModule(0x4980E0);
		public static readonly nint GroupEnumUnitsSelected = Module.ToModule(0x498340);
		/// <summary>
		/// The group order entries come in plain, ById and Loc forms. GroupPointOrder has all four
		/// combinations: plain, Loc, ById and ByIdLoc. GroupImmediateOrder and GroupTargetOrder
		/// have only plain and ById.
		/// </summary>
		public static readonly nint GroupImmediateOrder = Module.ToModule(0x498490);
		public static readonly nint GroupImmediateOrderById = Module.ToModule(0x498500);
		public static readonly nint GroupPointOrder = Module.ToModule(0x498530);
		public static readonly nint GroupPointOrderLoc = Module.ToModule(0x498630);
		public static readonly nint GroupPointOrderById = Module.ToModule(0x4985B0);
		public static readonly nint GroupPointOrderByIdLoc = Module.ToModule(0x4985E0);
		public static readonly nint GroupTargetOrder = Module.ToModule(0x498700);
		public static readonly nint GroupTargetOrderById = Module.ToModule(0x498780);
		/// <summary>
		/// ForGroup and FirstOfGroup end the group section. Adding an entry anywhere in this list
		/// moves only its own Module.ToModule call within the initialization sequence; no other
		/// field's value depends on position.
		/// </summary>
		public static readonly nint ForGroup = Module.ToModule(0x4906F0);
		public static readonly nint FirstOfGroup = Module.ToModule(0x4902E0);

		// Force
		public static readonly nint CreateForce = Module.ToModule(0x48E250);
		public static readonly nint DestroyForce = Module.ToModule(0x48F420);
		public static readonly nint ForceAddPlayer = Module.ToModule(0x490710);
		public static readonly nint ForceRemovePlayer = Module.ToModule(0x4908F0);
		public static readonly nint ForceClear = Module.ToModule(0x4907A0);
		/// <summary>
		/// ForceEnumPlayers has a Counted partner directly after it, as the group enumerations do.
		/// ForceEnumAllies and ForceEnumEnemies have no Counted form here.
		/// </summary>
		public static readonly nint ForceEnumPlayers = Module.ToModule(0x490840);
		public static readonly nint ForceEnumPlayersCounted = Module.ToModule(0x490870);
		public static readonly nint ForceEnumAllies = Module.ToModule(0x4907C0);
		public static readonly nint ForceEnumEnemies = Module.ToModule(0x490800);
		public static readonly nint ForForce = Module.ToModule(0x4906D0);

		// Area
		public static readonly nint Rect = Module.ToModule(0x4A19F0);
		public static readonly nint RectFromLoc = Module.ToModule(0x4A4CB0);
		public static readonly nint RemoveRect = Module.ToModule(0x4A51E0);
		public static readonly nint SetRect = Module.ToModule(0x4A1B80);
		public static readonly nint SetRectFromLoc = Module.ToModule(0x4A99D0);
		public static readonly nint MoveRectTo = Module.ToModule(0x4A3320);
		public static readonly nint MoveRectToLoc = Module.ToModule(0x4A3360);
		/// <summary>
		/// Rect coordinates are kept as separate X and Y fields rather than as one entry returning
		/// a pair. Centre, minimum and maximum each get an X field and a Y field, listed in that
		/// order for centre, then for minimum, then for maximum.
		/// </summary>
		public static readonly nint GetRectCenterX = Module.ToModule(0x494F40);
		public static readonly nint GetRectCenterY = Module.ToModule(0x494FC0);
		public static readonly nint GetRectMinX = Module.ToModule(0x495080);
		public static readonly nint GetRectMinY = Module.ToModule(0x4950A0);
		public static readonly nint GetRectMaxX = Module.ToModule(0x495040);
		public static readonly nint GetRectMaxY = Module.ToModule(0x495060);

		// Region
		public static readonly nint CreateRegion = Module.ToModule(0x48E7C0);
		public static readonly nint RemoveRegion = Module.ToModule(0x4A5200);
		/// <summary>
		/// Region entries come in Add and Clear pairs for three shapes: Rect, Cell and CellAtLoc.
		/// The Rect pair has no AtLoc form here.
		/// </summary>
		public static readonly nint RegionAddRect = Module.ToModule(0x4A4ED0);
		public static readonly nint RegionClearRect = Module.ToModule(0x4A4FB0);
		public static readonly nint RegionAddCell = Module.ToModule(0x4A4E50);
		public static readonly nint RegionAddCellAtLoc = Module.ToModule(0x4A4E80);
		public static readonly nint RegionClearCell = Module.ToModule(0x4A4F30);
		public static readonly nint RegionClearCellAtLoc = Module.ToModule(0x4A4F60);

		// Location
		public static readonly nint Location = Module.ToModule(0x4A3100);
		public static readonly nint RemoveLocation = Module.ToModule(0x4A51A0);
		public static readonly nint MoveLocation = Module.ToModule(0x4A32F0);
		/// <summary>
		/// The location getters give X, Y and Z as three separate fields, while the rect group has
		/// only X and Y.
		/// </summary>
		public static readonly nint GetLocationX = Module.ToModule(0x493A50);
		public static readonly nint GetLocationY = Module.ToModule(0x493A70);
		public static readonly nint GetLocationZ = Module.ToModule(0x493A90);

		// Conditional Natives from Region/Location
		public static readonly nint IsUnitInRegion = Module.ToModule(0x499ED0);
		/// <summary>
		/// The point, location and unit region tests are separate entries, each with its own
		/// offset. GetWorldBounds sits with them under the same heading, although its name is not a
		/// region test.
		/// </summary>
		public static readonly nint IsPointInRegion = Module.ToModule(0x4996A0);
		public static readonly nint IsLocationInRegion = Module.ToModule(0x499240);
		public static readonly nint GetWorldBounds = Module.ToModule(0x497EF0);

		// Trigger
		public static readonly nint CreateTrigger = Module.ToModule(0x48ECF0);
		public static readonly nint DestroyTrigger = Module.ToModule(0x48F5D0);
		/// <summary>
		/// Trigger lifetime and switch entries are kept together. Create and Destroy come first,
		/// then Reset, Enable and Disable with IsTriggerEnabled, then TriggerWaitOnSleeps with its
		/// Is-named partner.
		/// </summary>
		public static readonly nint ResetTrigger = Module.ToModule(0x4A5590);
		public static readonly nint EnableTrigger = Module.ToModule(0x48FD60);
		public static readonly nint DisableTrigger = Module.ToModule(0x48F990);
		public static readonly nint IsTriggerEnabled = Module.ToModule(0x499910);
		public static readonly nint TriggerWaitOnSleeps = Module.ToModule(0x4AE8D0);
		public static readonly nint IsTriggerWaitOnSleeps = Module.ToModule(0x499930);
		/// <summary>
		/// GetFilter and GetEnum entries alternate by kind: Unit, Destructable, Item and Player
		/// each have a Filter-named and an Enum-named field, in that order.
		/// </summary>
		public static readonly nint GetFilterUnit = Module.ToModule(0x492500);
		public static readonly nint GetEnumUnit = Module.ToModule(0x491F20);
		public static readonly nint GetFilterDestructable = Module.ToModule(0x492470);
		public static readonly nint GetEnumDestructable = Module.ToModule(0x491E90);
		public static readonly nint GetFilterItem = Module.ToModule(0x4924A0);
		public static readonly nint GetEnumItem = Module.ToModule(0x491EC0);
		public static readonly nint GetFilterPlayer = Module.ToModule(0x4924D0);
		public static readonly nint GetEnumPlayer = Module.ToModule(0x491EF0);
		/// <summary>
		/// The triggering-trigger, event-id and evaluation and execution count getters follow the
		/// enum getters, and ExecuteFunc ends the trigger section.
		/// </summary>
		public static readonly nint GetTriggeringTrigger = Module.ToModule(0x497120);
		public static readonly nint GetTriggerEventId = Module.ToModule(0x496DB0);
		public static readonly nint GetTriggerEvalCount = Module.ToModule(0x496D60);
		public static readonly nint GetTriggerExecCount = Module.ToModule(0x496DE0);
		public static readonly nint ExecuteFunc = Module.ToModule(0x490140);

		// Boolean + Filter
		public static readonly nint And = Module.ToModule(0x489EB0);
		/// <summary>
		/// And, Or and Not are field names, not operators. C# keywords are lowercase, so these
		/// capitalized spellings are legal identifiers and are reached as Addresses.And,
		/// Addresses.Or and Addresses.Not.
		/// </summary>
		public static readonly nint Or = Module.ToModule(0x4A3AE0);
		public static readonly nint Not = Module.ToModule(0x4A39E0);
		/// <summary>
		/// Condition and Filter each have a Destroy-named partner next to them. DestroyBoolExpr
		/// stands alone at the end of the group.
		/// </summary>
		public static readonly nint Condition = Module.ToModule(0x48AA10);
		public static readonly nint DestroyCondition = Module.ToModule(0x48F330);
		public static readonly nint Filter = Module.ToModule(0x4901F0);
		public static readonly nint DestroyFilter = Module.ToModule(0x48F3D0);
		public static readonly nint DestroyBoolExpr = Module.ToModule(0x48F310);

		// Register Trigger Event
		public static readonly nint TriggerRegisterVariableEvent = Module.ToModule(0x4AE710);
		public static readonly nint TriggerRegisterTimerEvent = Module.ToModule(0x4AE060);
		public static readonly nint TriggerRegisterTimerExpireEvent = Module.ToModule(0x4AE140);
		public static readonly nint TriggerRegisterGameStateEvent = Module.ToModule(0x4AD850);
		public static readonly nint TriggerRegisterDialogEvent = Module.ToModule(0x4AD440);
		public static readonly nint TriggerRegisterDialogButtonEvent = Module.ToModule(0x4AD360);
		public static readonly nint GetEventGameState = Module.ToModule(0x4920F0);
		public static readonly nint TriggerRegisterGameEvent = Module.ToModule(0x4AD750);
		public static readonly nint GetWinningPlayer = Module.ToModule(0x497EA0);
		public static readonly nint TriggerRegisterEnterRegion = Module.ToModule(0x4AD520);
		public static readonly nint GetTriggeringRegion = Module.ToModule(0x496FE0);
		public static readonly nint GetEnteringUnit = Module.ToModule(0x491E30);
		public static readonly nint TriggerRegisterLeaveRegion = Module.ToModule(0x4AD9C0);
		public static readonly nint GetLeavingUnit = Module.ToModule(0x4933F0);
		public static readonly nint TriggerRegisterTrackableHitEvent = Module.ToModule(0x4AE220);
		public static readonly nint TriggerRegisterTrackableTrackEvent = Module.ToModule(0x4AE300);
		public static readonly nint GetTriggeringTrackable = Module.ToModule(0x497080);
		public static readonly nint GetClickedButton = Module.ToModule(0x4918F0);
		public static readonly nint GetClickedDialog = Module.ToModule(0x491980);
		public static readonly nint GetTournamentFinishSoonTimeRemaining = Module.ToModule(0x496A10);
		public static readonly nint GetTournamentFinishNowRule = Module.ToModule(0x496980);
		public static readonly nint GetTournamentFinishNowPlayer = Module.ToModule(0x4968B0);
		public static readonly nint GetTournamentScore = Module.ToModule(0x496AA0);
		public static readonly nint GetSaveBasicFilename = Module.ToModule(0x495580);
		public static readonly nint TriggerRegisterPlayerEvent = Module.ToModule(0x4ADCA0);
		public static readonly nint GetTriggerPlayer = Module.ToModule(0x496E00);
		/// <summary>
		/// TriggerRegisterPlayerUnitEvent is followed by the longest run of getters in the table,
		/// from GetLevelingUnit through GetSpellTargetUnit. The next TriggerRegister entry marks
		/// where that run ends.
		/// </summary>
		public static readonly nint TriggerRegisterPlayerUnitEvent = Module.ToModule(0x4ADF30);
		public static readonly nint GetLevelingUnit = Module.ToModule(0x493440);
		public static readonly nint GetLearningUnit = Module.ToModule(0x4932E0);
		public static readonly nint GetLearnedSkill = Module.ToModule(0x493140);
		public static readonly nint GetLearnedSkillLevel = Module.ToModule(0x493210);
		public static readonly nint GetRevivableUnit = Module.ToModule(0x495380);
		public static readonly nint GetRevivingUnit = Module.ToModule(0x495490);
		public static readonly nint GetAttacker = Module.ToModule(0x490FF0);
		public static readonly nint GetRescuer = Module.ToModule(0x4950C0);
		public static readonly nint GetDyingUnit = Module.ToModule(0x491DD0);
		public static readonly nint GetKillingUnit = Module.ToModule(0x493080);
		public static readonly nint GetDecayingUnit = Module.ToModule(0x491B40);
		public static readonly nint GetConstructingStructure = Module.ToModule(0x491A80);
		public static readonly nint GetCancelledStructure = Module.ToModule(0x4916F0);
		public static readonly nint GetConstructedStructure = Module.ToModule(0x491A20);
		public static readonly nint GetResearchingUnit = Module.ToModule(0x495260);
		public static readonly nint GetResearched = Module.ToModule(0x4951D0);
		public static readonly nint GetTrainedUnitType = Module.ToModule(0x496B80);
		public static readonly nint GetTrainedUnit = Module.ToModule(0x496AC0);
		public static readonly nint GetDetectedUnit = Module.ToModule(0x491D70);
		public static readonly nint GetSummoningUnit = Module.ToModule(0x496630);
		public static readonly nint GetSummonedUnit = Module.ToModule(0x4965A0);
		public static readonly nint GetTransportUnit = Module.ToModule(0x496C50);
		public static readonly nint GetLoadedUnit = Module.ToModule(0x4936D0);
		public static readonly nint GetSellingUnit = Module.ToModule(0x495650);
		public static readonly nint GetSoldUnit = Module.ToModule(0x495800);
		public static readonly nint GetBuyingUnit = Module.ToModule(0x4911C0);
		public static readonly nint GetSoldItem = Module.ToModule(0x495710);
		public static readonly nint GetChangingUnit = Module.ToModule(0x491750);
		public static readonly nint GetChangingUnitPrevOwner = Module.ToModule(0x491810);
		public static readonly nint GetManipulatingUnit = Module.ToModule(0x493BF0);
		public static readonly nint GetManipulatedItem = Module.ToModule(0x493AF0);
		public static readonly nint GetOrderedUnit = Module.ToModule(0x494370);
		/// <summary>
		/// The order getters mirror the order forms used elsewhere. The point is available as X, Y
		/// and Loc, and the target as a general GetOrderTarget plus Destructable, Item and Unit
		/// forms. The spell-target getters below use the same shape.
		/// </summary>
		public static readonly nint GetIssuedOrderId = Module.ToModule(0x492CB0);
		public static readonly nint GetOrderPointX = Module.ToModule(0x493E70);
		public static readonly nint GetOrderPointY = Module.ToModule(0x493EE0);
		public static readonly nint GetOrderPointLoc = Module.ToModule(0x493DB0);
		public static readonly nint GetOrderTarget = Module.ToModule(0x493F50);
		public static readonly nint GetOrderTargetDestructable = Module.ToModule(0x4940A0);
		public static readonly nint GetOrderTargetItem = Module.ToModule(0x494190);
		public static readonly nint GetOrderTargetUnit = Module.ToModule(0x494280);
		public static readonly nint GetSpellAbilityUnit = Module.ToModule(0x495B50);
		public static readonly nint GetSpellAbilityId = Module.ToModule(0x495AC0);
		public static readonly nint GetSpellAbility = Module.ToModule(0x495940);
		public static readonly nint GetSpellTargetLoc = Module.ToModule(0x495F50);
		public static readonly nint GetSpellTargetX = Module.ToModule(0x496180);
		public static readonly nint GetSpellTargetY = Module.ToModule(0x496250);
		public static readonly nint GetSpellTargetDestructable = Module.ToModule(0x495CD0);
		public static readonly nint GetSpellTargetItem = Module.ToModule(0x495E10);
		public static readonly nint GetSpellTargetUnit = Module.ToModule(0x496040);
		/// <summary>
		/// The alliance, player-state and chat registrations each sit beside their own getters. The
		/// chat registration has two string getters, GetEventPlayerChatString and
		/// GetEventPlayerChatStringMatched.
		/// </summary>
		public static readonly nint TriggerRegisterPlayerAllianceChange = Module.ToModule(0x4ADAC0);
		public static readonly nint TriggerRegisterPlayerStateEvent = Module.ToModule(0x4ADDF0);
		public static readonly nint GetEventPlayerState = Module.ToModule(0x492270);
		public static readonly nint TriggerRegisterPlayerChatEvent = Module.ToModule(0x4ADBB0);
		public static readonly nint GetEventPlayerChatString = Module.ToModule(0x492160);
		public static readonly nint GetEventPlayerChatStringMatched = Module.ToModule(0x492200);
		public static readonly nint TriggerRegisterDeathEvent = Module.ToModule(0x4AD270);
		public static readonly nint GetTriggerUnit = Module.ToModule(0x496F80);
		public static readonly nint TriggerRegisterUnitStateEvent = Module.ToModule(0x4AE620);
		public static readonly nint GetEventUnitState = Module.ToModule(0x492370);
		/// <summary>
		/// TriggerRegisterUnitEvent is followed by the damage and detection getters.
		/// TriggerRegisterFilterUnitEvent and TriggerRegisterUnitInRange close the registration
		/// section.
		/// </summary>
		public static readonly nint TriggerRegisterUnitEvent = Module.ToModule(0x4AE3E0);
		public static readonly nint GetEventDamage = Module.ToModule(0x491F50);
		public static readonly nint GetEventDamageSource = Module.ToModule(0x491FB0);
		public static readonly nint GetEventDetectingPlayer = Module.ToModule(0x492050);
		public static readonly nint TriggerRegisterFilterUnitEvent = Module.ToModule(0x4AD620);
		public static readonly nint GetEventTargetUnit = Module.ToModule(0x4922D0);
		public static readonly nint TriggerRegisterUnitInRange = Module.ToModule(0x4AE520);

		// Trigger Condition and Call
		public static readonly nint TriggerAddCondition = Module.ToModule(0x4AD170);
		/// <summary>
		/// The condition and action entries have the same three forms in the same order: Add,
		/// Remove, Clear.
		/// </summary>
		public static readonly nint TriggerRemoveCondition = Module.ToModule(0x4AE820);
		public static readonly nint TriggerClearConditions = Module.ToModule(0x4AD1F0);
		public static readonly nint TriggerAddAction = Module.ToModule(0x4AD120);
		public static readonly nint TriggerRemoveAction = Module.ToModule(0x4AE7F0);
		public static readonly nint TriggerClearActions = Module.ToModule(0x4AD1D0);
		public static readonly nint TriggerSleepAction = Module.ToModule(0x4AE850);
		public static readonly nint TriggerWaitForSound = Module.ToModule(0x4AE8B0);
		/// <summary>
		/// TriggerEvaluate, TriggerExecute and TriggerExecuteWait are separate addresses.
		/// TriggerSyncStart and TriggerSyncReady follow them as a pair.
		/// </summary>
		public static readonly nint TriggerEvaluate = Module.ToModule(0x4AD210);
		public static readonly nint TriggerExecute = Module.ToModule(0x4AD230);
		public static readonly nint TriggerExecuteWait = Module.ToModule(0x4AD250);
		public static readonly nint TriggerSyncStart = Module.ToModule(0x4AE8A0);
		public static readonly nint TriggerSyncReady = Module.ToModule(0x4AE870);

		// Widget
		public static readonly nint GetWidgetLife = Module.ToModule(0x497DF0);
		/// <summary>
		/// The widget entries are a Get and Set pair for life, X and Y getters, and
		/// GetTriggerWidget.
		/// </summary>
		public static readonly nint SetWidgetLife = Module.ToModule(0x4ABEC0);
		public static readonly nint GetWidgetX = Module.ToModule(0x497E20);
		public static readonly nint GetWidgetY = Module.ToModule(0x497E60);
		public static readonly nint GetTriggerWidget = Module.ToModule(0x496FB0);

		// Destructable
		public static readonly nint CreateDestructable = Module.ToModule(0x48DE70);
		/// <summary>
		/// Destructable creation has four entries: CreateDestructable and CreateDeadDestructable,
		/// each with a Z-suffixed form placed directly after it.
		/// </summary>
		public static readonly nint CreateDestructableZ = Module.ToModule(0x48DEE0);
		public static readonly nint CreateDeadDestructable = Module.ToModule(0x48DD30);
		public static readonly nint CreateDeadDestructableZ = Module.ToModule(0x48DDA0);
		public static readonly nint RemoveDestructable = Module.ToModule(0x4A50D0);
		public static readonly nint KillDestructable = Module.ToModule(0x4A1C50);
		public static readonly nint SetDestructableInvulnerable = Module.ToModule(0x4A7B60);
		public static readonly nint IsDestructableInvulnerable = Module.ToModule(0x498E90);
		public static readonly nint EnumDestructablesInRect = Module.ToModule(0x48FE80);
		public static readonly nint GetDestructableTypeId = Module.ToModule(0x491CD0);
		public static readonly nint GetDestructableX = Module.ToModule(0x491CF0);
		public static readonly nint GetDestructableY = Module.ToModule(0x491D30);
		/// <summary>
		/// Life and max life each have a Set and Get pair next to each other, unlike the game-setup
		/// group, where the halves are far apart.
		/// </summary>
		public static readonly nint SetDestructableLife = Module.ToModule(0x4A7B90);
		public static readonly nint GetDestructableLife = Module.ToModule(0x491BD0);
		public static readonly nint SetDestructableMaxLife = Module.ToModule(0x4A7BC0);
		public static readonly nint GetDestructableMaxLife = Module.ToModule(0x491C20);
		public static readonly nint DestructableRestoreLife = Module.ToModule(0x48F6F0);
		public static readonly nint QueueDestructableAnimation = Module.ToModule(0x4A4AC0);
		public static readonly nint SetDestructableAnimation = Module.ToModule(0x4A7A60);
		public static readonly nint SetDestructableAnimationSpeed = Module.ToModule(0x4A7B30);
		public static readonly nint ShowDestructable = Module.ToModule(0x4ABEF0);
		public static readonly nint GetDestructableOccluderHeight = Module.ToModule(0x491CA0);
		public static readonly nint SetDestructableOccluderHeight = Module.ToModule(0x4A7C10);
		public static readonly nint GetDestructableName = Module.ToModule(0x491C50);
		public static readonly nint GetTriggerDestructable = Module.ToModule(0x496D10);

		// Item
		public static readonly nint CreateItem = Module.ToModule(0x48E430);
		/// <summary>
		/// The item group often puts a flag's Set and Is entries side by side: SetItemInvulnerable
		/// with IsItemInvulnerable, and SetItemVisible with IsItemVisible.
		/// </summary>
		public static readonly nint RemoveItem = Module.ToModule(0x4A5110);
		public static readonly nint GetItemPlayer = Module.ToModule(0x492EE0);
		public static readonly nint GetItemTypeId = Module.ToModule(0x492FC0);
		public static readonly nint GetItemX = Module.ToModule(0x493000);
		public static readonly nint GetItemY = Module.ToModule(0x493040);
		public static readonly nint SetItemPosition = Module.ToModule(0x4A9090);
		public static readonly nint SetItemDropOnDeath = Module.ToModule(0x4A8EB0);
		public static readonly nint SetItemDroppable = Module.ToModule(0x4A8EE0);
		public static readonly nint SetItemPawnable = Module.ToModule(0x4A9020);
		public static readonly nint SetItemPlayer = Module.ToModule(0x4A9050);
		public static readonly nint SetItemInvulnerable = Module.ToModule(0x4A8FB0);
		public static readonly nint IsItemInvulnerable = Module.ToModule(0x4990D0);
		public static readonly nint SetItemVisible = Module.ToModule(0x4A91C0);
		public static readonly nint IsItemVisible = Module.ToModule(0x4991A0);
		public static readonly nint IsItemOwned = Module.ToModule(0x4990F0);
		/// <summary>
		/// The IsItem tests come in two runs. IsItemPowerup, IsItemSellable and IsItemPawnable are
		/// followed by IsItemId forms of the same three names in the same order.
		/// </summary>
		public static readonly nint IsItemPowerup = Module.ToModule(0x499150);
		public static readonly nint IsItemSellable = Module.ToModule(0x499170);
		public static readonly nint IsItemPawnable = Module.ToModule(0x499130);
		public static readonly nint IsItemIdPowerup = Module.ToModule(0x4990B0);
		public static readonly nint IsItemIdSellable = Module.ToModule(0x4990C0);
		public static readonly nint IsItemIdPawnable = Module.ToModule(0x4990A0);
		public static readonly nint EnumItemsInRect = Module.ToModule(0x48FF80);
		public static readonly nint GetItemLevel = Module.ToModule(0x492E60);
		public static readonly nint GetItemType = Module.ToModule(0x492F90);
		public static readonly nint SetItemDropID = Module.ToModule(0x4A8E90);
		public static readonly nint GetItemName = Module.ToModule(0x492E90);
		/// <summary>
		/// Charges and user data each have a Get and Set pair. The unit group has a user-data pair
		/// too, GetUnitUserData and SetUnitUserData near its end.
		/// </summary>
		public static readonly nint GetItemCharges = Module.ToModule(0x492D50);
		public static readonly nint SetItemCharges = Module.ToModule(0x4A8DE0);
		public static readonly nint GetItemUserData = Module.ToModule(0x492FE0);
		public static readonly nint SetItemUserData = Module.ToModule(0x4A91A0);

		// Unit
		public static readonly nint CreateUnit = Module.ToModule(0x48EE00);
		/// <summary>
		/// Unit creation has four named entries: CreateUnit, then ByName, AtLoc and AtLocByName
		/// forms. CreateCorpse follows as a separate entry.
		/// </summary>
		public static readonly nint CreateUnitByName = Module.ToModule(0x48EF80);
		public static readonly nint CreateUnitAtLoc = Module.ToModule(0x48EEB0);
		public static readonly nint CreateUnitAtLocByName = Module.ToModule(0x48EF00);
		public static readonly nint CreateCorpse = Module.ToModule(0x48DC60);
		public static readonly nint KillUnit = Module.ToModule(0x4A1CA0);
		public static readonly nint RemoveUnit = Module.ToModule(0x4A53E0);
		public static readonly nint ShowUnit = Module.ToModule(0x4ABF90);
		public static readonly nint SetUnitState = Module.ToModule(0x4ABBA0);
		public static readonly nint SetUnitX = Module.ToModule(0x4ABDB0);
		public static readonly nint SetUnitY = Module.ToModule(0x4ABE10);
		public static readonly nint SetUnitPosition = Module.ToModule(0x4ABA00);
		public static readonly nint SetUnitPositionLoc = Module.ToModule(0x4ABA60);
		public static readonly nint SetUnitFacing = Module.ToModule(0x4AB3F0);
		/// <summary>
		/// SetUnitFacingTimed directly follows SetUnitFacing. Like the Ex and ById forms elsewhere,
		/// the two names share a stem but have independent literals, so changing one never updates
		/// the other.
		/// </summary>
		public static readonly nint SetUnitFacingTimed = Module.ToModule(0x4AB440);
		public static readonly nint SetUnitMoveSpeed = Module.ToModule(0x4AB880);
		public static readonly nint SetUnitFlyHeight = Module.ToModule(0x4AB5A0);
		public static readonly nint SetUnitTurnSpeed = Module.ToModule(0x4ABC00);
		public static readonly nint SetUnitPropWindow = Module.ToModule(0x4ABAD0);
		public static readonly nint SetUnitAcquireRange = Module.ToModule(0x4AAF50);
		public static readonly nint SetUnitCreepGuard = Module.ToModule(0x4AB2A0);
		/// <summary>
		/// The four current-value getters and the four Default-named getters that follow use the
		/// same order: AcquireRange, TurnSpeed, PropWindow, FlyHeight. The two runs can be compared
		/// entry by entry.
		/// </summary>
		public static readonly nint GetUnitAcquireRange = Module.ToModule(0x497250);
		public static readonly nint GetUnitTurnSpeed = Module.ToModule(0x497CF0);
		public static readonly nint GetUnitPropWindow = Module.ToModule(0x4979E0);
		public static readonly nint GetUnitFlyHeight = Module.ToModule(0x4976D0);
		public static readonly nint GetUnitDefaultAcquireRange = Module.ToModule(0x497410);
		public static readonly nint GetUnitDefaultTurnSpeed = Module.ToModule(0x497570);
		public static readonly nint GetUnitDefaultPropWindow = Module.ToModule(0x497530);
		public static readonly nint GetUnitDefaultFlyHeight = Module.ToModule(0x497450);
		public static readonly nint SetUnitOwner = Module.ToModule(0x4AB930);
		public static readonly nint SetUnitColor = Module.ToModule(0x4AB260);
		public static readonly nint SetUnitScale = Module.ToModule(0x4ABB60);
		public static readonly nint SetUnitTimeScale = Module.ToModule(0x4ABBD0);
		public static readonly nint SetUnitBlendTime = Module.ToModule(0x4AB230);
		public static readonly nint SetUnitVertexColor = Module.ToModule(0x4ABD10);
		public static readonly nint QueueUnitAnimation = Module.ToModule(0x4A4AE0);
		public static readonly nint SetUnitAnimation = Module.ToModule(0x4AAF70);
		public static readonly nint SetUnitAnimationByIndex = Module.ToModule(0x4AAF90);
		public static readonly nint SetUnitAnimationWithRarity = Module.ToModule(0x4AB110);
		public static readonly nint AddUnitAnimationProperties = Module.ToModule(0x489D00);
		public static readonly nint SetUnitLookAt = Module.ToModule(0x4AB650);
		public static readonly nint ResetUnitLookAt = Module.ToModule(0x4A55E0);
		public static readonly nint SetUnitRescuable = Module.ToModule(0x4ABB00);
		public static readonly nint SetUnitRescueRange = Module.ToModule(0x4ABB40);
		/// <summary>
		/// The hero attribute setters and getters both use the order Str, Agi, Int. The setters
		/// come first, then the getters.
		/// </summary>
		public static readonly nint SetHeroStr = Module.ToModule(0x4A8AC0);
		public static readonly nint SetHeroAgi = Module.ToModule(0x4A87D0);
		public static readonly nint SetHeroInt = Module.ToModule(0x4A8840);
		public static readonly nint GetHeroStr = Module.ToModule(0x492B70);
		public static readonly nint GetHeroAgi = Module.ToModule(0x492830);
		public static readonly nint GetHeroInt = Module.ToModule(0x4928A0);
		public static readonly nint UnitStripHeroLevel = Module.ToModule(0x4AF870);
		public static readonly nint GetHeroXP = Module.ToModule(0x492BE0);
		public static readonly nint SetHeroXP = Module.ToModule(0x4A8B30);
		public static readonly nint GetHeroSkillPoints = Module.ToModule(0x492A90);
		public static readonly nint UnitModifySkillPoints = Module.ToModule(0x4AF4B0);
		public static readonly nint AddHeroXP = Module.ToModule(0x489450);
		public static readonly nint SetHeroLevel = Module.ToModule(0x4A88B0);
		public static readonly nint GetHeroLevel = Module.ToModule(0x492910);
		public static readonly nint GetUnitLevel = Module.ToModule(0x497760);
		public static readonly nint GetHeroProperName = Module.ToModule(0x4929D0);
		public static readonly nint SuspendHeroXP = Module.ToModule(0x4AC980);
		public static readonly nint IsSuspendedXP = Module.ToModule(0x499830);
		public static readonly nint SelectHeroSkill = Module.ToModule(0x4A6750);
		/// <summary>
		/// The ability-level entries come in the order Get, Dec, Inc, Set, with ReviveHero and its
		/// Loc form right after them.
		/// </summary>
		public static readonly nint GetUnitAbilityLevel = Module.ToModule(0x4971C0);
		public static readonly nint DecUnitAbilityLevel = Module.ToModule(0x48F150);
		public static readonly nint IncUnitAbilityLevel = Module.ToModule(0x498B20);
		public static readonly nint SetUnitAbilityLevel = Module.ToModule(0x4AAE20);
		public static readonly nint ReviveHero = Module.ToModule(0x4A5760);
		public static readonly nint ReviveHeroLoc = Module.ToModule(0x4A57F0);
		public static readonly nint SetUnitExploded = Module.ToModule(0x4AB390);
		public static readonly nint SetUnitInvulnerable = Module.ToModule(0x4AB600);
		public static readonly nint PauseUnit = Module.ToModule(0x4A3F00);
		public static readonly nint IsUnitPaused = Module.ToModule(0x49A0F0);
		public static readonly nint SetUnitPathing = Module.ToModule(0x4AB970);
		public static readonly nint ClearSelection = Module.ToModule(0x48A810);
		public static readonly nint SelectUnit = Module.ToModule(0x4A67C0);
		public static readonly nint GetUnitPointValue = Module.ToModule(0x4979A0);
		public static readonly nint GetUnitPointValueByType = Module.ToModule(0x4979D0);
		/// <summary>
		/// The inventory entries group adding, removing, checking, slot lookup, dropping and using
		/// items. Each drop and use entry has Point and Target forms; the drop family also has a
		/// Slot form.
		/// </summary>
		public static readonly nint UnitAddItem = Module.ToModule(0x4AE9F0);
		public static readonly nint UnitAddItemById = Module.ToModule(0x4AEAD0);
		public static readonly nint UnitAddItemToSlotById = Module.ToModule(0x4AEBA0);
		public static readonly nint UnitRemoveItem = Module.ToModule(0x4AF650);
		public static readonly nint UnitRemoveItemFromSlot = Module.ToModule(0x4AF690);
		public static readonly nint UnitHasItem = Module.ToModule(0x4AF1E0);
		public static readonly nint UnitItemInSlot = Module.ToModule(0x4AF400);
		public static readonly nint UnitInventorySize = Module.ToModule(0x4AF390);
		public static readonly nint UnitDropItemPoint = Module.ToModule(0x4AF050);
		public static readonly nint UnitDropItemSlot = Module.ToModule(0x4AF0B0);
		public static readonly nint UnitDropItemTarget = Module.ToModule(0x4AF130);
		public static readonly nint UnitUseItem = Module.ToModule(0x4AF940);
		public static readonly nint UnitUseItemPoint = Module.ToModule(0x4AF9B0);
		public static readonly nint UnitUseItemTarget = Module.ToModule(0x4AFA20);
		/// <summary>
		/// The position and state getters are kept as separate scalar fields (X, Y), with
		/// GetUnitLoc as a separate location form, matching the layout of the rect and location
		/// groups.
		/// </summary>
		public static readonly nint GetUnitX = Module.ToModule(0x497D70);
		public static readonly nint GetUnitY = Module.ToModule(0x497DB0);
		public static readonly nint GetUnitLoc = Module.ToModule(0x4977D0);
		public static readonly nint GetUnitFacing = Module.ToModule(0x497650);
		public static readonly nint GetUnitMoveSpeed = Module.ToModule(0x4978B0);
		public static readonly nint GetUnitDefaultMoveSpeed = Module.ToModule(0x497490);
		public static readonly nint GetUnitState = Module.ToModule(0x497CB0);
		public static readonly nint GetOwningPlayer = Module.ToModule(0x494410);
		public static readonly nint GetUnitTypeId = Module.ToModule(0x497D30);
		public static readonly nint GetUnitRace = Module.ToModule(0x497A20);
		public static readonly nint GetUnitName = Module.ToModule(0x497960);
		public static readonly nint GetUnitFoodUsed = Module.ToModule(0x497730);
		public static readonly nint GetUnitFoodMade = Module.ToModule(0x497700);
		public static readonly nint GetFoodMade = Module.ToModule(0x492580);
		public static readonly nint GetFoodUsed = Module.ToModule(0x492590);
		public static readonly nint SetUnitUseFood = Module.ToModule(0x4ABC70);
		public static readonly nint GetUnitRallyPoint = Module.ToModule(0x497B40);
		public static readonly nint GetUnitRallyUnit = Module.ToModule(0x497BC0);
		public static readonly nint GetUnitRallyDestructable = Module.ToModule(0x497A50);
		/// <summary>
		/// The IsUnit predicates run uninterrupted from IsUnitInGroup through IsUnitIdType.
		/// IsUnitInRange has both XY and Loc forms.
		/// </summary>
		public static readonly nint IsUnitInGroup = Module.ToModule(0x499D70);
		public static readonly nint IsUnitInForce = Module.ToModule(0x499D20);
		public static readonly nint IsUnitOwnedByPlayer = Module.ToModule(0x49A0A0);
		public static readonly nint IsUnitAlly = Module.ToModule(0x499980);
		public static readonly nint IsUnitEnemy = Module.ToModule(0x499A30);
		public static readonly nint IsUnitVisible = Module.ToModule(0x49A3E0);
		public static readonly nint IsUnitDetected = Module.ToModule(0x4999F0);
		public static readonly nint IsUnitInvisible = Module.ToModule(0x499F50);
		public static readonly nint IsUnitFogged = Module.ToModule(0x499A50);
		public static readonly nint IsUnitMasked = Module.ToModule(0x49A000);
		public static readonly nint IsUnitSelected = Module.ToModule(0x49A1A0);
		public static readonly nint IsUnitRace = Module.ToModule(0x49A150);
		public static readonly nint IsUnitType = Module.ToModule(0x49A210);
		public static readonly nint IsUnit = Module.ToModule(0x499950);
		public static readonly nint IsUnitInRange = Module.ToModule(0x499DB0);
		public static readonly nint IsUnitInRangeXY = Module.ToModule(0x499E70);
		public static readonly nint IsUnitInRangeLoc = Module.ToModule(0x499E00);
		public static readonly nint IsUnitHidden = Module.ToModule(0x499AF0);
		public static readonly nint IsUnitIllusion = Module.ToModule(0x499CF0);
		public static readonly nint IsUnitInTransport = Module.ToModule(0x499F10);
		public static readonly nint IsUnitLoaded = Module.ToModule(0x499FD0);
		public static readonly nint IsHeroUnitId = Module.ToModule(0x499080);
		public static readonly nint IsUnitIdType = Module.ToModule(0x499B10);
		public static readonly nint UnitShareVision = Module.ToModule(0x4AF830);
		public static readonly nint UnitSuspendDecay = Module.ToModule(0x4AF8E0);
		public static readonly nint UnitAddType = Module.ToModule(0x4AECF0);
		public static readonly nint UnitRemoveType = Module.ToModule(0x4AF700);
		/// <summary>
		/// UnitAddAbility and UnitRemoveAbility sit together. The buff entries that follow pair
		/// UnitRemoveBuffs with an Ex form, next to UnitHasBuffsEx and UnitCountBuffsEx.
		/// </summary>
		public static readonly nint UnitAddAbility = Module.ToModule(0x4AE8F0);
		public static readonly nint UnitRemoveAbility = Module.ToModule(0x4AF590);
		public static readonly nint UnitMakeAbilityPermanent = Module.ToModule(0x4AF460);
		public static readonly nint UnitRemoveBuffs = Module.ToModule(0x4AF5E0);
		public static readonly nint UnitRemoveBuffsEx = Module.ToModule(0x4AF610);
		public static readonly nint UnitHasBuffsEx = Module.ToModule(0x4AF1A0);
		public static readonly nint UnitCountBuffsEx = Module.ToModule(0x4AEE60);
		/// <summary>
		/// The sleep entries come in Add and Can pairs, each with a Perm-suffixed form, followed by
		/// UnitIsSleeping and UnitWakeUp.
		/// </summary>
		public static readonly nint UnitAddSleep = Module.ToModule(0x4AEC50);
		public static readonly nint UnitCanSleep = Module.ToModule(0x4AEDC0);
		public static readonly nint UnitAddSleepPerm = Module.ToModule(0x4AECA0);
		public static readonly nint UnitCanSleepPerm = Module.ToModule(0x4AEE00);
		public static readonly nint UnitIsSleeping = Module.ToModule(0x4AF3C0);
		public static readonly nint UnitWakeUp = Module.ToModule(0x4AFAB0);
		public static readonly nint UnitApplyTimedLife = Module.ToModule(0x4AED50);
		public static readonly nint UnitIgnoreAlarm = Module.ToModule(0x4AF2D0);
		public static readonly nint UnitIgnoreAlarmToggled = Module.ToModule(0x4AF330);
		public static readonly nint UnitResetCooldown = Module.ToModule(0x4AF760);
		public static readonly nint UnitSetConstructionProgress = Module.ToModule(0x4AF780);
		public static readonly nint UnitSetUpgradeProgress = Module.ToModule(0x4AF7C0);
		public static readonly nint UnitPauseTimedLife = Module.ToModule(0x4AF520);
		public static readonly nint UnitSetUsesAltIcon = Module.ToModule(0x4AF800);
		/// <summary>
		/// UnitDamagePoint and UnitDamageTarget end the unit action entries. The Issue order family
		/// starts right after them.
		/// </summary>
		public static readonly nint UnitDamagePoint = Module.ToModule(0x4AEEA0);
		public static readonly nint UnitDamageTarget = Module.ToModule(0x4AEF70);
		/// <summary>
		/// Every Issue entry here has a ById partner. The point form also has Loc and ByIdLoc
		/// forms. The Instant, Build and Neutral families each keep their plain and ById forms
		/// adjacent.
		/// </summary>
		public static readonly nint IssueImmediateOrder = Module.ToModule(0x49A610);
		public static readonly nint IssueImmediateOrderById = Module.ToModule(0x49A670);
		public static readonly nint IssuePointOrder = Module.ToModule(0x49AC20);
		public static readonly nint IssuePointOrderLoc = Module.ToModule(0x49AED0);
		public static readonly nint IssuePointOrderById = Module.ToModule(0x49ACA0);
		public static readonly nint IssuePointOrderByIdLoc = Module.ToModule(0x49AE60);
		public static readonly nint IssueTargetOrder = Module.ToModule(0x49AF80);
		public static readonly nint IssueTargetOrderById = Module.ToModule(0x49B010);
		public static readonly nint IssueInstantPointOrder = Module.ToModule(0x49A730);
		public static readonly nint IssueInstantPointOrderById = Module.ToModule(0x49A790);
		public static readonly nint IssueInstantTargetOrder = Module.ToModule(0x49A820);
		public static readonly nint IssueInstantTargetOrderById = Module.ToModule(0x49A880);
		public static readonly nint IssueBuildOrder = Module.ToModule(0x49A510);
		public static readonly nint IssueBuildOrderById = Module.ToModule(0x49A550);
		public static readonly nint IssueNeutralImmediateOrder = Module.ToModule(0x49A9B0);
		public static readonly nint IssueNeutralImmediateOrderById = Module.ToModule(0x49AA10);
		public static readonly nint IssueNeutralPointOrder = Module.ToModule(0x49AA80);
		public static readonly nint IssueNeutralPointOrderById = Module.ToModule(0x49AB10);
		public static readonly nint IssueNeutralTargetOrder = Module.ToModule(0x49AB60);
		public static readonly nint IssueNeutralTargetOrderById = Module.ToModule(0x49ABC0);
		public static readonly nint GetUnitCurrentOrder = Module.ToModule(0x4973A0);

		/// <summary>
		/// These fields, down to GetUnitUserData, have no section comment of their own, so they
		/// fall under the Unit heading above even though the resource, waygate and stock entries
		/// are not named for units. Headings are comments only and mean nothing to the compiler.
		/// </summary>
		public static readonly nint SetResourceAmount = Module.ToModule(0x4A9AC0);
		public static readonly nint AddResourceAmount = Module.ToModule(0x489890);
		public static readonly nint GetResourceAmount = Module.ToModule(0x495300);

		/// <summary>
		/// The waygate entries are two destination getters for X and Y, one setter, and an
		/// activate-and-query pair.
		/// </summary>
		public static readonly nint WaygateGetDestinationX = Module.ToModule(0x4AFC60);
		public static readonly nint WaygateGetDestinationY = Module.ToModule(0x4AFCB0);
		public static readonly nint WaygateSetDestination = Module.ToModule(0x4AFD40);
		public static readonly nint WaygateActivate = Module.ToModule(0x4AFC20);
		public static readonly nint WaygateIsActive = Module.ToModule(0x4AFD00);

		/// <summary>
		/// Each stock entry comes after an All-named form with the same stem, for adding and
		/// removing both items and units. The slot setters follow in a different order: both All
		/// forms first, then the item and unit forms.
		/// </summary>
		public static readonly nint AddItemToAllStock = Module.ToModule(0x489680);
		public static readonly nint AddItemToStock = Module.ToModule(0x489690);
		public static readonly nint AddUnitToAllStock = Module.ToModule(0x489DB0);
		public static readonly nint AddUnitToStock = Module.ToModule(0x489DC0);
		public static readonly nint RemoveItemFromAllStock = Module.ToModule(0x4A5150);
		public static readonly nint RemoveItemFromStock = Module.ToModule(0x4A5160);
		public static readonly nint RemoveUnitFromAllStock = Module.ToModule(0x4A5410);
		public static readonly nint RemoveUnitFromStock = Module.ToModule(0x4A5420);
		public static readonly nint SetAllItemTypeSlots = Module.ToModule(0x4A6E50);
		public static readonly nint SetAllUnitTypeSlots = Module.ToModule(0x4A6E60);
		public static readonly nint SetItemTypeSlots = Module.ToModule(0x4A9160);
		public static readonly nint SetUnitTypeSlots = Module.ToModule(0x4ABC30);

		/// <summary>
		/// GetUnitUserData and SetUnitUserData mirror the item user-data pair. They close the
		/// unheaded run that started after the Issue entries.
		/// </summary>
		public static readonly nint GetUnitUserData = Module.ToModule(0x497D50);
		public static readonly nint SetUnitUserData = Module.ToModule(0x4ABCF0);

		// Player
		public static readonly nint Player = Module.ToModule(0x4A4240);
		/// <summary>
		/// Player is a field name inside Addresses, so it does not clash with any type named Player
		/// elsewhere. Inside this class the bare name means the field.
		/// </summary>
		public static readonly nint GetLocalPlayer = Module.ToModule(0x493790);
		public static readonly nint IsPlayerAlly = Module.ToModule(0x499510);
		public static readonly nint IsPlayerEnemy = Module.ToModule(0x499580);
		public static readonly nint IsPlayerInForce = Module.ToModule(0x4995F0);
		public static readonly nint IsPlayerObserver = Module.ToModule(0x499630);
		/// <summary>
		/// The visibility, fog and mask tests each come as a pair: a general form and a
		/// Location-named form, for Visible, Fogged and Masked in turn.
		/// </summary>
		public static readonly nint IsVisibleToPlayer = Module.ToModule(0x49A4A0);
		public static readonly nint IsLocationVisibleToPlayer = Module.ToModule(0x4992D0);
		public static readonly nint IsFoggedToPlayer = Module.ToModule(0x498F90);
		public static readonly nint IsLocationFoggedToPlayer = Module.ToModule(0x499200);
		public static readonly nint IsMaskedToPlayer = Module.ToModule(0x4993C0);
		public static readonly nint IsLocationMaskedToPlayer = Module.ToModule(0x499290);
		public static readonly nint GetPlayerRace = Module.ToModule(0x4946E0);
		public static readonly nint GetPlayerId = Module.ToModule(0x4945F0);
		public static readonly nint GetPlayerUnitCount = Module.ToModule(0x494CD0);
		public static readonly nint GetPlayerTypedUnitCount = Module.ToModule(0x494C50);
		public static readonly nint GetPlayerStructureCount = Module.ToModule(0x494AF0);
		public static readonly nint GetPlayerState = Module.ToModule(0x494A80);
		public static readonly nint GetPlayerScore = Module.ToModule(0x494710);
		public static readonly nint GetPlayerAlliance = Module.ToModule(0x4944C0);
		/// <summary>
		/// The handicap entries list both getters (plain, then XP) before both setters in the same
		/// order.
		/// </summary>
		public static readonly nint GetPlayerHandicap = Module.ToModule(0x494590);
		public static readonly nint GetPlayerHandicapXP = Module.ToModule(0x4945C0);
		public static readonly nint SetPlayerHandicap = Module.ToModule(0x4A95A0);
		public static readonly nint SetPlayerHandicapXP = Module.ToModule(0x4A9660);
		/// <summary>
		/// The tech entries mix Set, Get and Add forms. Their order differs from the handicap
		/// pattern, so pairs here must be found by name.
		/// </summary>
		public static readonly nint SetPlayerTechMaxAllowed = Module.ToModule(0x4A98F0);
		public static readonly nint GetPlayerTechMaxAllowed = Module.ToModule(0x494BE0);
		public static readonly nint AddPlayerTechResearched = Module.ToModule(0x489830);
		public static readonly nint SetPlayerTechResearched = Module.ToModule(0x4A9920);
		public static readonly nint GetPlayerTechResearched = Module.ToModule(0x494C20);
		public static readonly nint GetPlayerTechCount = Module.ToModule(0x494BB0);
		public static readonly nint SetPlayerUnitsOwner = Module.ToModule(0x4A9970);
		public static readonly nint CripplePlayer = Module.ToModule(0x48F060);
		public static readonly nint SetPlayerAbilityAvailable = Module.ToModule(0x4A9470);
		public static readonly nint SetPlayerState = Module.ToModule(0x4A97A0);
		public static readonly nint RemovePlayer = Module.ToModule(0x4A51C0);
		public static readonly nint CachePlayerHeroData = Module.ToModule(0x48A0E0);
		/// <summary>
		/// The fog state setters come in Rect, Radius and RadiusLoc forms. The fog modifier
		/// creators below use the same three shapes, followed by Destroy, Start and Stop.
		/// </summary>
		public static readonly nint SetFogStateRect = Module.ToModule(0x4A8690);
		public static readonly nint SetFogStateRadius = Module.ToModule(0x4A8560);
		public static readonly nint SetFogStateRadiusLoc = Module.ToModule(0x4A85F0);
		public static readonly nint FogMaskEnable = Module.ToModule(0x490650);
		public static readonly nint IsFogMaskEnabled = Module.ToModule(0x498EE0);
		public static readonly nint FogEnable = Module.ToModule(0x490610);
		public static readonly nint IsFogEnabled = Module.ToModule(0x498EB0);
		public static readonly nint CreateFogModifierRect = Module.ToModule(0x48E140);
		public static readonly nint CreateFogModifierRadius = Module.ToModule(0x48DF50);
		public static readonly nint CreateFogModifierRadiusLoc = Module.ToModule(0x48E050);
		public static readonly nint DestroyFogModifier = Module.ToModule(0x48F400);
		public static readonly nint FogModifierStart = Module.ToModule(0x490690);
		public static readonly nint FogModifierStop = Module.ToModule(0x4906B0);

		// Miscellaneous
		public static readonly nint VersionGet = Module.ToModule(0x4AFB80);
		public static readonly nint VersionCompatible = Module.ToModule(0x4AFB70);
		public static readonly nint VersionSupported = Module.ToModule(0x4AFB90);
		public static readonly nint EndGame = Module.ToModule(0x48FE20);
		public static readonly nint ChangeLevel = Module.ToModule(0x48A700);
		public static readonly nint RestartGame = Module.ToModule(0x4A5620);
		public static readonly nint ReloadGame = Module.ToModule(0x4A5050);
		public static readonly nint SetCampaignMenuRace = Module.ToModule(0x4A7410);
		public static readonly nint SetCampaignMenuRaceEx = Module.ToModule(0x4A7440);
		public static readonly nint ForceCampaignSelectScreen = Module.ToModule(0x490740);
		public static readonly nint LoadGame = Module.ToModule(0x4A2690);
		public static readonly nint SaveGame = Module.ToModule(0x4A5C50);
		public static readonly nint RenameSaveDirectory = Module.ToModule(0x4A5470);
		public static readonly nint RemoveSaveDirectory = Module.ToModule(0x4A5220);
		public static readonly nint CopySaveGame = Module.ToModule(0x48AE30);
		public static readonly nint SaveGameExists = Module.ToModule(0x4A5D90);
		public static readonly nint SyncSelections = Module.ToModule(0x4ACA30);

		/// <summary>
		/// The float and integer game-state entries each come as a Set and Get pair, with the float
		/// pair listed first.
		/// </summary>
		public static readonly nint SetFloatGameState = Module.ToModule(0x4A7DD0);
		public static readonly nint GetFloatGameState = Module.ToModule(0x492530);
		public static readonly nint SetIntegerGameState = Module.ToModule(0x4A8D00);
		public static readonly nint GetIntegerGameState = Module.ToModule(0x492C70);

		public static readonly nint SetTutorialCleared = Module.ToModule(0x4AAD70);
		public static readonly nint SetMissionAvailable = Module.ToModule(0x4A93F0);
		public static readonly nint SetCampaignAvailable = Module.ToModule(0x4A73E0);
		public static readonly nint SetOpCinematicAvailable = Module.ToModule(0x4A9440);
		public static readonly nint SetEdCinematicAvailable = Module.ToModule(0x4A7D20);
		public static readonly nint GetDefaultDifficulty = Module.ToModule(0x491BA0);
		public static readonly nint SetDefaultDifficulty = Module.ToModule(0x4A7A30);
		public static readonly nint SetCustomCampaignButtonVisible = Module.ToModule(0x4A79D0);
		public static readonly nint GetCustomCampaignButtonVisible = Module.ToModule(0x491B20);
		public static readonly nint DoNotSaveReplay = Module.ToModule(0x48FC50);
		/// <summary>
		/// The dialog entries group creation, destruction, clearing, message and buttons, and
		/// display. The cache and save-file entries come next.
		/// </summary>
		public static readonly nint DialogCreate = Module.ToModule(0x48F800);
		public static readonly nint DialogDestroy = Module.ToModule(0x48F8A0);
		public static readonly nint DialogClear = Module.ToModule(0x48F7E0);
		public static readonly nint DialogSetMessage = Module.ToModule(0x48F940);
		public static readonly nint DialogAddButton = Module.ToModule(0x48F720);
		public static readonly nint DialogAddQuitButton = Module.ToModule(0x48F780);
		public static readonly nint DialogDisplay = Module.ToModule(0x48F8C0);
		public static readonly nint ReloadGameCachesFromDisk = Module.ToModule(0x4A5070);
		public static readonly nint InitGameCache = Module.ToModule(0x498BA0);

		/// <summary>
		/// The game-cache families Store, SyncStored, HaveStored and FlushStored all use the order
		/// Integer, Real, Boolean, Unit, String. The GetStored run has Integer, Real, Boolean and
		/// String, and RestoreUnit follows it.
		/// </summary>
		public static readonly nint SaveGameCache = Module.ToModule(0x4A5D60);
		public static readonly nint StoreInteger = Module.ToModule(0x4AC360);
		public static readonly nint StoreReal = Module.ToModule(0x4AC3B0);
		public static readonly nint StoreBoolean = Module.ToModule(0x4AC300);
		public static readonly nint StoreUnit = Module.ToModule(0x4AC460);
		public static readonly nint StoreString = Module.ToModule(0x4AC400);

		public static readonly nint SyncStoredInteger = Module.ToModule(0x4ACAF0);
		public static readonly nint SyncStoredReal = Module.ToModule(0x4ACB50);
		public static readonly nint SyncStoredBoolean = Module.ToModule(0x4ACA90);
		public static readonly nint SyncStoredUnit = Module.ToModule(0x4ACC10);
		public static readonly nint SyncStoredString = Module.ToModule(0x4ACBB0);

		public static readonly nint HaveStoredInteger = Module.ToModule(0x498950);
		public static readonly nint HaveStoredReal = Module.ToModule(0x4989A0);
		public static readonly nint HaveStoredBoolean = Module.ToModule(0x498900);
		public static readonly nint HaveStoredUnit = Module.ToModule(0x498A40);
		public static readonly nint HaveStoredString = Module.ToModule(0x4989F0);

		public static readonly nint FlushGameCache = Module.ToModule(0x4903B0);
		public static readonly nint FlushStoredMission = Module.ToModule(0x4904D0);
		public static readonly nint FlushStoredInteger = Module.ToModule(0x490480);
		public static readonly nint FlushStoredReal = Module.ToModule(0x490520);
		public static readonly nint FlushStoredBoolean = Module.ToModule(0x490430);
		public static readonly nint FlushStoredUnit = Module.ToModule(0x4905C0);
		public static readonly nint FlushStoredString = Module.ToModule(0x490570);
		public static readonly nint GetStoredInteger = Module.ToModule(0x496480);
		public static readonly nint GetStoredReal = Module.ToModule(0x4964D0);
		public static readonly nint GetStoredBoolean = Module.ToModule(0x496430);
		public static readonly nint GetStoredString = Module.ToModule(0x496530);
		public static readonly nint RestoreUnit = Module.ToModule(0x4A5650);

		/// <summary>
		/// InitHashtable opens the hashtable section. Save entries run from the value types
		/// (Integer, Real, Boolean, Str) into the long Handle list that ends with
		/// SaveHashtableHandle.
		/// </summary>
		public static readonly nint InitHashtable = Module.ToModule(0x498CC0);
		public static readonly nint SaveInteger = Module.ToModule(0x4A5EF0);
		public static readonly nint SaveReal = Module.ToModule(0x4A6240);
		public static readonly nint SaveBoolean = Module.ToModule(0x4A5950);
		public static readonly nint SaveStr = Module.ToModule(0x4A6370);
		public static readonly nint SavePlayerHandle = Module.ToModule(0x4A6150);
		public static readonly nint SaveWidgetHandle = Module.ToModule(0x4A6700);
		public static readonly nint SaveDestructableHandle = Module.ToModule(0x4A5A80);
		public static readonly nint SaveItemHandle = Module.ToModule(0x4A5F30);
		public static readonly nint SaveUnitHandle = Module.ToModule(0x4A6660);
		public static readonly nint SaveAbilityHandle = Module.ToModule(0x4A58B0);
		public static readonly nint SaveTimerHandle = Module.ToModule(0x4A6440);
		public static readonly nint SaveTriggerHandle = Module.ToModule(0x4A65D0);
		public static readonly nint SaveTriggerConditionHandle = Module.ToModule(0x4A6530);
		public static readonly nint SaveTriggerActionHandle = Module.ToModule(0x4A64E0);
		public static readonly nint SaveTriggerEventHandle = Module.ToModule(0x4A6580);
		public static readonly nint SaveForceHandle = Module.ToModule(0x4A5C00);
		public static readonly nint SaveGroupHandle = Module.ToModule(0x4A5E10);
		public static readonly nint SaveLocationHandle = Module.ToModule(0x4A6060);
		public static readonly nint SaveRectHandle = Module.ToModule(0x4A6280);
		public static readonly nint SaveBooleanExprHandle = Module.ToModule(0x4A5990);
		public static readonly nint SaveSoundHandle = Module.ToModule(0x4A6320);
		public static readonly nint SaveEffectHandle = Module.ToModule(0x4A5B20);
		public static readonly nint SaveUnitPoolHandle = Module.ToModule(0x4A66B0);
		public static readonly nint SaveItemPoolHandle = Module.ToModule(0x4A5F80);
		public static readonly nint SaveQuestHandle = Module.ToModule(0x4A61A0);
		public static readonly nint SaveQuestItemHandle = Module.ToModule(0x4A61F0);
		public static readonly nint SaveDefeatConditionHandle = Module.ToModule(0x4A5A30);
		public static readonly nint SaveTimerDialogHandle = Module.ToModule(0x4A63F0);
		public static readonly nint SaveLeaderboardHandle = Module.ToModule(0x4A5FD0);
		public static readonly nint SaveMultiboardHandle = Module.ToModule(0x4A60B0);
		public static readonly nint SaveMultiboardItemHandle = Module.ToModule(0x4A6100);
		public static readonly nint SaveTrackableHandle = Module.ToModule(0x4A6490);
		public static readonly nint SaveDialogHandle = Module.ToModule(0x4A5AD0);
		public static readonly nint SaveButtonHandle = Module.ToModule(0x4A59E0);
		public static readonly nint SaveTextTagHandle = Module.ToModule(0x4A63B0);
		public static readonly nint SaveLightningHandle = Module.ToModule(0x4A6020);
		public static readonly nint SaveImageHandle = Module.ToModule(0x4A5EB0);
		public static readonly nint SaveUbersplatHandle = Module.ToModule(0x4A6620);
		public static readonly nint SaveRegionHandle = Module.ToModule(0x4A62D0);
		public static readonly nint SaveFogStateHandle = Module.ToModule(0x4A5BC0);
		public static readonly nint SaveFogModifierHandle = Module.ToModule(0x4A5B70);
		public static readonly nint SaveAgentHandle = Module.ToModule(0x4A5900);
		public static readonly nint SaveHashtableHandle = Module.ToModule(0x4A5E60);

		/// <summary>
		/// The Load list follows the Save list's order entry by entry up to FogModifier, so the two
		/// can be read side by side. Both then end with the Hashtable entry.
		/// </summary>
		public static readonly nint LoadInteger = Module.ToModule(0x4A2810);
		public static readonly nint LoadReal = Module.ToModule(0x4A2B80);
		public static readonly nint LoadBoolean = Module.ToModule(0x4A2370);
		public static readonly nint LoadStr = Module.ToModule(0x4A2CC0);
		public static readonly nint LoadPlayerHandle = Module.ToModule(0x4A2A90);
		public static readonly nint LoadWidgetHandle = Module.ToModule(0x4A30B0);
		public static readonly nint LoadDestructableHandle = Module.ToModule(0x4A24A0);
		public static readonly nint LoadItemHandle = Module.ToModule(0x4A2850);
		public static readonly nint LoadUnitHandle = Module.ToModule(0x4A3010);
		public static readonly nint LoadAbilityHandle = Module.ToModule(0x4A2320);
		public static readonly nint LoadTimerHandle = Module.ToModule(0x4A2DD0);
		public static readonly nint LoadTriggerHandle = Module.ToModule(0x4A2F60);
		public static readonly nint LoadTriggerConditionHandle = Module.ToModule(0x4A2EC0);
		public static readonly nint LoadTriggerActionHandle = Module.ToModule(0x4A2E70);
		public static readonly nint LoadTriggerEventHandle = Module.ToModule(0x4A2F10);
		public static readonly nint LoadForceHandle = Module.ToModule(0x4A2640);
		public static readonly nint LoadGroupHandle = Module.ToModule(0x4A2710);
		public static readonly nint LoadLocationHandle = Module.ToModule(0x4A29A0);
		public static readonly nint LoadRectHandle = Module.ToModule(0x4A2BD0);
		public static readonly nint LoadBooleanExprHandle = Module.ToModule(0x4A23B0);
		public static readonly nint LoadSoundHandle = Module.ToModule(0x4A2C70);
		public static readonly nint LoadEffectHandle = Module.ToModule(0x4A2540);
		public static readonly nint LoadUnitPoolHandle = Module.ToModule(0x4A3060);
		public static readonly nint LoadItemPoolHandle = Module.ToModule(0x4A28A0);
		public static readonly nint LoadQuestHandle = Module.ToModule(0x4A2AE0);
		public static readonly nint LoadQuestItemHandle = Module.ToModule(0x4A2B30);
		public static readonly nint LoadDefeatConditionHandle = Module.ToModule(0x4A2450);
		public static readonly nint LoadTimerDialogHandle = Module.ToModule(0x4A2D80);
		public static readonly nint LoadLeaderboardHandle = Module.ToModule(0x4A28F0);
		public static readonly nint LoadMultiboardHandle = Module.ToModule(0x4A29F0);
		public static readonly nint LoadMultiboardItemHandle = Module.ToModule(0x4A2A40);
		public static readonly nint LoadTrackableHandle = Module.ToModule(0x4A2E20);
		public static readonly nint LoadDialogHandle = Module.ToModule(0x4A24F0);
		public static readonly nint LoadButtonHandle = Module.ToModule(0x4A2400);
		public static readonly nint LoadTextTagHandle = Module.ToModule(0x4A2D20);
		public static readonly nint LoadLightningHandle = Module.ToModule(0x4A2940);
		public static readonly nint LoadImageHandle = Module.ToModule(0x4A27B0);
		public static readonly nint LoadUbersplatHandle = Module.ToModule(0x4A2FB0);
		public static readonly nint LoadRegionHandle = Module.ToModule(0x4A2C20);
		public static readonly nint LoadFogStateHandle = Module.ToModule(0x4A25E0);
		public static readonly nint LoadFogModifierHandle = Module.ToModule(0x4A2590);
		public static readonly nint LoadHashtableHandle = Module.ToModule(0x4A2760);

		/// <summary>
		/// HaveSaved and RemoveSaved use the same order: Integer, Real, Boolean, String, Handle.
		/// The hashtable section ends with the parent and child flush entries.
		/// </summary>
		public static readonly nint HaveSavedInteger = Module.ToModule(0x498840);
		public static readonly nint HaveSavedReal = Module.ToModule(0x498880);
		public static readonly nint HaveSavedBoolean = Module.ToModule(0x4987C0);
		public static readonly nint HaveSavedString = Module.ToModule(0x4988C0);
		public static readonly nint HaveSavedHandle = Module.ToModule(0x498800);

		public static readonly nint RemoveSavedInteger = Module.ToModule(0x4A5320);
		public static readonly nint RemoveSavedReal = Module.ToModule(0x4A5360);
		public static readonly nint RemoveSavedBoolean = Module.ToModule(0x4A52A0);
		public static readonly nint RemoveSavedString = Module.ToModule(0x4A53A0);
		public static readonly nint RemoveSavedHandle = Module.ToModule(0x4A52E0);

		/// <summary>
		/// FlushParentHashtable and FlushChildHashtable close the hashtable section. The next
		/// heading starts the random-distribution entries.
		/// </summary>
		public static readonly nint FlushParentHashtable = Module.ToModule(0x4903F0);
		public static readonly nint FlushChildHashtable = Module.ToModule(0x490380);

		// Random Distribution Natives

		public static readonly nint GetRandomInt = Module.ToModule(0x494E40);
		/// <summary>
		/// GetRandomReal follows GetRandomInt. The unit and item pool groups below are laid out in
		/// parallel.
		/// </summary>
		public static readonly nint GetRandomReal = Module.ToModule(0x494E80);

		/// <summary>
		/// Both pool groups use the same shape: Create, Destroy, an AddType entry, a RemoveType
		/// entry, and a PlaceRandom entry.
		/// </summary>
		public static readonly nint CreateUnitPool = Module.ToModule(0x48EFC0);
		public static readonly nint DestroyUnitPool = Module.ToModule(0x48F610);
		public static readonly nint UnitPoolAddUnitType = Module.ToModule(0x4AF540);
		public static readonly nint UnitPoolRemoveUnitType = Module.ToModule(0x4AF570);
		public static readonly nint PlaceRandomUnit = Module.ToModule(0x4A40D0);

		public static readonly nint CreateItemPool = Module.ToModule(0x48E480);
		public static readonly nint DestroyItemPool = Module.ToModule(0x48F480);
		public static readonly nint ItemPoolAddItemType = Module.ToModule(0x49B2F0);
		public static readonly nint ItemPoolRemoveItemType = Module.ToModule(0x49B320);
		public static readonly nint PlaceRandomItem = Module.ToModule(0x4A4070);

		/// <summary>
		/// The ChooseRandom entries sit together. ChooseRandomItemEx follows ChooseRandomItem as a
		/// separate address.
		/// </summary>
		public static readonly nint ChooseRandomCreep = Module.ToModule(0x48A780);
		public static readonly nint ChooseRandomNPBuilding = Module.ToModule(0x48A7E0);
		public static readonly nint ChooseRandomItem = Module.ToModule(0x48A7A0);
		public static readonly nint ChooseRandomItemEx = Module.ToModule(0x48A7C0);

		// Environment Natives

		public static readonly nint SetRandomSeed = Module.ToModule(0x4A99A0);
		/// <summary>
		/// The environment section mixes several topics, including fog, text display, sky and
		/// day-night models, user control, time of day, minimap pings and cinematics. Blank lines
		/// inside it separate smaller clusters but carry no meaning.
		/// </summary>
		public static readonly nint ResetTerrainFog = Module.ToModule(0x4A5530);

		public static readonly nint SetTerrainFogEx = Module.ToModule(0x4AA870);
		public static readonly nint DisplayTextToPlayer = Module.ToModule(0x48FA00);

		/// <summary>
		/// DisplayTimedTextToPlayer and DisplayTimedTextFromPlayer are distinct entries next to
		/// DisplayTextToPlayer. ClearTextMessages follows them.
		/// </summary>
		public static readonly nint DisplayTimedTextToPlayer = Module.ToModule(0x48FBE0);
		public static readonly nint DisplayTimedTextFromPlayer = Module.ToModule(0x48FB00);
		public static readonly nint ClearTextMessages = Module.ToModule(0x48A9B0);

		public static readonly nint SetDayNightModels = Module.ToModule(0x4A79F0);
		public static readonly nint SetSkyModel = Module.ToModule(0x4A9B40);

		public static readonly nint EnableUserControl = Module.ToModule(0x48FD80);
		public static readonly nint EnableUserUI = Module.ToModule(0x48FDB0);

		public static readonly nint SuspendTimeOfDay = Module.ToModule(0x4AC9F0);
		/// <summary>
		/// SetTimeOfDayScale and GetTimeOfDayScale are kept together after SuspendTimeOfDay.
		/// </summary>
		public static readonly nint SetTimeOfDayScale = Module.ToModule(0x4AAD30);
		public static readonly nint GetTimeOfDayScale = Module.ToModule(0x496860);

		public static readonly nint ShowInterface = Module.ToModule(0x4ABF40);
		public static readonly nint PauseGame = Module.ToModule(0x4A3E90);

		public static readonly nint UnitAddIndicator = Module.ToModule(0x4AE960);
		public static readonly nint AddIndicator = Module.ToModule(0x4894D0);

		public static readonly nint PingMinimap = Module.ToModule(0x4A3F70);
		/// <summary>
		/// PingMinimapEx follows PingMinimap with its own literal.
		/// </summary>
		public static readonly nint PingMinimapEx = Module.ToModule(0x4A3FE0);

		public static readonly nint EnableOcclusion = Module.ToModule(0x48FCD0);
		public static readonly nint SetIntroShotText = Module.ToModule(0x4A8D60);
		public static readonly nint SetIntroShotModel = Module.ToModule(0x4A8D40);

		public static readonly nint EnableWorldFogBoundary = Module.ToModule(0x48FDE0);
		public static readonly nint PlayModelCinematic = Module.ToModule(0x4A4180);
		public static readonly nint PlayCinematic = Module.ToModule(0x4A4160);

		public static readonly nint ForceUIKey = Module.ToModule(0x4909C0);
		public static readonly nint ForceUICancel = Module.ToModule(0x490920);

		public static readonly nint DisplayLoadDialog = Module.ToModule(0x48F9E0);
		public static readonly nint SetAltMinimapIcon = Module.ToModule(0x4A6EA0);
		public static readonly nint DisableRestartMission = Module.ToModule(0x48F970);

		// Text Tags

		public static readonly nint CreateTextTag = Module.ToModule(0x48EAC0);
		/// <summary>
		/// The text-tag entries begin with Create and Destroy, followed by the SetTextTag setters.
		/// There are no getters for text tags here.
		/// </summary>
		public static readonly nint DestroyTextTag = Module.ToModule(0x48F560);
		public static readonly nint SetTextTagText = Module.ToModule(0x4AAC40);
		public static readonly nint SetTextTagPos = Module.ToModule(0x4AAAF0);
		public static readonly nint SetTextTagPosUnit = Module.ToModule(0x4AAB90);
		public static readonly nint SetTextTagColor = Module.ToModule(0x4AA9F0);
		public static readonly nint SetTextTagVelocity = Module.ToModule(0x4AAC90);
		public static readonly nint SetTextTagVisibility = Module.ToModule(0x4AACF0);
		public static readonly nint SetTextTagSuspended = Module.ToModule(0x4AAC10);
		public static readonly nint SetTextTagPermanent = Module.ToModule(0x4AAAC0);
		public static readonly nint SetTextTagAge = Module.ToModule(0x4AA9B0);
		public static readonly nint SetTextTagLifespan = Module.ToModule(0x4AAA80);
		public static readonly nint SetTextTagFadepoint = Module.ToModule(0x4AAA40);

		public static readonly nint SetReservedLocalHeroButtons = Module.ToModule(0x4A9AA0);
		public static readonly nint GetAllyColorFilterState = Module.ToModule(0x490FD0);
		public static readonly nint SetAllyColorFilterState = Module.ToModule(0x4A6E70);
		public static readonly nint GetCreepCampFilterState = Module.ToModule(0x491AF0);
		public static readonly nint SetCreepCampFilterState = Module.ToModule(0x4A79A0);
		public static readonly nint EnableMinimapFilterButtons = Module.ToModule(0x48FC90);
		public static readonly nint EnableDragSelect = Module.ToModule(0x48FC60);
		public static readonly nint EnablePreSelect = Module.ToModule(0x48FD00);
		public static readonly nint EnableSelect = Module.ToModule(0x48FD30);

		public static readonly nint CreateTrackable = Module.ToModule(0x48EC30);

		/// <summary>
		/// The quest setters run Title, Description, IconPath, Required, Completed, Discovered,
		/// Failed, Enabled. The IsQuest tests that follow use the same order as the last five of
		/// those.
		/// </summary>
		public static readonly nint CreateQuest = Module.ToModule(0x48E740);
		public static readonly nint DestroyQuest = Module.ToModule(0x48F510);
		public static readonly nint QuestSetTitle = Module.ToModule(0x4A4A90);
		public static readonly nint QuestSetDescription = Module.ToModule(0x4A4970);
		public static readonly nint QuestSetIconPath = Module.ToModule(0x4A4A30);
		public static readonly nint QuestSetRequired = Module.ToModule(0x4A4A60);
		public static readonly nint QuestSetCompleted = Module.ToModule(0x4A4940);
		public static readonly nint QuestSetDiscovered = Module.ToModule(0x4A49A0);
		public static readonly nint QuestSetFailed = Module.ToModule(0x4A4A00);
		public static readonly nint QuestSetEnabled = Module.ToModule(0x4A49D0);
		public static readonly nint IsQuestRequired = Module.ToModule(0x4997C0);
		public static readonly nint IsQuestCompleted = Module.ToModule(0x4996D0);
		public static readonly nint IsQuestDiscovered = Module.ToModule(0x499700);
		public static readonly nint IsQuestFailed = Module.ToModule(0x499760);
		public static readonly nint IsQuestEnabled = Module.ToModule(0x499730);
		public static readonly nint QuestCreateItem = Module.ToModule(0x4A4810);
		public static readonly nint QuestItemSetDescription = Module.ToModule(0x4A4910);
		public static readonly nint QuestItemSetCompleted = Module.ToModule(0x4A48E0);
		public static readonly nint IsQuestItemCompleted = Module.ToModule(0x499790);

		/// <summary>
		/// Defeat conditions get Create, Destroy and a description setter. The quest dialog flash
		/// and update entries follow in the same cluster.
		/// </summary>
		public static readonly nint CreateDefeatCondition = Module.ToModule(0x48DE10);
		public static readonly nint DestroyDefeatCondition = Module.ToModule(0x48F360);
		public static readonly nint DefeatConditionSetDescription = Module.ToModule(0x48F1D0);
		public static readonly nint FlashQuestDialogButton = Module.ToModule(0x490330);
		public static readonly nint ForceQuestDialogUpdate = Module.ToModule(0x4908D0);

		/// <summary>
		/// The timer dialog entries group their setters, display, display test and
		/// real-time-remaining setter between Create and Destroy.
		/// </summary>
		public static readonly nint CreateTimerDialog = Module.ToModule(0x48EB80);
		public static readonly nint DestroyTimerDialog = Module.ToModule(0x48F5B0);
		public static readonly nint TimerDialogSetTitle = Module.ToModule(0x4ACFC0);
		public static readonly nint TimerDialogSetTitleColor = Module.ToModule(0x4AD000);
		public static readonly nint TimerDialogSetTimeColor = Module.ToModule(0x4ACF60);
		public static readonly nint TimerDialogSetSpeed = Module.ToModule(0x4ACF20);
		public static readonly nint TimerDialogDisplay = Module.ToModule(0x4ACEB0);
		public static readonly nint IsTimerDialogDisplayed = Module.ToModule(0x4998D0);
		public static readonly nint TimerDialogSetRealTimeRemaining = Module.ToModule(0x4ACEE0);

		/// <summary>
		/// The leaderboard entries cover display, item count and sizing, adding and removing items,
		/// sorting by value, player or label, label and colour setters, and per-item setters.
		/// </summary>
		public static readonly nint CreateLeaderboard = Module.ToModule(0x48E520);
		public static readonly nint DestroyLeaderboard = Module.ToModule(0x48F4A0);
		public static readonly nint LeaderboardDisplay = Module.ToModule(0x4A1D60);
		public static readonly nint IsLeaderboardDisplayed = Module.ToModule(0x4991C0);
		public static readonly nint LeaderboardGetItemCount = Module.ToModule(0x4A1DD0);
		public static readonly nint LeaderboardSetSizeByItemCount = Module.ToModule(0x4A21B0);
		public static readonly nint LeaderboardAddItem = Module.ToModule(0x4A1CD0);
		public static readonly nint LeaderboardRemoveItem = Module.ToModule(0x4A1F30);
		public static readonly nint LeaderboardRemovePlayerItem = Module.ToModule(0x4A1F60);
		public static readonly nint LeaderboardClear = Module.ToModule(0x4A1D30);
		public static readonly nint LeaderboardSortItemsByValue = Module.ToModule(0x4A22F0);
		public static readonly nint LeaderboardSortItemsByPlayer = Module.ToModule(0x4A22C0);
		public static readonly nint LeaderboardSortItemsByLabel = Module.ToModule(0x4A2290);
		public static readonly nint LeaderboardHasPlayerItem = Module.ToModule(0x4A1ED0);
		public static readonly nint LeaderboardGetPlayerIndex = Module.ToModule(0x4A1E80);
		public static readonly nint LeaderboardSetLabel = Module.ToModule(0x4A2120);
		public static readonly nint LeaderboardGetLabelText = Module.ToModule(0x4A1E00);
		public static readonly nint PlayerSetLeaderboard = Module.ToModule(0x4A4310);
		public static readonly nint PlayerGetLeaderboard = Module.ToModule(0x4A42B0);
		public static readonly nint LeaderboardSetLabelColor = Module.ToModule(0x4A2150);
		public static readonly nint LeaderboardSetValueColor = Module.ToModule(0x4A2230);
		public static readonly nint LeaderboardSetStyle = Module.ToModule(0x4A21E0);
		public static readonly nint LeaderboardSetItemValue = Module.ToModule(0x4A2090);
		public static readonly nint LeaderboardSetItemLabel = Module.ToModule(0x4A1FA0);
		public static readonly nint LeaderboardSetItemStyle = Module.ToModule(0x4A2040);
		public static readonly nint LeaderboardSetItemLabelColor = Module.ToModule(0x4A1FE0);
		public static readonly nint LeaderboardSetItemValueColor = Module.ToModule(0x4A20C0);

		/// <summary>
		/// MultiboardSetItems entries come as a block before the singular MultiboardSetItem
		/// entries, with matching suffixes in the same order: Style, Value, ValueColor, Width,
		/// Icon. MultiboardGetItem and MultiboardReleaseItem sit between the two blocks.
		/// </summary>
		public static readonly nint CreateMultiboard = Module.ToModule(0x48E690);
		public static readonly nint DestroyMultiboard = Module.ToModule(0x48F4F0);
		public static readonly nint MultiboardDisplay = Module.ToModule(0x4A34C0);
		public static readonly nint IsMultiboardDisplayed = Module.ToModule(0x499470);
		public static readonly nint MultiboardMinimize = Module.ToModule(0x4A3630);
		public static readonly nint IsMultiboardMinimized = Module.ToModule(0x499490);
		public static readonly nint MultiboardClear = Module.ToModule(0x4A3490);
		public static readonly nint MultiboardSetTitleText = Module.ToModule(0x4A3920);
		public static readonly nint MultiboardGetTitleText = Module.ToModule(0x4A35F0);
		public static readonly nint MultiboardSetTitleTextColor = Module.ToModule(0x4A3950);
		public static readonly nint MultiboardGetRowCount = Module.ToModule(0x4A35D0);
		public static readonly nint MultiboardGetColumnCount = Module.ToModule(0x4A34E0);
		public static readonly nint MultiboardSetColumnCount = Module.ToModule(0x4A3670);
		public static readonly nint MultiboardSetRowCount = Module.ToModule(0x4A3900);
		public static readonly nint MultiboardSetItemsStyle = Module.ToModule(0x4A37E0);
		public static readonly nint MultiboardSetItemsValue = Module.ToModule(0x4A3820);
		public static readonly nint MultiboardSetItemsValueColor = Module.ToModule(0x4A3860);
		public static readonly nint MultiboardSetItemsWidth = Module.ToModule(0x4A38C0);
		public static readonly nint MultiboardSetItemsIcon = Module.ToModule(0x4A37A0);
		public static readonly nint MultiboardGetItem = Module.ToModule(0x4A3500);
		public static readonly nint MultiboardReleaseItem = Module.ToModule(0x4A3650);
		public static readonly nint MultiboardSetItemStyle = Module.ToModule(0x4A36C0);
		public static readonly nint MultiboardSetItemValue = Module.ToModule(0x4A36F0);
		public static readonly nint MultiboardSetItemValueColor = Module.ToModule(0x4A3720);
		public static readonly nint MultiboardSetItemWidth = Module.ToModule(0x4A3770);
		public static readonly nint MultiboardSetItemIcon = Module.ToModule(0x4A3690);
		public static readonly nint MultiboardSuppressDisplay = Module.ToModule(0x4A39A0);

		/// <summary>
		/// The camera entries start with position and bounds setters, then several pan forms.
		/// PanCameraTo has Timed, WithZ and TimedWithZ forms, each with its own literal.
		/// </summary>
		public static readonly nint SetCameraPosition = Module.ToModule(0x4A7260);
		public static readonly nint SetCameraQuickPosition = Module.ToModule(0x4A72B0);
		public static readonly nint SetCameraBounds = Module.ToModule(0x4A70A0);
		public static readonly nint StopCamera = Module.ToModule(0x4AC290);
		public static readonly nint ResetToGameCamera = Module.ToModule(0x4A5550);
		public static readonly nint PanCameraTo = Module.ToModule(0x4A3CC0);
		public static readonly nint PanCameraToTimed = Module.ToModule(0x4A3D20);
		public static readonly nint PanCameraToWithZ = Module.ToModule(0x4A3E00);
		public static readonly nint PanCameraToTimedWithZ = Module.ToModule(0x4A3D90);
		public static readonly nint SetCinematicCamera = Module.ToModule(0x4A7840);
		public static readonly nint SetCameraRotateMode = Module.ToModule(0x4A7300);
		public static readonly nint SetCameraField = Module.ToModule(0x4A71A0);
		public static readonly nint AdjustCameraField = Module.ToModule(0x489E60);
		public static readonly nint SetCameraTargetController = Module.ToModule(0x4A7370);
		public static readonly nint SetCameraOrientController = Module.ToModule(0x4A71F0);
		/// <summary>
		/// The camera setup entries pair field and destination-position accessors. The apply family
		/// has plain, WithZ, ForceDuration and ForceDurationWithZ forms.
		/// </summary>
		public static readonly nint CreateCameraSetup = Module.ToModule(0x48DBB0);
		public static readonly nint CameraSetupSetField = Module.ToModule(0x48A630);
		public static readonly nint CameraSetupGetField = Module.ToModule(0x48A590);
		public static readonly nint CameraSetupSetDestPosition = Module.ToModule(0x48A5D0);
		public static readonly nint CameraSetupGetDestPositionLoc = Module.ToModule(0x48A4F0);
		public static readonly nint CameraSetupGetDestPositionX = Module.ToModule(0x48A540);
		public static readonly nint CameraSetupGetDestPositionY = Module.ToModule(0x48A570);
		public static readonly nint CameraSetupApply = Module.ToModule(0x48A430);
		public static readonly nint CameraSetupApplyWithZ = Module.ToModule(0x48A4C0);
		public static readonly nint CameraSetupApplyForceDuration = Module.ToModule(0x48A460);
		public static readonly nint CameraSetupApplyForceDurationWithZ = Module.ToModule(0x48A490);
		/// <summary>
		/// Target and source noise each have a plain and an Ex form. CameraSetSmoothingFactor
		/// closes the camera setup cluster.
		/// </summary>
		public static readonly nint CameraSetTargetNoise = Module.ToModule(0x48A2B0);
		public static readonly nint CameraSetSourceNoise = Module.ToModule(0x48A190);
		public static readonly nint CameraSetTargetNoiseEx = Module.ToModule(0x48A370);
		public static readonly nint CameraSetSourceNoiseEx = Module.ToModule(0x48A220);
		public static readonly nint CameraSetSmoothingFactor = Module.ToModule(0x48A150);

		/// <summary>
		/// The cine filter setters include matching Start and End forms for UV and colour. Display
		/// and display-test entries follow, then the cinematic scene entries.
		/// </summary>
		public static readonly nint SetCineFilterTexture = Module.ToModule(0x4A7800);
		public static readonly nint SetCineFilterBlendMode = Module.ToModule(0x4A7460);
		public static readonly nint SetCineFilterTexMapFlags = Module.ToModule(0x4A77B0);
		public static readonly nint SetCineFilterStartUV = Module.ToModule(0x4A7740);
		public static readonly nint SetCineFilterEndUV = Module.ToModule(0x4A75D0);
		public static readonly nint SetCineFilterStartColor = Module.ToModule(0x4A7640);
		public static readonly nint SetCineFilterEndColor = Module.ToModule(0x4A74D0);
		public static readonly nint SetCineFilterDuration = Module.ToModule(0x4A74A0);
		public static readonly nint DisplayCineFilter = Module.ToModule(0x48F9B0);
		public static readonly nint IsCineFilterDisplayed = Module.ToModule(0x498E70);
		public static readonly nint SetCinematicScene = Module.ToModule(0x4A78A0);
		public static readonly nint EndCinematicScene = Module.ToModule(0x48FDF0);
		public static readonly nint ForceCinematicSubtitles = Module.ToModule(0x490770);

		/// <summary>
		/// The camera getters list bounds, margin and field, then target and eye positions. Each
		/// position has X, Y, Z and Loc forms, so there are four fields per point.
		/// </summary>
		public static readonly nint GetCameraMargin = Module.ToModule(0x491530);
		public static readonly nint GetCameraBoundMinX = Module.ToModule(0x491320);
		public static readonly nint GetCameraBoundMinY = Module.ToModule(0x491360);
		public static readonly nint GetCameraBoundMaxX = Module.ToModule(0x4912A0);
		public static readonly nint GetCameraBoundMaxY = Module.ToModule(0x4912E0);
		public static readonly nint GetCameraField = Module.ToModule(0x4914F0);
		public static readonly nint GetCameraTargetPositionX = Module.ToModule(0x491600);
		public static readonly nint GetCameraTargetPositionY = Module.ToModule(0x491650);
		public static readonly nint GetCameraTargetPositionZ = Module.ToModule(0x4916A0);
		public static readonly nint GetCameraTargetPositionLoc = Module.ToModule(0x4915A0);
		public static readonly nint GetCameraEyePositionX = Module.ToModule(0x491400);
		public static readonly nint GetCameraEyePositionY = Module.ToModule(0x491450);
		public static readonly nint GetCameraEyePositionZ = Module.ToModule(0x4914A0);
		public static readonly nint GetCameraEyePositionLoc = Module.ToModule(0x4913A0);

		// Inter-Libary: Sound
		public static readonly nint NewSoundEnvironment = Module.ToModule(0x4A39C0);
		/// <summary>
		/// The sound creators come in four forms, followed by setters for parameters, cutoff,
		/// channel, volume, pitch, position, cones and velocity. The start, stop and kill-when-done
		/// entries come last.
		/// </summary>
		public static readonly nint CreateSound = Module.ToModule(0x48E860);
		public static readonly nint CreateSoundFilenameWithLabel = Module.ToModule(0x48E930);
		public static readonly nint CreateSoundFromLabel = Module.ToModule(0x48EA00);
		public static readonly nint CreateMIDISound = Module.ToModule(0x48E5D0);
		public static readonly nint SetSoundParamsFromLabel = Module.ToModule(0x4A9CF0);
		public static readonly nint SetSoundDistanceCutoff = Module.ToModule(0x4A9C50);
		public static readonly nint SetSoundChannel = Module.ToModule(0x4A9B90);
		public static readonly nint SetSoundVolume = Module.ToModule(0x4A9E10);
		public static readonly nint SetSoundPitch = Module.ToModule(0x4A9D20);
		public static readonly nint SetSoundPlayPosition = Module.ToModule(0x4A9D50);
		public static readonly nint SetSoundDistances = Module.ToModule(0x4A9C80);
		public static readonly nint SetSoundConeAngles = Module.ToModule(0x4A9BB0);
		public static readonly nint SetSoundConeOrientation = Module.ToModule(0x4A9C00);
		public static readonly nint SetSoundPosition = Module.ToModule(0x4A9D70);
		public static readonly nint SetSoundVelocity = Module.ToModule(0x4A9DC0);
		public static readonly nint AttachSoundToUnit = Module.ToModule(0x48A070);
		public static readonly nint StartSound = Module.ToModule(0x4AC260);
		public static readonly nint StopSound = Module.ToModule(0x4AC2D0);
		public static readonly nint KillSoundWhenDone = Module.ToModule(0x4A1C80);

		/// <summary>
		/// The music entries pair plain and Ex forms for PlayMusic and PlayThematicMusic. Volume
		/// and play-position setters and the sound duration queries follow.
		/// </summary>
		public static readonly nint SetMapMusic = Module.ToModule(0x4A9340);
		public static readonly nint ClearMapMusic = Module.ToModule(0x48A800);
		public static readonly nint PlayMusic = Module.ToModule(0x4A41A0);
		public static readonly nint PlayMusicEx = Module.ToModule(0x4A41D0);
		public static readonly nint StopMusic = Module.ToModule(0x4AC2C0);
		public static readonly nint ResumeMusic = Module.ToModule(0x4A5730);
		public static readonly nint PlayThematicMusic = Module.ToModule(0x4A4200);
		public static readonly nint PlayThematicMusicEx = Module.ToModule(0x4A4220);
		public static readonly nint EndThematicMusic = Module.ToModule(0x48FE50);
		public static readonly nint SetMusicVolume = Module.ToModule(0x4A9430);
		public static readonly nint SetMusicPlayPosition = Module.ToModule(0x4A9420);
		public static readonly nint SetThematicMusicPlayPosition = Module.ToModule(0x4AAD20);
		public static readonly nint SetSoundDuration = Module.ToModule(0x4A9CC0);
		public static readonly nint GetSoundDuration = Module.ToModule(0x4958C0);
		public static readonly nint GetSoundFileDuration = Module.ToModule(0x4958E0);
		public static readonly nint VolumeGroupSetVolume = Module.ToModule(0x4AFBB0);
		public static readonly nint VolumeGroupReset = Module.ToModule(0x4AFBA0);
		public static readonly nint GetSoundIsPlaying = Module.ToModule(0x495920);
		public static readonly nint GetSoundIsLoading = Module.ToModule(0x495900);
		public static readonly nint RegisterStackedSound = Module.ToModule(0x4A5010);
		public static readonly nint UnregisterStackedSound = Module.ToModule(0x4AFAF0);

		// Inter-Libary: Weather
		public static readonly nint AddWeatherEffect = Module.ToModule(0x489E10);
		/// <summary>
		/// The weather entries are add, remove and enable. The terrain deformation entries come
		/// next and end with Stop and StopAll.
		/// </summary>
		public static readonly nint RemoveWeatherEffect = Module.ToModule(0x4A5460);
		public static readonly nint EnableWeatherEffect = Module.ToModule(0x48FDD0);

		public static readonly nint TerrainDeformCrater = Module.ToModule(0x4ACC90);
		public static readonly nint TerrainDeformRipple = Module.ToModule(0x4ACD70);
		public static readonly nint TerrainDeformWave = Module.ToModule(0x4ACE20);
		public static readonly nint TerrainDeformRandom = Module.ToModule(0x4ACD00);
		public static readonly nint TerrainDeformStop = Module.ToModule(0x4ACE00);
		public static readonly nint TerrainDeformStopAll = Module.ToModule(0x4ACE10);

		/// <summary>
		/// Special effects have plain, Loc and Target creation forms and one destroy entry. The
		/// spell effect entries below add ById forms to that set.
		/// </summary>
		public static readonly nint AddSpecialEffect = Module.ToModule(0x4898F0);
		public static readonly nint AddSpecialEffectLoc = Module.ToModule(0x489910);
		public static readonly nint AddSpecialEffectTarget = Module.ToModule(0x489960);
		public static readonly nint DestroyEffect = Module.ToModule(0x48F3B0);

		public static readonly nint AddSpellEffect = Module.ToModule(0x489990);
		public static readonly nint AddSpellEffectLoc = Module.ToModule(0x489A90);
		public static readonly nint AddSpellEffectById = Module.ToModule(0x4899F0);
		public static readonly nint AddSpellEffectByIdLoc = Module.ToModule(0x489A30);
		public static readonly nint AddSpellEffectTarget = Module.ToModule(0x489B20);
		public static readonly nint AddSpellEffectTargetById = Module.ToModule(0x489B70);

		/// <summary>
		/// The lightning entries have plain and Ex forms for both add and move. The colour getters
		/// are separate A, R, G and B fields, with one combined setter.
		/// </summary>
		public static readonly nint AddLightning = Module.ToModule(0x4896E0);
		public static readonly nint AddLightningEx = Module.ToModule(0x489760);
		public static readonly nint DestroyLightning = Module.ToModule(0x48F4D0);
		public static readonly nint MoveLightning = Module.ToModule(0x4A31B0);
		public static readonly nint MoveLightningEx = Module.ToModule(0x4A3230);
		public static readonly nint GetLightningColorA = Module.ToModule(0x493550);
		public static readonly nint GetLightningColorR = Module.ToModule(0x493670);
		public static readonly nint GetLightningColorG = Module.ToModule(0x493610);
		public static readonly nint GetLightningColorB = Module.ToModule(0x4935B0);
		public static readonly nint SetLightningColor = Module.ToModule(0x4A9210);
		public static readonly nint GetAbilityEffect = Module.ToModule(0x490CB0);
		public static readonly nint GetAbilityEffectById = Module.ToModule(0x490D10);
		public static readonly nint GetAbilitySound = Module.ToModule(0x490EE0);
		public static readonly nint GetAbilitySoundById = Module.ToModule(0x490F50);
		public static readonly nint GetTerrainCliffLevel = Module.ToModule(0x496710);

		public static readonly nint SetWaterBaseColor = Module.ToModule(0x4ABE70);
		public static readonly nint SetWaterDeforms = Module.ToModule(0x4ABEB0);
		public static readonly nint GetTerrainType = Module.ToModule(0x4967C0);

		public static readonly nint GetTerrainVariance = Module.ToModule(0x496820);
		public static readonly nint SetTerrainType = Module.ToModule(0x4AA950);
		public static readonly nint IsTerrainPathable = Module.ToModule(0x4998A0);
		public static readonly nint SetTerrainPathable = Module.ToModule(0x4AA920);

		/// <summary>
		/// The image entries run from Create and Destroy through show, height, position, colour,
		/// render flags, water flag and type.
		/// </summary>
		public static readonly nint CreateImage = Module.ToModule(0x48E390);
		public static readonly nint DestroyImage = Module.ToModule(0x48F460);
		public static readonly nint ShowImage = Module.ToModule(0x4ABF20);
		public static readonly nint SetImageConstantHeight = Module.ToModule(0x4A8C20);
		public static readonly nint SetImagePosition = Module.ToModule(0x4A8C50);
		public static readonly nint SetImageColor = Module.ToModule(0x4A8BE0);
		public static readonly nint SetImageRender = Module.ToModule(0x4A8CA0);
		public static readonly nint SetImageRenderAlways = Module.ToModule(0x4A8CC0);
		public static readonly nint SetImageAboveWater = Module.ToModule(0x4A8BC0);
		public static readonly nint SetImageType = Module.ToModule(0x4A8CE0);

		/// <summary>
		/// The ubersplat entries follow the image layout, with reset, finish and render-always
		/// entries of their own.
		/// </summary>
		public static readonly nint CreateUbersplat = Module.ToModule(0x48ED90);
		public static readonly nint DestroyUbersplat = Module.ToModule(0x48F5F0);
		public static readonly nint ResetUbersplat = Module.ToModule(0x4A55C0);
		public static readonly nint FinishUbersplat = Module.ToModule(0x4902C0);
		public static readonly nint ShowUbersplat = Module.ToModule(0x4ABF70);
		public static readonly nint SetUbersplatRender = Module.ToModule(0x4AADA0);

		public static readonly nint SetUbersplatRenderAlways = Module.ToModule(0x4AADC0);

		/// <summary>
		/// The blight setters come in plain, Rect, Point and Loc forms. The doodad animation
		/// entries at the end have a Rect form too.
		/// </summary>
		public static readonly nint SetBlight = Module.ToModule(0x4A6F10);
		public static readonly nint SetBlightRect = Module.ToModule(0x4A7030);
		public static readonly nint SetBlightPoint = Module.ToModule(0x4A6FD0);
		public static readonly nint SetBlightLoc = Module.ToModule(0x4A6F70);
		public static readonly nint CreateBlightedGoldmine = Module.ToModule(0x48DAE0);
		public static readonly nint IsPointBlighted = Module.ToModule(0x499680);
		public static readonly nint SetDoodadAnimation = Module.ToModule(0x4A7C70);
		public static readonly nint SetDoodadAnimationRect = Module.ToModule(0x4A7CC0);

		// Melee Game Natives
		public static readonly nint StartMeleeAI = Module.ToModule(0x4AC230);
		/// <summary>
		/// The AI entries sit under the melee heading. Several guard-position entries follow them,
		/// then the cheat test entries.
		/// </summary>
		public static readonly nint StartCampaignAI = Module.ToModule(0x4AC200);
		public static readonly nint CommandAI = Module.ToModule(0x48A9E0);
		public static readonly nint PauseCompAI = Module.ToModule(0x4A3E60);
		public static readonly nint GetAIDifficulty = Module.ToModule(0x490AA0);
		public static readonly nint RemoveGuardPosition = Module.ToModule(0x4A50F0);
		public static readonly nint RecycleGuardPosition = Module.ToModule(0x4A4E30);
		public static readonly nint RemoveAllGuardPositions = Module.ToModule(0x4A50A0);

		public static readonly nint Cheat = Module.ToModule(0x48A740);
		public static readonly nint IsNoVictoryCheat = Module.ToModule(0x4994E0);
		public static readonly nint IsNoDefeatCheat = Module.ToModule(0x4994B0);

		// Preloaded Natives
		public static readonly nint Preload = Module.ToModule(0x4A4410);
		/// <summary>
		/// The preload entries include plain and Ex forms of PreloadEnd, and a Gen-prefixed trio
		/// that is separate from the plain Preload entries.
		/// </summary>
		public static readonly nint PreloadEnd = Module.ToModule(0x4A4440);
		public static readonly nint PreloadStart = Module.ToModule(0x4A4590);
		public static readonly nint PreloadRefresh = Module.ToModule(0x4A4580);
		public static readonly nint PreloadEndEx = Module.ToModule(0x4A4490);
		public static readonly nint PreloadGenClear = Module.ToModule(0x4A44E0);
		public static readonly nint PreloadGenStart = Module.ToModule(0x4A4550);
		public static readonly nint PreloadGenEnd = Module.ToModule(0x4A4510);
		public static readonly nint Preloader = Module.ToModule(0x4A45B0);

		//===========================================================================
		// New BLIZZARD.J functions.
		public static readonly nint BlzGetTriggerPlayerMouseX = Module.ToModule(0x496EE0);

		/// <summary>
		/// The Blz-prefixed entries follow the same rule as the rest: one literal per field, no
		/// dependence on neighbours. Mouse X and Y are separate from the combined position entry.
		/// </summary>
		public static readonly nint BlzGetTriggerPlayerMouseY = Module.ToModule(0x496F30);

		public static readonly nint BlzGetTriggerPlayerMousePosition = Module.ToModule(0x496E70);

		public static readonly nint BlzGetTriggerPlayerMouseButton = Module.ToModule(0x496E30);

		// Ability

		public static readonly nint BlzSetAbilityTooltip = Module.ToModule(0x4A6DE0);

		/// <summary>
		/// The ability tooltip setters and getters use one order: Tooltip, Activated, Extended,
		/// ActivatedExtended, Research, ResearchExtended. The getter run below can be checked
		/// against this one entry by entry.
		/// </summary>
		public static readonly nint BlzSetAbilityActivatedTooltip = Module.ToModule(0x4A6A50);
		public static readonly nint BlzSetAbilityExtendedTooltip = Module.ToModule(0x4A6AE0);
		public static readonly nint BlzSetAbilityActivatedExtendedTooltip = Module.ToModule(0x4A6870);
		public static readonly nint BlzSetAbilityResearchTooltip = Module.ToModule(0x4A6D70);
		public static readonly nint BlzSetAbilityResearchExtendedTooltip = Module.ToModule(0x4A6CD0);

		public static readonly nint BlzGetAbilityTooltip = Module.ToModule(0x490F90);

		public static readonly nint BlzGetAbilityActivatedTooltip = Module.ToModule(0x490B80);
		public static readonly nint BlzGetAbilityExtendedTooltip = Module.ToModule(0x490D50);
		public static readonly nint BlzGetAbilityActivatedExtendedTooltip = Module.ToModule(0x490AC0);
		public static readonly nint BlzGetAbilityResearchTooltip = Module.ToModule(0x490EA0);
		public static readonly nint BlzGetAbilityResearchExtendedTooltip = Module.ToModule(0x490E60);

		public static readonly nint BlzSetAbilityIcon = Module.ToModule(0x4A6B80);

		public static readonly nint BlzGetAbilityIcon = Module.ToModule(0x490D90);

		public static readonly nint BlzSetAbilityActivatedIcon = Module.ToModule(0x4A6910);

		public static readonly nint BlzGetAbilityActivatedIcon = Module.ToModule(0x490B00);

		/// <summary>
		/// The ability position entries list X and Y getters, then setters, first for the normal
		/// position and then for the Activated position.
		/// </summary>
		public static readonly nint BlzGetAbilityPosX = Module.ToModule(0x490E20);
		public static readonly nint BlzGetAbilityPosY = Module.ToModule(0x490E40);
		public static readonly nint BlzSetAbilityPosX = Module.ToModule(0x4A6C10);
		public static readonly nint BlzSetAbilityPosY = Module.ToModule(0x4A6C70);
		public static readonly nint BlzGetAbilityActivatedPosX = Module.ToModule(0x490B40);
		public static readonly nint BlzGetAbilityActivatedPosY = Module.ToModule(0x490B60);
		public static readonly nint BlzSetAbilityActivatedPosX = Module.ToModule(0x4A6990);
		public static readonly nint BlzSetAbilityActivatedPosY = Module.ToModule(0x4A69F0);

		// Unit

		public static readonly nint BlzGetUnitMaxHP = Module.ToModule(0x497830);

		/// <summary>
		/// BlzSetUnitMaxHP and BlzSetUnitMaxMana each come directly after their getters.
		/// BlzDeleteHeroAbility ends this small unit cluster.
		/// </summary>
		public static readonly nint BlzSetUnitMaxHP = Module.ToModule(0x4AB7C0);

		public static readonly nint BlzGetUnitMaxMana = Module.ToModule(0x497870);

		public static readonly nint BlzSetUnitMaxMana = Module.ToModule(0x4AB820);

		public static readonly nint BlzDeleteHeroAbility = Module.ToModule(0x48F2D0);

		// Item

		public static readonly nint BlzSetItemName = Module.ToModule(0x4A8FE0);

		/// <summary>
		/// Item description, tooltip, extended tooltip and icon path each appear as a setter
		/// followed directly by its getter.
		/// </summary>
		public static readonly nint BlzSetItemDescription = Module.ToModule(0x4A8E40);

		public static readonly nint BlzGetItemDescription = Module.ToModule(0x492D70);

		public static readonly nint BlzSetItemTooltip = Module.ToModule(0x4A9110);

		public static readonly nint BlzGetItemTooltip = Module.ToModule(0x492F40);

		public static readonly nint BlzSetItemExtendedTooltip = Module.ToModule(0x4A8F10);

		public static readonly nint BlzGetItemExtendedTooltip = Module.ToModule(0x492DC0);

		public static readonly nint BlzSetItemIconPath = Module.ToModule(0x4A8F70);

		public static readonly nint BlzGetItemIconPath = Module.ToModule(0x492E10);

		// Unit
		public static readonly nint BlzSetUnitName = Module.ToModule(0x4AB8F0);

		// Hero
		public static readonly nint BlzSetHeroProperName = Module.ToModule(0x4A89D0);

		/// <summary>
		/// The base damage, dice number, dice sides and attack cooldown entries each come as a
		/// getter followed by its setter. This is the reverse of the item tooltip cluster above.
		/// </summary>
		public static readonly nint BlzGetUnitBaseDamage = Module.ToModule(0x497320);

		public static readonly nint BlzSetUnitBaseDamage = Module.ToModule(0x4AB1D0);

		public static readonly nint BlzGetUnitDiceNumber = Module.ToModule(0x4975B0);

		public static readonly nint BlzSetUnitDiceNumber = Module.ToModule(0x4AB2D0);

		public static readonly nint BlzGetUnitDiceSides = Module.ToModule(0x497600);

		public static readonly nint BlzSetUnitDiceSides = Module.ToModule(0x4AB330);

		public static readonly nint BlzGetUnitAttackCooldown = Module.ToModule(0x4972C0);

		public static readonly nint BlzSetUnitAttackCooldown = Module.ToModule(0x4AB180);

		/// <summary>
		/// The special-effect setters include ColorByPlayer and Color, alpha, scale, position,
		/// height, time and time scale, orientation and its yaw, pitch and roll parts, and X, Y and
		/// Z. BlzSetSpecialEffectPositionLoc is the last setter.
		/// </summary>
		public static readonly nint BlzSetSpecialEffectColorByPlayer = Module.ToModule(0x4A9EE0);

		public static readonly nint BlzSetSpecialEffectColor = Module.ToModule(0x4A9E70);

		public static readonly nint BlzSetSpecialEffectAlpha = Module.ToModule(0x4A9E30);

		public static readonly nint BlzSetSpecialEffectScale = Module.ToModule(0x4AA330);

		public static readonly nint BlzSetSpecialEffectPosition = Module.ToModule(0x4AA110);

		public static readonly nint BlzSetSpecialEffectHeight = Module.ToModule(0x4A9F20);

		public static readonly nint BlzSetSpecialEffectTimeScale = Module.ToModule(0x4AA3B0);

		public static readonly nint BlzSetSpecialEffectTime = Module.ToModule(0x4AA370);

		public static readonly nint BlzSetSpecialEffectOrientation = Module.ToModule(0x4A9FA0);

		public static readonly nint BlzSetSpecialEffectYaw = Module.ToModule(0x4AA530);

		public static readonly nint BlzSetSpecialEffectPitch = Module.ToModule(0x4AA040);

		public static readonly nint BlzSetSpecialEffectRoll = Module.ToModule(0x4AA260);

		public static readonly nint BlzSetSpecialEffectX = Module.ToModule(0x4AA3F0);

		public static readonly nint BlzSetSpecialEffectY = Module.ToModule(0x4AA490);

		public static readonly nint BlzSetSpecialEffectZ = Module.ToModule(0x4AA600);

		public static readonly nint BlzSetSpecialEffectPositionLoc = Module.ToModule(0x4AA1A0);

		/// <summary>
		/// The three local special-effect getters give X, Y and Z as separate fields.
		/// BlzGetLocalUnitZ below is the unit counterpart of the Z getter.
		/// </summary>
		public static readonly nint BlzGetLocalSpecialEffectX = Module.ToModule(0x4937F0);

		public static readonly nint BlzGetLocalSpecialEffectY = Module.ToModule(0x493850);

		public static readonly nint BlzGetLocalSpecialEffectZ = Module.ToModule(0x4938B0);

		public static readonly nint BlzGetUnitArmor = Module.ToModule(0x497280);

		public static readonly nint BlzSetUnitArmor = Module.ToModule(0x4AB130);

		public static readonly nint BlzUnitHideAbility = Module.ToModule(0x4AF220);

		public static readonly nint BlzUnitDisableAbility = Module.ToModule(0x4AF020);

		public static readonly nint BlzUnitCancelTimedLife = Module.ToModule(0x4AEE40);

		public static readonly nint BlzIsUnitSelectable = Module.ToModule(0x49A180);

		public static readonly nint BlzIsUnitInvulnerable = Module.ToModule(0x499FA0);

		public static readonly nint BlzUnitInterruptAttack = Module.ToModule(0x4AF370);

		public static readonly nint BlzGetUnitCollisionSize = Module.ToModule(0x497370);

		/// <summary>
		/// Ability cooldown and mana cost have both ability-level getters and unit-ability getters
		/// and setters. BlzEndUnitAbilityCooldown and BlzGetUnitAbilityCooldownRemaining sit among
		/// them.
		/// </summary>
		public static readonly nint BlzGetAbilityManaCost = Module.ToModule(0x490DD0);

		public static readonly nint BlzGetAbilityCooldown = Module.ToModule(0x490C60);

		public static readonly nint BlzSetUnitAbilityCooldown = Module.ToModule(0x4AADE0);

		public static readonly nint BlzGetUnitAbilityCooldown = Module.ToModule(0x497150);

		public static readonly nint BlzGetUnitAbilityCooldownRemaining = Module.ToModule(0x497190);

		public static readonly nint BlzEndUnitAbilityCooldown = Module.ToModule(0x48FE60);

		public static readonly nint BlzGetUnitAbilityManaCost = Module.ToModule(0x497220);

		public static readonly nint BlzSetUnitAbilityManaCost = Module.ToModule(0x4AAF10);

		public static readonly nint BlzGetLocalUnitZ = Module.ToModule(0x493910);

		public static readonly nint BlzDecPlayerTechResearched = Module.ToModule(0x48F0F0);

		/// <summary>
		/// This is the last field in Addresses, and because initializers run in textual order it is
		/// computed last. A new entry must be placed before the class's closing brace to belong to
		/// Addresses.
		/// </summary>
		public static readonly nint BlzSetEventDamage = Module.ToModule(0x4A7D50);
	}
}
