namespace BRASANIA.Warcraft3;

using System.Runtime.InteropServices;
using Jass.Primitives;
using Jass.Enums;
using Jass.Types;
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions.X86;

public static partial class Native
{
    public static partial class Raw
    {
        // function GetOrderPointX takes nothing returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetOrderPointXPrototype();

        // function GetOrderPointY takes nothing returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetOrderPointYPrototype();

        // function GetOrderTargetDestructable takes nothing returns destructable
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassDestructable GetOrderTargetDestructablePrototype();

        // function GetOrderTargetItem takes nothing returns item
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassItem GetOrderTargetItemPrototype();

        // function GetOrderTarget takes nothing returns widget
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassWidget GetOrderTargetPrototype();

        // function GetOrderTargetUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetOrderTargetUnitPrototype();

        // function GetOrderedUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetOrderedUnitPrototype();

        // function GetOwningPlayer takes unit whichUnit returns player
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassPlayer GetOwningPlayerPrototype( JassUnit whichUnit );

        // function GetPlayerAlliance takes player sourcePlayer, player otherPlayer, alliancetype whichAllianceSetting returns boolean
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassBoolean GetPlayerAlliancePrototype( JassPlayer sourcePlayer,  JassPlayer otherPlayer,  JassAllianceType whichAllianceSetting );

        // function GetPlayerColor takes player whichPlayer returns playercolor
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassPlayerColor GetPlayerColorPrototype( JassPlayer whichPlayer );

        // function GetPlayerController takes player whichPlayer returns mapcontrol
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassMapControl GetPlayerControllerPrototype( JassPlayer whichPlayer );

        // function GetPlayerHandicap takes player whichPlayer returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetPlayerHandicapPrototype( JassPlayer whichPlayer );

        // function GetPlayerHandicapXP takes player whichPlayer returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetPlayerHandicapXPPrototype( JassPlayer whichPlayer );

        // function GetPlayerId takes player whichPlayer returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerIdPrototype( JassPlayer whichPlayer );

        // function GetPlayerName takes player whichPlayer returns string
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassStringRet GetPlayerNamePrototype( JassPlayer whichPlayer );

        // function GetPlayerNeutralAggressive takes nothing returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerNeutralAggressivePrototype();

        // function GetPlayerNeutralPassive takes nothing returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerNeutralPassivePrototype();

        // function GetPlayerRace takes player whichPlayer returns race
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRace GetPlayerRacePrototype( JassPlayer whichPlayer );

        // function GetPlayerScore takes player whichPlayer, playerscore whichPlayerScore returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerScorePrototype( JassPlayer whichPlayer,  JassPlayerScore whichPlayerScore );

        // function GetPlayerSelectable takes player whichPlayer returns boolean
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassBoolean GetPlayerSelectablePrototype( JassPlayer whichPlayer );

        // function GetPlayerSlotState takes player whichPlayer returns playerslotstate
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassPlayerSlotState GetPlayerSlotStatePrototype( JassPlayer whichPlayer );

        // function GetPlayerStartLocation takes player whichPlayer returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerStartLocationPrototype( JassPlayer whichPlayer );

        // function GetPlayerState takes player whichPlayer, playerstate whichPlayerState returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerStatePrototype( JassPlayer whichPlayer,  JassPlayerState whichPlayerState );

        // function GetPlayerStructureCount takes player whichPlayer, boolean includeIncomplete returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerStructureCountPrototype( JassPlayer whichPlayer,  JassBoolean includeIncomplete );

        // function GetPlayerTaxRate takes player sourcePlayer, player otherPlayer, playerstate whichResource returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerTaxRatePrototype( JassPlayer sourcePlayer,  JassPlayer otherPlayer,  JassPlayerState whichResource );

        // function GetPlayerTeam takes player whichPlayer returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerTeamPrototype( JassPlayer whichPlayer );

        // function GetPlayerTechCount takes player whichPlayer, integer techid, boolean specificonly returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerTechCountPrototype( JassPlayer whichPlayer,  JassInteger techid,  JassBoolean specificonly );

        // function GetPlayerTechMaxAllowed takes player whichPlayer, integer techid returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerTechMaxAllowedPrototype( JassPlayer whichPlayer,  JassInteger techid );

        // function GetPlayerTechResearched takes player whichPlayer, integer techid, boolean specificonly returns boolean
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassBoolean GetPlayerTechResearchedPrototype( JassPlayer whichPlayer,  JassInteger techid,  JassBoolean specificonly );

