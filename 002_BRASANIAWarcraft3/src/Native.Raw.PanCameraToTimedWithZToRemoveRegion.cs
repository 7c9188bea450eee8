/*
 * Declares cdecl delegate prototypes for a block of native functions, one delegate per native, so
 * that a native's address can be turned into a callable delegate or hooked through Reloaded.Hooks.
 * Each delegate carries two attributes naming the same convention: Reloaded.Hooks reads Function,
 * and the .NET marshaller reads UnmanagedFunctionPointer. Signatures are built from Jass wrapper
 * types. Reals and strings are split into Arg types for parameters and Ret types for results,
 * while integers, booleans and handles use one type in both directions. Delegates are ordered by
 * ordinal comparison of their full names, so a new prototype belongs at its sorted position.
 */
namespace BRASANIA.Warcraft3;

using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using Jass.Enums;
using Jass.Primitives;
using Jass.Types;

public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Both attributes must name Cdecl, because under cdecl the caller pops the arguments. If
        /// either the hook library or the marshaller assumed a callee-cleaned convention, the stack
        /// pointer would be off by the argument size after every call. Four real parameters and no
        /// result; the trailing duration is what separates this from the untimed prototype below.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PanCameraToTimedWithZPrototype(JassRealArg x, JassRealArg y, JassRealArg zOffsetDest, JassRealArg duration);
        /// <summary>
        /// Same as the timed variant minus its duration parameter. The first three arguments match,
        /// but one delegate type cannot stand in for the other.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PanCameraToWithZPrototype(JassRealArg x, JassRealArg y, JassRealArg zOffsetDest);
        /// <summary>
        /// Takes a JassPlayer handle and a JassBoolean. The boolean type is the same one used for
        /// results, unlike the Arg/Ret split for reals and strings.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PauseCompAIPrototype(JassPlayer p, JassBoolean pause);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PauseGamePrototype(JassBoolean flag);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PauseTimerPrototype(JassTimer whichTimer);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PauseUnitPrototype(JassUnit whichUnit, JassBoolean flag);
        /// <summary>
        /// Extends PingMinimapPrototype's three reals with three JassInteger colour channels and an
        /// extraEffects flag, seven arguments in all. Their order must match the native exactly,
        /// since cdecl passes arguments positionally on the stack and nothing checks the count.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PingMinimapExPrototype(JassRealArg x, JassRealArg y, JassRealArg duration, JassInteger red, JassInteger green, JassInteger blue, JassBoolean extraEffects);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PingMinimapPrototype(JassRealArg x, JassRealArg y, JassRealArg duration);
        /// <summary>
        /// The two PlaceRandom prototypes are the first here to return handles. One returns a
        /// JassItem drawn from an item pool; the other returns a JassUnit from a unit pool, given
        /// an owning player and a facing real.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassItem PlaceRandomItemPrototype(JassItemPool whichItemPool, JassRealArg x, JassRealArg y);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit PlaceRandomUnitPrototype(JassUnitPool whichPool, JassPlayer forWhichPlayer, JassRealArg x, JassRealArg y, JassRealArg facing);
        /// <summary>
        /// Movie and model names are passed as JassStringArg. String results elsewhere here use
        /// JassStringRet, so the string type follows the direction of the value, not its content.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PlayCinematicPrototype(JassStringArg movieName);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PlayModelCinematicPrototype(JassStringArg modelName);
        /// <summary>
        /// The Ex music variants add JassInteger millisecond values after the name: frommsecs, plus
        /// fadeinmsecs for PlayMusicEx. The plain variants take the name alone.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PlayMusicExPrototype(JassStringArg musicName, JassInteger frommsecs, JassInteger fadeinmsecs);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PlayMusicPrototype(JassStringArg musicName);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PlayThematicMusicExPrototype(JassStringArg musicFileName, JassInteger frommsecs);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PlayThematicMusicPrototype(JassStringArg musicFileName);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLeaderboard PlayerGetLeaderboardPrototype(JassPlayer toPlayer);
        /// <summary>
        /// Maps a JassInteger number to a JassPlayer handle. It sorts after
        /// PlayerGetLeaderboardPrototype because full names are compared, and "PlayerG" comes
        /// before "PlayerP".
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer PlayerPrototype(JassInteger number);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PlayerSetLeaderboardPrototype(JassPlayer toPlayer, JassLeaderboard lb);
        /// <summary>
        /// Returns JassRealRet rather than JassRealArg, as Rad2Deg does below; any new
        /// real-returning prototype needs the Ret type on its result.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet PowPrototype(JassRealArg x, JassRealArg power);
        /// <summary>
        /// Takes no arguments, while PreloadEnd takes a timeout real. The Ex name sorts first
        /// because "E" comes before "P" in "PreloadEndPrototype".
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloadEndExPrototype();
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloadEndPrototype(JassRealArg timeout);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloadGenClearPrototype();
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloadGenEndPrototype(JassStringArg filename);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloadGenStartPrototype();
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloadPrototype(JassStringArg filename);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloadRefreshPrototype();
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloadStartPrototype();
        /// <summary>
        /// Sits after PreloadStartPrototype because the comparison is ordinal, and uppercase "S"
        /// sorts before lowercase "e".
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PreloaderPrototype(JassStringArg filename);
        /// <summary>
        /// The only quest prototype with a result, a new JassQuestItem for the given quest. The
        /// setters after it share one shape: a handle first, then a single JassBoolean flag or
        /// JassStringArg text, with no result.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassQuestItem QuestCreateItemPrototype(JassQuest whichQuest);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestItemSetCompletedPrototype(JassQuestItem whichQuestItem, JassBoolean completed);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestItemSetDescriptionPrototype(JassQuestItem whichQuestItem, JassStringArg description);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestSetCompletedPrototype(JassQuest whichQuest, JassBoolean completed);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestSetDescriptionPrototype(JassQuest whichQuest, JassStringArg description);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestSetDiscoveredPrototype(JassQuest whichQuest, JassBoolean discovered);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestSetEnabledPrototype(JassQuest whichQuest, JassBoolean enabled);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestSetFailedPrototype(JassQuest whichQuest, JassBoolean failed);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestSetIconPathPrototype(JassQuest whichQuest, JassStringArg iconPath);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestSetRequiredPrototype(JassQuest whichQuest, JassBoolean required);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QuestSetTitlePrototype(JassQuest whichQuest, JassStringArg title);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QueueDestructableAnimationPrototype(JassDestructable d, JassStringArg whichAnimation);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void QueueUnitAnimationPrototype(JassUnit whichUnit, JassStringArg whichAnimation);
        /// <summary>
        /// Returns a plain JassInteger, while R2S and R2SW return JassStringRet. R2SW adds width
        /// and precision integers after the real.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger R2IPrototype(JassRealArg r);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet R2SPrototype(JassRealArg r);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet R2SWPrototype(JassRealArg r, JassInteger width, JassInteger precision);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet Rad2DegPrototype(JassRealArg radians);
        /// <summary>
        /// RectFromLoc and Rect both return a JassRect. The first builds it from two JassLocation
        /// corners; the second from four reals in the order minx, miny, maxx, maxy.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRect RectFromLocPrototype(JassLocation min, JassLocation max);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRect RectPrototype(JassRealArg minx, JassRealArg miny, JassRealArg maxx, JassRealArg maxy);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RecycleGuardPositionPrototype(JassUnit hUnit);
        /// <summary>
        /// The region edits come in three argument forms: a JassLocation, an x/y real pair, or a
        /// JassRect. The add and clear versions use the same three forms.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegionAddCellAtLocPrototype(JassRegion whichRegion, JassLocation whichLocation);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegionAddCellPrototype(JassRegion whichRegion, JassRealArg x, JassRealArg y);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegionAddRectPrototype(JassRegion whichRegion, JassRect r);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegionClearCellAtLocPrototype(JassRegion whichRegion, JassLocation whichLocation);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegionClearCellPrototype(JassRegion whichRegion, JassRealArg x, JassRealArg y);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegionClearRectPrototype(JassRegion whichRegion, JassRect r);
        /// <summary>
        /// Takes the sound handle, a byPosition flag, then a rectangle width and height as reals,
        /// four arguments in that order.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RegisterStackedSoundPrototype(JassSound soundHandle, JassBoolean byPosition, JassRealArg rectwidth, JassRealArg rectheight);
        /// <summary>
        /// The only parameterless prototype here that returns a value, a JassBoolean. Every other
        /// empty-argument prototype in this block returns nothing.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean ReloadGameCachesFromDiskPrototype();
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ReloadGamePrototype();
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveAllGuardPositionsPrototype(JassPlayer num);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveDestructablePrototype(JassDestructable d);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveGuardPositionPrototype(JassUnit hUnit);
        /// <summary>
        /// Stock removal identifies the item type with a JassObjectId rather than an item handle.
        /// RemoveItemFromStock also names the unit; RemoveItemFromAllStock does not.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveItemFromAllStockPrototype(JassObjectId itemId);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveItemFromStockPrototype(JassUnit whichUnit, JassObjectId itemId);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveItemPrototype(JassItem whichItem);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveLocationPrototype(JassLocation whichLocation);
        /// <summary>
        /// The only prototype here taking a JassPlayerGameResult, passed after the player handle.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemovePlayerPrototype(JassPlayer whichPlayer, JassPlayerGameResult gameResult);
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveRectPrototype(JassRect whichRect);
        /// <summary>
        /// Like RemoveRect, RemoveLocation and RemoveItem above, it takes a single handle and
        /// returns nothing.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RemoveRegionPrototype(JassRegion whichRegion);
    }
}
