/*
 * Declares delegate types whose signatures mirror cdecl functions the game exports, so that native
 * entry points can be called from managed code or hooked through Reloaded.Hooks. Each delegate
 * carries two calling-convention attributes. The Reloaded.Hooks Function attribute drives that
 * library's x86 hook and wrapper generation, and the .NET UnmanagedFunctionPointer attribute
 * drives runtime marshalling of function pointers. The file holds no state and defines only types,
 * and every delegate here returns void except the ability-level setter. Both classes are partial,
 * so other declarations can add members to the same Raw class.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

/// <summary>
/// This class contains bindings to functions the game exports.
/// </summary>
public static partial class Native
{
    public static partial class Raw
    {
        // Function prototypes
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetPlayerTechMaxAllowedPrototype(JassPlayer whichPlayer, JassInteger techid, JassInteger maximum);
        /// <summary>
        /// Both attributes must agree on Cdecl. If either named another convention, the managed
        /// side and the native code would disagree on who cleans the stack and corrupt it after the
        /// call. Parameter order and types must match the native export exactly, because arguments
        /// are passed by position.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetPlayerTechResearchedPrototype(JassPlayer whichPlayer, JassInteger techid, JassInteger setToLevel);
        /// <summary>
        /// newOwner is a plain JassInteger, not a JassPlayer handle, so callers pass a numeric
        /// value here rather than a player object.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetPlayerUnitsOwnerPrototype(JassPlayer whichPlayer, JassInteger newOwner);
        /// <summary>
        /// Takes a single count argument and no handle; under cdecl the caller removes the argument
        /// after the call returns.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetPlayersPrototype(JassInteger playercount);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetRandomSeedPrototype(JassInteger seed);
        /// <summary>
        /// min and max arrive as location handles rather than coordinates. SetRectPrototype below
        /// takes the four bounds as separate real arguments instead.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetRectFromLocPrototype(JassRect whichRect, JassLocation min, JassLocation max);
        /// <summary>
        /// Real values use JassRealArg rather than a plain float, so coordinates must be in that
        /// type before the call. The four bounds are passed in minx, miny, maxx, maxy order.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetRectPrototype(JassRect whichRect, JassRealArg minx, JassRealArg miny, JassRealArg maxx, JassRealArg maxy);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetReservedLocalHeroButtonsPrototype(JassInteger reserved);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetResourceAmountPrototype(JassUnit whichUnit, JassInteger amount);
        /// <summary>
        /// Enumerated arguments use types from the Jass.Enums namespace rather than JassInteger.
        /// The name is qualified because only the Primitives and Types namespaces are imported.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetResourceDensityPrototype(Jass.Enums.JassMapDensity whichdensity);
        /// <summary>
        /// Strings are passed as JassStringArg, the form used for every string parameter in this
        /// file.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSkyModelPrototype(JassStringArg skyModelFile);
        /// <summary>
        /// Every sound prototype in this group takes the JassSound handle as its first argument,
        /// followed by the values to apply to it.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundChannelPrototype(JassSound soundHandle, JassInteger channel);
        /// <summary>
        /// Mixes types in one signature: two JassRealArg angles followed by a JassInteger volume,
        /// so the integer must come last when invoking.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundConeAnglesPrototype(JassSound soundHandle, JassRealArg inside, JassRealArg outside, JassInteger outsideVolume);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundConeOrientationPrototype(JassSound soundHandle, JassRealArg x, JassRealArg y, JassRealArg z);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundDistanceCutoffPrototype(JassSound soundHandle, JassRealArg cutoff);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundDistancesPrototype(JassSound soundHandle, JassRealArg minDist, JassRealArg maxDist);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundDurationPrototype(JassSound soundHandle, JassInteger duration);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundParamsFromLabelPrototype(JassSound soundHandle, JassStringArg soundLabel);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundPitchPrototype(JassSound soundHandle, JassRealArg pitch);
        /// <summary>
        /// The position here is a JassInteger millisecs count, unlike the three real coordinates
        /// taken by the neighbouring 3D position and velocity prototypes.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundPlayPositionPrototype(JassSound soundHandle, JassInteger millisecs);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundPositionPrototype(JassSound soundHandle, JassRealArg x, JassRealArg y, JassRealArg z);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundVelocityPrototype(JassSound soundHandle, JassRealArg x, JassRealArg y, JassRealArg z);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetSoundVolumePrototype(JassSound soundHandle, JassInteger volume);
        /// <summary>
        /// Start locations are addressed by integer index. The priority variant that follows adds a
        /// slot index, a second start-location index and a priority enum, in that order.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetStartLocPrioCountPrototype(JassInteger whichStartLoc, JassInteger prioSlotCount);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetStartLocPrioPrototype(JassInteger whichStartLoc, JassInteger prioSlotIndex, JassInteger otherStartLocIndex, Jass.Enums.JassStartingLocationPriority priority);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTeamsPrototype(JassInteger teamcount);
        /// <summary>
        /// Takes seven arguments: a JassInteger style followed by six JassRealArg values. The
        /// colour components are reals here, unlike the JassInteger colour channels of
        /// SetTextTagColorPrototype.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTerrainFogExPrototype(JassInteger style, JassRealArg zstart, JassRealArg zend, JassRealArg density, JassRealArg red, JassRealArg green, JassRealArg blue);
        /// <summary>
        /// Mixes argument kinds in one call: two real coordinates, a pathing-type enum and a
        /// JassBoolean flag.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTerrainPathablePrototype(JassRealArg x, JassRealArg y, Jass.Enums.JassPathingType t, JassBoolean flag);
        /// <summary>
        /// Takes two real coordinates followed by four integers. Swapping any of the integer
        /// arguments would still compile, so their order has to be checked against the native
        /// signature.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTerrainTypePrototype(JassRealArg x, JassRealArg y, JassInteger terrainType, JassInteger variation, JassInteger area, JassInteger shape);
        /// <summary>
        /// Each text-tag prototype takes a JassTextTag handle named t as its first argument.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagAgePrototype(JassTextTag t, JassRealArg age);
        /// <summary>
        /// Colour is given as four JassInteger channels in red, green, blue, alpha order.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagColorPrototype(JassTextTag t, JassInteger red, JassInteger green, JassInteger blue, JassInteger alpha);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagFadepointPrototype(JassTextTag t, JassRealArg fadepoint);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagLifespanPrototype(JassTextTag t, JassRealArg lifespan);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagPermanentPrototype(JassTextTag t, JassBoolean flag);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagPosPrototype(JassTextTag t, JassRealArg x, JassRealArg y, JassRealArg heightOffset);
        /// <summary>
        /// Positions by unit handle instead of coordinates, keeping only the heightOffset real from
        /// the coordinate variant above.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagPosUnitPrototype(JassTextTag t, JassUnit whichUnit, JassRealArg heightOffset);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagSuspendedPrototype(JassTextTag t, JassBoolean flag);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagTextPrototype(JassTextTag t, JassStringArg s, JassRealArg height);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagVelocityPrototype(JassTextTag t, JassRealArg xvel, JassRealArg yvel);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTextTagVisibilityPrototype(JassTextTag t, JassBoolean flag);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetThematicMusicPlayPositionPrototype(JassInteger millisecs);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTimeOfDayScalePrototype(JassRealArg r);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetTutorialClearedPrototype(JassBoolean cleared);
        /// <summary>
        /// This prototype and the next share an identical signature, a splat handle and a
        /// JassBoolean, so nothing in their types tells them apart. Which native runs depends only
        /// on the function pointer bound to each delegate.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUbersplatRenderAlwaysPrototype(JassUberSplat whichSplat, JassBoolean flag);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUbersplatRenderPrototype(JassUberSplat whichSplat, JassBoolean flag);
        /// <summary>
        /// This is the only prototype in this file with a return value, a JassInteger. It also
        /// takes the ability as a JassObjectId rather than a JassInteger.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger SetUnitAbilityLevelPrototype(JassUnit whichUnit, JassObjectId abilcode, JassInteger level);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitAcquireRangePrototype(JassUnit whichUnit, JassRealArg newAcquireRange);
        /// <summary>
        /// Selects an animation by JassInteger index, while the next two prototypes select one by
        /// JassStringArg name, and the second of them adds a rarity enum.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitAnimationByIndexPrototype(JassUnit whichUnit, JassInteger whichAnimation);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitAnimationPrototype(JassUnit whichUnit, JassStringArg whichAnimation);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitAnimationWithRarityPrototype(JassUnit whichUnit, JassStringArg whichAnimation, Jass.Enums.JassRarityControl rarity);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitBlendTimePrototype(JassUnit whichUnit, JassRealArg blendTime);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitColorPrototype(JassUnit whichUnit, Jass.Enums.JassPlayerColor whichColor);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitCreepGuardPrototype(JassUnit whichUnit, JassBoolean creepGuard);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitExplodedPrototype(JassUnit whichUnit, JassBoolean exploded);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitFacingPrototype(JassUnit whichUnit, JassRealArg facingAngle);
        /// <summary>
        /// Extends SetUnitFacingPrototype with a second real, duration, passed after the angle.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitFacingTimedPrototype(JassUnit whichUnit, JassRealArg facingAngle, JassRealArg duration);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitFlyHeightPrototype(JassUnit whichUnit, JassRealArg newHeight, JassRealArg rate);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitInvulnerablePrototype(JassUnit whichUnit, JassBoolean flag);
        /// <summary>
        /// Takes six arguments, including two handles of the same JassUnit type: whichUnit comes
        /// first and lookAtTarget third. Swapping them would still compile, so the order must be
        /// kept.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitLookAtPrototype(JassUnit whichUnit, JassStringArg whichBone, JassUnit lookAtTarget, JassRealArg offsetX, JassRealArg offsetY, JassRealArg offsetZ);
        /// <summary>
        /// Follows the same pattern as the other unit setters: a JassUnit handle, then a single
        /// JassRealArg value, with Cdecl on both attributes.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetUnitMoveSpeedPrototype(JassUnit whichUnit, JassRealArg newSpeed);
    }
}