        // function GetPlayerTypedUnitCount takes player whichPlayer, string unitName, boolean includeIncomplete, boolean includeUpgrades returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerTypedUnitCountPrototype( JassPlayer whichPlayer,  JassStringArg unitName,  JassBoolean includeIncomplete,  JassBoolean includeUpgrades );

        // function GetPlayerUnitCount takes player whichPlayer, boolean includeIncomplete returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayerUnitCountPrototype( JassPlayer whichPlayer,  JassBoolean includeIncomplete );

        // function GetPlayers takes nothing returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetPlayersPrototype();

        // function GetRandomInt takes integer lowBound, integer highBound returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetRandomIntPrototype( JassInteger lowBound,  JassInteger highBound );

        // function GetRandomReal takes real lowBound, real highBound returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetRandomRealPrototype( JassRealArg lowBound,  JassRealArg highBound );

        // function GetRectCenterX takes rect whichRect returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetRectCenterXPrototype( JassRect whichRect );

        // function GetRectCenterY takes rect whichRect returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetRectCenterYPrototype( JassRect whichRect );

        // function GetRectMaxX takes rect whichRect returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetRectMaxXPrototype( JassRect whichRect );

        // function GetRectMaxY takes rect whichRect returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetRectMaxYPrototype( JassRect whichRect );

        // function GetRectMinX takes rect whichRect returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetRectMinXPrototype( JassRect whichRect );

        // function GetRectMinY takes rect whichRect returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetRectMinYPrototype( JassRect whichRect );

        // function GetRescuer takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetRescuerPrototype();

        // function GetResearched takes nothing returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetResearchedPrototype();

        // function GetResearchingUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetResearchingUnitPrototype();

        // function GetResourceAmount takes unit whichUnit returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetResourceAmountPrototype( JassUnit whichUnit );

        // function GetResourceDensity takes nothing returns mapdensity
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassMapDensity GetResourceDensityPrototype();

        // function GetRevivableUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetRevivableUnitPrototype();

        // function GetRevivingUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetRevivingUnitPrototype();

        // function GetSaveBasicFilename takes nothing returns string
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassStringRet GetSaveBasicFilenamePrototype();

        // function GetSellingUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetSellingUnitPrototype();

        // function GetSoldItem takes nothing returns item
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassItem GetSoldItemPrototype();

        // function GetSoldUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetSoldUnitPrototype();

        // function GetSoundDuration takes sound soundHandle returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetSoundDurationPrototype( JassSound soundHandle );

        // function GetSoundFileDuration takes string musicFileName returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetSoundFileDurationPrototype( JassStringArg musicFileName );

        // function GetSoundIsLoading takes sound soundHandle returns boolean
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassBoolean GetSoundIsLoadingPrototype( JassSound soundHandle );

        // function GetSoundIsPlaying takes sound soundHandle returns boolean
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassBoolean GetSoundIsPlayingPrototype( JassSound soundHandle );

        // function GetSpellAbilityId takes nothing returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetSpellAbilityIdPrototype();

        // function GetSpellAbility takes nothing returns ability
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassAbility GetSpellAbilityPrototype();

        // function GetSpellAbilityUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetSpellAbilityUnitPrototype();

        // function GetSpellTargetDestructable takes nothing returns destructable
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassDestructable GetSpellTargetDestructablePrototype();

        // function GetSpellTargetItem takes nothing returns item
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassItem GetSpellTargetItemPrototype();

        // function GetSpellTargetLoc takes nothing returns location
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassLocation GetSpellTargetLocPrototype();

        // function GetSpellTargetUnit takes nothing returns unit
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit GetSpellTargetUnitPrototype();

        // function GetSpellTargetX takes nothing returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetSpellTargetXPrototype();

        // function GetSpellTargetY takes nothing returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetSpellTargetYPrototype();

        // function GetStartLocPrio takes integer whichStartLoc, integer prioSlotIndex returns startlocprio
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassStartingLocationPriority GetStartLocPrioPrototype( JassInteger whichStartLoc,  JassInteger prioSlotIndex );

        // function GetStartLocPrioSlot takes integer whichStartLoc, integer prioSlotIndex returns integer
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger GetStartLocPrioSlotPrototype( JassInteger whichStartLoc,  JassInteger prioSlotIndex );

        // function GetStartLocationLoc takes integer whichStartLocation returns location
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassLocation GetStartLocationLocPrototype( JassInteger whichStartLocation );

        // function GetStartLocationX takes integer whichStartLocation returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetStartLocationXPrototype( JassInteger whichStartLocation );

        // function GetStartLocationY takes integer whichStartLocation returns real
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet GetStartLocationYPrototype( JassInteger whichStartLocation );

    }
}
