/*
 * Declares delegate types that describe the exact call signatures of native functions, so that raw
 * function addresses can be called or hooked from C#. They sit in the partial Native.Raw class,
 * which other files also add to. Each delegate carries two calling-convention attributes. The
 * interop attribute is read by the .NET marshaller when it turns a native address into a callable
 * delegate. The Reloaded.Hooks attribute is read when that library builds wrappers or hooks for
 * the function. Parameters use the Jass wrapper types from the three imported namespaces, in the
 * same order as the native expects them.
 */
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3.Jass.Types;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Enums;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Both attributes must name the same convention. With cdecl the caller pops the arguments
        /// after the call, so a mismatch between the marshaller and the hook library would leave
        /// the stack unbalanced. Each parameter here is placed on the stack in declared order, so
        /// the native reads the JassDestructable first and then the height.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetDestructableOccluderHeightPrototype(JassDestructable d, JassRealArg height);

        /// <summary>
        /// Takes seven arguments, the longest list among the doodad delegates. Because cdecl
        /// arguments are read by position only, swapping or dropping any one of them shifts every
        /// later value. For example, animName would then be read from where a JassBoolean was
        /// passed.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetDoodadAnimationPrototype(JassRealArg x, JassRealArg y, JassRealArg radius, JassObjectId doodadID, JassBoolean nearestOnly, JassStringArg animName, JassBoolean animRandom);

        /// <summary>
        /// Same trailing three parameters as SetDoodadAnimationPrototype, but the area is given as
        /// one JassRect handle instead of x, y and radius reals.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetDoodadAnimationRectPrototype(JassRect r, JassObjectId doodadID, JassStringArg animName, JassBoolean animRandom);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetEdCinematicAvailablePrototype(JassInteger campaignNumber, JassBoolean available);

        /// <summary>
        /// Pairs a JassFGameState selector with a JassRealArg value. SetIntegerGameStatePrototype
        /// below is the integer counterpart, using JassIGameState and JassInteger.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetFloatGameStatePrototype(JassFGameState whichFloatGameState, JassRealArg value);

        /// <summary>
        /// Takes the centre as one JassLocation handle. SetFogStateRadiusPrototype below takes it
        /// as two separate reals instead, so it has one more argument.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetFogStateRadiusLocPrototype(JassPlayer forWhichPlayer, JassFogState whichState, JassLocation center, JassRealArg radius, JassBoolean useSharedVision);

        /// <summary>
        /// The centre arrives as two reals, centerx then centerY, ahead of radius. Callers must
        /// keep that order because the native cannot tell the three reals apart by type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetFogStateRadiusPrototype(JassPlayer forWhichPlayer, JassFogState whichState, JassRealArg centerx, JassRealArg centerY, JassRealArg radius, JassBoolean useSharedVision);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetFogStateRectPrototype(JassPlayer forWhichPlayer, JassFogState whichState, JassRect where, JassBoolean useSharedVision);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetGameDifficultyPrototype(JassGameDifficulty whichdifficulty);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetGamePlacementPrototype(JassPlacement whichPlacementType);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetGameSpeedPrototype(JassGameSpeed whichspeed);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetGameTypeSupportedPrototype(JassGameType whichGameType, JassBoolean value);

        /// <summary>
        /// SetHeroAgiPrototype, SetHeroIntPrototype and SetHeroStrPrototype share one shape: a
        /// JassUnit, a JassInteger value, then a JassBoolean flag. Mixing up these delegates
        /// compiles fine but binds to a different native.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetHeroAgiPrototype(JassUnit whichHero, JassInteger newAgi, JassBoolean permanent);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetHeroIntPrototype(JassUnit whichHero, JassInteger newInt, JassBoolean permanent);

        /// <summary>
        /// The level and XP delegates keep the same unit, integer, boolean layout as the attribute
        /// delegates, but their boolean is named showEyeCandy rather than permanent.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetHeroLevelPrototype(JassUnit whichHero, JassInteger level, JassBoolean showEyeCandy);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetHeroStrPrototype(JassUnit whichHero, JassInteger newStr, JassBoolean permanent);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetHeroXPPrototype(JassUnit whichHero, JassInteger newXpVal, JassBoolean showEyeCandy);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetImageAboveWaterPrototype(JassImage whichImage, JassBoolean flag, JassBoolean useWaterAlpha);

        /// <summary>
        /// Colour channels are passed as four JassInteger values in red, green, blue, alpha order.
        /// SetLightningColorPrototype further down uses reals for its channels instead.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetImageColorPrototype(JassImage whichImage, JassInteger red, JassInteger green, JassInteger blue, JassInteger alpha);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetImageConstantHeightPrototype(JassImage whichImage, JassBoolean flag, JassRealArg height);

        /// <summary>
        /// Position is three JassRealArg values in x, y, z order after the image handle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetImagePositionPrototype(JassImage whichImage, JassRealArg x, JassRealArg y, JassRealArg z);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetImageRenderAlwaysPrototype(JassImage whichImage, JassBoolean flag);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetImageRenderPrototype(JassImage whichImage, JassBoolean flag);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetImageTypePrototype(JassImage whichImage, JassInteger imageType);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetIntegerGameStatePrototype(JassIGameState whichIntegerGameState, JassInteger value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetIntroShotModelPrototype(JassStringArg introModelPath);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetIntroShotTextPrototype(JassStringArg introText);

        /// <summary>
        /// SetItemChargesPrototype through SetItemVisiblePrototype all take a JassItem as their
        /// first argument, matching the handle the native acts on.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemChargesPrototype(JassItem whichItem, JassInteger charges);

        /// <summary>
        /// The id is typed as JassObjectId, and the parameter is named unitId even though the
        /// delegate takes a JassItem handle.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemDropIDPrototype(JassItem whichItem, JassObjectId unitId);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemDropOnDeathPrototype(JassItem whichItem, JassBoolean flag);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemDroppablePrototype(JassItem i, JassBoolean flag);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemInvulnerablePrototype(JassItem whichItem, JassBoolean flag);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemPawnablePrototype(JassItem i, JassBoolean flag);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemPlayerPrototype(JassItem whichItem, JassPlayer whichPlayer, JassBoolean changeColor);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemPositionPrototype(JassItem i, JassRealArg x, JassRealArg y);

        /// <summary>
        /// Unlike the surrounding item delegates, the first parameter is a JassUnit, not a
        /// JassItem.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemTypeSlotsPrototype(JassUnit whichUnit, JassInteger slots);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemUserDataPrototype(JassItem whichItem, JassInteger data);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetItemVisiblePrototype(JassItem whichItem, JassBoolean show);

        /// <summary>
        /// This is the one delegate in this group whose return type is not void. The native's
        /// JassBoolean result is handed back through the delegate, so hooks replacing it must also
        /// return a JassBoolean.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate JassBoolean SetLightningColorPrototype(JassLightning whichBolt, JassRealArg r, JassRealArg g, JassRealArg b, JassRealArg a);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetMapDescriptionPrototype(JassStringArg description);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetMapFlagPrototype(JassMapFlag whichMapFlag, JassBoolean value);

        /// <summary>
        /// Takes three arguments in a fixed order: a string, a boolean, then an integer index.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetMapMusicPrototype(JassStringArg musicName, JassBoolean random, JassInteger index);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetMapNamePrototype(JassStringArg name);

        /// <summary>
        /// Takes two JassInteger values, campaign number then mission number, followed by the
        /// availability flag. The two integers have the same type, so reversing them still
        /// compiles.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetMissionAvailablePrototype(JassInteger campaignNumber, JassInteger missionNumber, JassBoolean available);

        /// <summary>
        /// The position is a JassInteger named in milliseconds.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetMusicPlayPositionPrototype(JassInteger millisecs);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetMusicVolumePrototype(JassInteger volume);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetOpCinematicAvailablePrototype(JassInteger campaignNumber, JassBoolean available);

        /// <summary>
        /// The ability id is typed as JassInteger here, whereas the doodad and item delegates use
        /// JassObjectId for ids. Callers therefore pass a plain JassInteger.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerAbilityAvailablePrototype(JassPlayer whichPlayer, JassInteger abilid, JassBoolean avail);

        /// <summary>
        /// Takes two JassPlayer handles, sourcePlayer then otherPlayer, and their order sets which
        /// player the setting is applied from. They share a type, so swapping them still compiles.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerAlliancePrototype(JassPlayer sourcePlayer, JassPlayer otherPlayer, JassAllianceType whichAllianceSetting, JassBoolean value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerColorPrototype(JassPlayer whichPlayer, JassPlayerColor color);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerControllerPrototype(JassPlayer whichPlayer, JassMapControl controlType);

        /// <summary>
        /// SetPlayerHandicapPrototype and SetPlayerHandicapXPPrototype have identical parameter
        /// lists. Only the delegate type, and the address it is bound to, tells them apart.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerHandicapPrototype(JassPlayer whichPlayer, JassRealArg handicap);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerHandicapXPPrototype(JassPlayer whichPlayer, JassRealArg handicap);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerNamePrototype(JassPlayer whichPlayer, JassStringArg name);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerOnScoreScreenPrototype(JassPlayer whichPlayer, JassBoolean flag);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerRacePreferencePrototype(JassPlayer whichPlayer, JassRacePreference whichRacePreference);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerRaceSelectablePrototype(JassPlayer whichPlayer, JassBoolean value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerStartLocationPrototype(JassPlayer whichPlayer, JassInteger startLocIndex);

        /// <summary>
        /// Pairs a JassPlayerState selector with a JassInteger value. SetPlayerTaxRatePrototype
        /// below reuses JassPlayerState to pick the resource.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerStatePrototype(JassPlayer whichPlayer, JassPlayerState whichPlayerState, JassInteger value);

        /// <summary>
        /// Takes two JassPlayer handles followed by a JassPlayerState and a JassInteger rate. As
        /// with SetPlayerAlliancePrototype, the two players must stay in source-then-other order.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerTaxRatePrototype(JassPlayer sourcePlayer, JassPlayer otherPlayer, JassPlayerState whichResource, JassInteger rate);

        /// <summary>
        /// The team is passed as a plain JassInteger index, not as a handle type.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        [Function(CallingConventions.Cdecl)]
        public delegate void SetPlayerTeamPrototype(JassPlayer whichPlayer, JassInteger whichTeam);
    }
}
