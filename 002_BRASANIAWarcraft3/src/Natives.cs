/*
 * Declares managed delegate types that mirror the signatures of the engine's JASS natives, so a
 * native's address can be called through a delegate or hooked with Reloaded.Hooks. Each delegate
 * carries two cdecl markers: Reloaded's Function attribute for the hooking library and
 * UnmanagedFunctionPointer for .NET's own delegate marshalling, and both name the same convention.
 * Parameters and results use the Jass wrapper types instead of raw ints or floats, so each
 * argument's type states which kind of engine value it carries. Real numbers are split by
 * direction: JassRealArg for every input and JassRealRet for every result.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;


public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Each prototype is named after its native with a Prototype suffix. The parameter count
        /// and order must match the native exactly: under cdecl the caller pushes arguments right
        /// to left and cleans the stack itself, so an extra or missing parameter shifts every value
        /// the native reads.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void BlzUnitHideAbilityPrototype(JassUnit whichUnit, JassInteger abilId, JassBoolean flag);

        /// <summary>
        /// The void return means nothing is read back from the native; the unit handle is the only
        /// input.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void BlzUnitInterruptAttackPrototype(JassUnit whichUnit);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CachePlayerHeroDataPrototype(JassPlayer whichPlayer);

        /// <summary>
        /// Real inputs are declared as JassRealArg, never float, and every real parameter in this
        /// class follows that rule.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetSmoothingFactorPrototype(JassRealArg factor);

        /// <summary>
        /// The Ex form is the prototype below with a third JassBoolean, vertOnly, appended after
        /// velocity.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetSourceNoiseExPrototype(JassRealArg mag, JassRealArg velocity, JassBoolean vertOnly);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetSourceNoisePrototype(JassRealArg mag, JassRealArg velocity);

        /// <summary>
        /// Same shape as the source-noise pair above, applied to the camera target instead of the
        /// source.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetTargetNoiseExPrototype(JassRealArg mag, JassRealArg velocity, JassBoolean vertOnly);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetTargetNoisePrototype(JassRealArg mag, JassRealArg velocity);

        /// <summary>
        /// doPan comes before forceDuration here, while the WithZ variant below puts a real
        /// zDestOffset in that second position.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetupApplyForceDurationPrototype(JassCameraSetup whichSetup, JassBoolean doPan, JassRealArg forceDuration);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetupApplyForceDurationWithZPrototype(JassCameraSetup whichSetup, JassRealArg zDestOffset, JassRealArg forceDuration);

        /// <summary>
        /// doPan and panTimed are both JassBoolean, so swapping them still compiles; only the
        /// declared order tells them apart.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetupApplyPrototype(JassCameraSetup whichSetup, JassBoolean doPan, JassBoolean panTimed);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetupApplyWithZPrototype(JassCameraSetup whichSetup, JassRealArg zDestOffset);


        /// <summary>
        /// Returns one location handle, whereas the X and Y prototypes below return the same
        /// destination as two separate JassRealRet values.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassLocation CameraSetupGetDestPositionLocPrototype(JassCameraSetup whichSetup);

        /// <summary>
        /// Real results use JassRealRet, the return-side counterpart of JassRealArg.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet CameraSetupGetDestPositionXPrototype(JassCameraSetup whichSetup);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet CameraSetupGetDestPositionYPrototype(JassCameraSetup whichSetup);
        /// <summary>
        /// The field is chosen by a JassCameraField handle; the setter further down takes the same
        /// field plus a value and a duration.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet CameraSetupGetFieldPrototype(JassCameraSetup whichSetup, JassCameraField whichField);

        /// <summary>
        /// x, y and duration share one type, so a misordered call compiles and passes the wrong
        /// numbers silently.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetupSetDestPositionPrototype(JassCameraSetup whichSetup, JassRealArg x, JassRealArg y, JassRealArg duration);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CameraSetupSetFieldPrototype(JassCameraSetup whichSetup, JassCameraField whichField, JassRealArg value, JassRealArg duration);

        /// <summary>
        /// String inputs use JassStringArg, the only string form these prototypes take.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ChangeLevelPrototype(JassStringArg newLevel, JassBoolean doScoreScreen);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CheatPrototype(JassStringArg cheatStr);

        /// <summary>
        /// The Choose* prototypes return plain JassInteger, while the Create* prototypes take
        /// object ids as JassObjectId, so the two sides differ in declared type.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger ChooseRandomCreepPrototype(JassInteger level);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger ChooseRandomItemExPrototype(JassItemType whichType, JassInteger level);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger ChooseRandomItemPrototype(JassInteger level);

        /// <summary>
        /// No parameters: the caller pushes nothing and reads back a JassInteger.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassInteger ChooseRandomNPBuildingPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ClearMapMusicPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ClearSelectionPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ClearTextMessagesPrototype();

        /// <summary>
        /// The first parameter is named num but typed JassPlayer; the type, not the name, fixes
        /// what is passed.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void CommandAIPrototype(JassPlayer num, JassInteger command, JassInteger data);

        /// <summary>
        /// Wraps a JassCode value into a JassConditionFunction handle; nothing else is passed.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassConditionFunction ConditionPrototype(JassCode func);

        /// <summary>
        /// Maps a plain JassInteger to a JassMouseButtonType enum handle.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassMouseButtonType ConvertMouseButtonTypePrototype(JassInteger i);

        /// <summary>
        /// The result is a JassBoolean, not a .NET bool, so callers read it through that wrapper.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassBoolean CopySaveGamePrototype(JassStringArg sourceSaveName, JassStringArg destSaveName);

        /// <summary>
        /// Takes its angle in radians, as the parameter name says, and returns the result as
        /// JassRealRet.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRealRet CosPrototype(JassRealArg radians);

        /// <summary>
        /// The owner comes first as a JassPlayer named id, then x, y and facing as reals.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit CreateBlightedGoldminePrototype(JassPlayer id, JassRealArg x, JassRealArg y,
            JassRealArg face);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassCameraSetup CreateCameraSetupPrototype();

        /// <summary>
        /// Unlike the goldmine prototype, the unit type is passed explicitly as a JassObjectId
        /// between the player and the coordinates.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassUnit CreateCorpsePrototype(JassPlayer whichPlayer, JassObjectId unitid, JassRealArg x,
            JassRealArg y, JassRealArg face);

        /// <summary>
        /// Five reals follow the object id: x, y, face, scale, and then an integer variation closes
        /// the list.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassDestructable CreateDeadDestructablePrototype(JassObjectId objectid, JassRealArg x,
            JassRealArg y, JassRealArg face, JassRealArg scale, JassInteger variation);

        /// <summary>
        /// The Z form inserts z between y and face, so every later argument moves one place
        /// compared with the prototype above.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassDestructable CreateDeadDestructableZPrototype(JassObjectId objectid, JassRealArg x,
            JassRealArg y, JassRealArg z, JassRealArg face, JassRealArg scale, JassInteger variation);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassDefeatCondition CreateDefeatConditionPrototype();

        /// <summary>
        /// Same arguments as the dead-destructable prototype, in the same order.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassDestructable CreateDestructablePrototype(JassObjectId objectid, JassRealArg x, JassRealArg y,
            JassRealArg face, JassRealArg scale, JassInteger variation);

        /// <summary>
        /// Again z sits between y and face, matching the dead Z variant.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassDestructable CreateDestructableZPrototype(JassObjectId objectid, JassRealArg x, JassRealArg y,
            JassRealArg z, JassRealArg face, JassRealArg scale, JassInteger variation);

        /// <summary>
        /// Takes the centre as a JassLocation handle, where the next prototype takes it as two
        /// reals, centerx and centerY.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassFogModifier CreateFogModifierRadiusLocPrototype(JassPlayer forWhichPlayer, JassFogState whichState, JassLocation center, JassRealArg radius, JassBoolean useSharedVision, JassBoolean afterUnits);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassFogModifier CreateFogModifierRadiusPrototype(JassPlayer forWhichPlayer, JassFogState whichState, JassRealArg centerx, JassRealArg centerY, JassRealArg radius, JassBoolean useSharedVision, JassBoolean afterUnits);

        /// <summary>
        /// The area is a JassRect here; the trailing useSharedVision and afterUnits booleans keep
        /// the same order in all three fog prototypes.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassFogModifier CreateFogModifierRectPrototype(JassPlayer forWhichPlayer, JassFogState whichState, JassRect where, JassBoolean useSharedVision, JassBoolean afterUnits);

        /// <summary>
        /// Parameterless constructors like this one only return a new handle of the named type.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassForce CreateForcePrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassGroup CreateGroupPrototype();

        /// <summary>
        /// Eleven arguments: the file, then sizes, positions and origins as three x,y,z triples,
        /// then imageType as JassInteger. Nine consecutive reals make this signature easy to
        /// misorder without a compile error.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassImage CreateImagePrototype(JassStringArg file, JassRealArg sizeX, JassRealArg sizeY,
            JassRealArg sizeZ, JassRealArg posX, JassRealArg posY, JassRealArg posZ, JassRealArg originX, JassRealArg originY,
            JassRealArg originZ, JassInteger imageType);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassItemPool CreateItemPoolPrototype();

        /// <summary>
        /// Only the item id and x, y are passed; no owner or facing.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassItem CreateItemPrototype(JassObjectId itemid, JassRealArg x, JassRealArg y);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassLeaderboard CreateLeaderboardPrototype();

        /// <summary>
        /// Fade rates are integers here, as they are in the other sound prototypes below.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassSound CreateMIDISoundPrototype(JassStringArg soundLabel, JassInteger fadeInRate,
            JassInteger fadeOutRate);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassMultiboard CreateMultiboardPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassQuest CreateQuestPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassRegion CreateRegionPrototype();

        /// <summary>
        /// Shares its first six parameters with the two sound prototypes below and ends with a
        /// second string, SLKEntryName.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassSound CreateSoundFilenameWithLabelPrototype(JassStringArg fileName, JassBoolean looping,
            JassBoolean is3D, JassBoolean stopwhenoutofrange, JassInteger fadeInRate, JassInteger fadeOutRate,
            JassStringArg SLKEntryName);

        /// <summary>
        /// Starts from a sound label instead of a file name and has no trailing string.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassSound CreateSoundFromLabelPrototype(JassStringArg soundLabel, JassBoolean looping,
            JassBoolean is3D, JassBoolean stopwhenoutofrange, JassInteger fadeInRate, JassInteger fadeOutRate);

        /// <summary>
        /// Same first six parameters as the filename-with-label form, but the final string is
        /// eaxSetting.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate JassSound CreateSoundPrototype(JassStringArg fileName, JassBoolean looping, JassBoolean is3D,
            JassBoolean stopwhenoutofrange, JassInteger fadeInRate, JassInteger fadeOutRate, JassStringArg eaxSetting);
    }
}
