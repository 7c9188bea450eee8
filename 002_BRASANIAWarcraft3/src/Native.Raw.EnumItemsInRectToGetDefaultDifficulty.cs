/*
 * Declares delegate types that give managed code the exact call signatures of a run of native game
 * functions, so a raw function pointer can be called as a delegate or hooked. Every prototype
 * carries two matching cdecl attributes: Reloaded.Hooks reads its Function attribute when it wraps
 * or hooks x86 code, and the runtime marshaler reads UnmanagedFunctionPointer when it calls
 * through a delegate. The types are nested in the partial classes Native and Raw, so they join the
 * other members of those classes. Arguments and results use Jass wrapper types rather than bare
 * integers or pointers. The prototypes are listed in ordinal, case-sensitive name order.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Takes a rect, a filter expression and a JassCode action, in that order. Cdecl passes
        /// arguments by stack position, so reordering the parameters would give each native slot
        /// the wrong value. Both attributes must name the same convention; if they disagree, the
        /// stack is left unbalanced after the call.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EnumItemsInRectPrototype(JassRect r, JassBooleanExpression filter, JassCode actionFunc);

        /// <summary>
        /// The function name arrives as JassStringArg. In these prototypes, strings going in are
        /// always JassStringArg and strings coming back are JassStringRet, so keep that split when
        /// adding a signature.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ExecuteFuncPrototype(JassStringArg funcName);
        
        /// <summary>
        /// Maps a JassCode to a JassFilterFunction result, the only prototype here that returns
        /// that type. The filter parameters of the ForceEnum* prototypes below are typed
        /// JassBooleanExpression.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassFilterFunction FilterPrototype(JassCode func);
        
        /// <summary>
        /// A void result means a hook built from this signature has no value to hand back. It only
        /// forwards the single JassUberSplat argument.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FinishUbersplatPrototype(JassUberSplat whichSplat);
        
        /// <summary>
        /// The marshaler reads the return value as the declared type, so the wrapper named here,
        /// JassUnit, has to match what the native returns.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit FirstOfGroupPrototype(JassGroup whichGroup);
        
        /// <summary>
        /// No arguments and no result. Under cdecl the caller still owns stack cleanup, and with an
        /// empty argument list there is nothing to pop.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlashQuestDialogButtonPrototype();
        
        /// <summary>
        /// The table comes first, then parentKey as a JassInteger. FlushParentHashtable below keeps
        /// only the table argument.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushChildHashtablePrototype(JassHashTable table, JassInteger parentKey);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushGameCachePrototype(JassGameCache cache);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushParentHashtablePrototype(JassHashTable table);
        
        /// <summary>
        /// The FlushStored* prototypes for Boolean, Integer, Real, String and Unit share one shape:
        /// cache, missionKey, then key. FlushStoredMission drops key and takes only cache and
        /// missionKey.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushStoredBooleanPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushStoredIntegerPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushStoredMissionPrototype(JassGameCache cache, JassStringArg missionKey);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushStoredRealPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushStoredStringPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FlushStoredUnitPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
        
        /// <summary>
        /// FogMaskEnable has this identical signature, a single JassBoolean named enable. Each
        /// native still gets its own prototype, as the FogModifierStart and FogModifierStop pair
        /// also shows.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FogEnablePrototype(JassBoolean enable);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FogMaskEnablePrototype(JassBoolean enable);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FogModifierStartPrototype(JassFogModifier whichFogModifier);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FogModifierStopPrototype(JassFogModifier whichFogModifier);
        
        /// <summary>
        /// ForForce and ForGroup take the collection first and a JassCode callback second. They
        /// appear before ForceAddPlayer because ordinal order puts uppercase F and G ahead of
        /// lowercase c.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForForcePrototype(JassForce whichForce, JassCode callback);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForGroupPrototype(JassGroup whichGroup, JassCode callback);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceAddPlayerPrototype(JassForce whichForce, JassPlayer whichPlayer);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceCampaignSelectScreenPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceCinematicSubtitlesPrototype(JassBoolean flag);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceClearPrototype(JassForce whichForce);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceEnumAlliesPrototype(JassForce whichForce, JassPlayer whichPlayer, JassBooleanExpression filter);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceEnumEnemiesPrototype(JassForce whichForce, JassPlayer whichPlayer, JassBooleanExpression filter);
        
        /// <summary>
        /// Takes the same force and filter as ForceEnumPlayers and adds countLimit as a third
        /// argument after the filter. It is listed first because after "ForceEnumPlayers" the next
        /// character is 'C' here and 'P' in the other name.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceEnumPlayersCountedPrototype(JassForce whichForce, JassBooleanExpression filter, JassInteger countLimit);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceEnumPlayersPrototype(JassForce whichForce, JassBooleanExpression filter);
        
        /// <summary>
        /// The player comes first and the JassInteger startLocIndex second. Swapping them would
        /// pass a player handle where the native expects an index.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForcePlayerStartLocationPrototype(JassPlayer whichPlayer, JassInteger startLocIndex);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceQuestDialogUpdatePrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceRemovePlayerPrototype(JassForce whichForce, JassPlayer whichPlayer);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceUICancelPrototype();
        
        /// <summary>
        /// The key is a JassStringArg, like every other string input in these prototypes.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ForceUIKeyPrototype(JassStringArg key);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassAiDifficulty GetAIDifficultyPrototype(JassPlayer num);
        
        /// <summary>
        /// The ById and string-keyed variants differ only in their first parameter: JassObjectId
        /// abilityId here and JassStringArg abilityString in GetAbilityEffect. Both then take t and
        /// index and return JassStringRet.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetAbilityEffectByIdPrototype(JassObjectId abilityId, JassEffectType t, JassInteger index);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetAbilityEffectPrototype(JassStringArg abilityString, JassEffectType t, JassInteger index);
        
        /// <summary>
        /// Mirrors the effect pair without the index argument: first an ability given by id or by
        /// string, then a JassSoundType t, with a JassStringRet result.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetAbilitySoundByIdPrototype(JassObjectId abilityId, JassSoundType t);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetAbilitySoundPrototype(JassStringArg abilityString, JassSoundType t);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetAllyColorFilterStatePrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetAttackerPrototype();
        
        /// <summary>
        /// The four GetBJ* getters take nothing and return JassInteger. GetBJMaxPlayerSlots
        /// precedes GetBJMaxPlayers because 'S' sorts before 's'.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetBJMaxPlayerSlotsPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetBJMaxPlayersPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetBJPlayerNeutralExtraPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetBJPlayerNeutralVictimPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetBuyingUnitPrototype();
        
        /// <summary>
        /// Real results come back as JassRealRet. The bound, eye-position and target-position
        /// coordinate getters all use it and take no parameters.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraBoundMaxXPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraBoundMaxYPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraBoundMinXPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraBoundMinYPrototype();
        
        /// <summary>
        /// Returns the whole position as a JassLocation. The X, Y and Z getters that follow return
        /// the same kind of position one coordinate at a time.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLocation GetCameraEyePositionLocPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraEyePositionXPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraEyePositionYPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraEyePositionZPrototype();
        
        /// <summary>
        /// Selects the value through a JassCameraField argument. GetCameraMargin selects through a
        /// plain JassInteger whichMargin instead.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraFieldPrototype(JassCameraField whichField);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraMarginPrototype(JassInteger whichMargin);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLocation GetCameraTargetPositionLocPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraTargetPositionXPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraTargetPositionYPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetCameraTargetPositionZPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetCancelledStructurePrototype();
        
        /// <summary>
        /// Returns a JassPlayer and needs no argument. It is listed before GetChangingUnitPrototype
        /// because after "GetChangingUnitPr" this name continues with 'e' and the other with 'o'.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetChangingUnitPrevOwnerPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetChangingUnitPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassButton GetClickedButtonPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassDialog GetClickedDialogPrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetConstructedStructurePrototype();
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetConstructingStructurePrototype();
        
        /// <summary>
        /// Returns the JassMapDensity enum wrapper from a call with no arguments.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassMapDensity GetCreatureDensityPrototype();
        
        /// <summary>
        /// This filter state comes back as JassBoolean, while GetAllyColorFilterState above returns
        /// JassInteger. Treat the two results as different types.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GetCreepCampFilterStatePrototype();
        
        /// <summary>
        /// Takes whichButton as a JassInteger and answers with a JassBoolean.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GetCustomCampaignButtonVisiblePrototype(JassInteger whichButton);
        
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetDecayingUnitPrototype();
        
        /// <summary>
        /// Returns JassGameDifficulty, which is a different wrapper from the JassAiDifficulty
        /// returned by GetAIDifficulty. The two are not interchangeable in these signatures.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassGameDifficulty GetDefaultDifficultyPrototype();
    }
}
