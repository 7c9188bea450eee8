/*
 * Declares delegate signatures for a run of native functions: group enumeration and group orders,
 * hashtable and game-cache key checks, integer conversions, item, location, fog and display
 * queries, and the player alliance check. Each delegate carries two attributes. One is the
 * Reloaded.Hooks Function attribute and the other is the .NET UnmanagedFunctionPointer attribute,
 * and both are set to cdecl, so either library can turn a native address into a delegate of this
 * shape. Parameters and returns use the Jass wrapper types, not bare integers, floats or pointers.
 * The declarations hold no state and need no call order; they only fix each call's argument list
 * and return type.
 */
using System.Runtime.InteropServices;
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
        /// Both attributes must name the convention the native really uses. Under cdecl the caller
        /// removes the arguments from the stack, so a mismatch would leave the stack unbalanced
        /// after every call. The delegate returns void, so nothing comes back through the call
        /// itself; any effect lands on the handles passed in.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsInRangePrototype(JassGroup whichGroup, JassRealArg x, JassRealArg y, JassRealArg radius, JassBooleanExpression filter);
    
        /// <summary>
        /// Matches the uncounted rect form below except for the trailing JassInteger countLimit.
        /// Arguments are matched by position, so the limit must stay last.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsInRectCountedPrototype(JassGroup whichGroup, JassRect r, JassBooleanExpression filter, JassInteger countLimit);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsInRectPrototype(JassGroup whichGroup, JassRect r, JassBooleanExpression filter);
    
        /// <summary>
        /// Takes a JassPlayer where the range and rect forms take coordinates or a JassRect. The
        /// group still comes first and the filter still comes last.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsOfPlayerPrototype(JassGroup whichGroup, JassPlayer whichPlayer, JassBooleanExpression filter);
    
        /// <summary>
        /// The unit name is passed as JassStringArg; strings coming back from a native, as in I2S,
        /// use the separate JassStringRet type instead.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsOfTypeCountedPrototype(JassGroup whichGroup, JassStringArg unitname, JassBooleanExpression filter, JassInteger countLimit);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsOfTypePrototype(JassGroup whichGroup, JassStringArg unitname, JassBooleanExpression filter);
    
        /// <summary>
        /// Has the same parameter list as the player enumeration above. The two remain distinct
        /// delegate types, so one cannot be assigned to the other.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupEnumUnitsSelectedPrototype(JassGroup whichGroup, JassPlayer whichPlayer, JassBooleanExpression filter);
    
        /// <summary>
        /// The group order delegates come in pairs. The ById form takes the order as a JassInteger,
        /// while its partner takes it as a JassStringArg. Apart from that the two lists match, and
        /// each returns a JassBoolean.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GroupImmediateOrderByIdPrototype(JassGroup whichGroup, JassInteger order);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GroupImmediateOrderPrototype(JassGroup whichGroup, JassStringArg order);
    
        /// <summary>
        /// A Loc form passes one JassLocation where the non-Loc form passes separate x and y
        /// JassRealArg values. For example, GroupPointOrderById takes four arguments and
        /// GroupPointOrderByIdLoc takes three.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GroupPointOrderByIdLocPrototype(JassGroup whichGroup, JassInteger order, JassLocation whichLocation);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GroupPointOrderByIdPrototype(JassGroup whichGroup, JassInteger order, JassRealArg x, JassRealArg y);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GroupPointOrderLocPrototype(JassGroup whichGroup, JassStringArg order, JassLocation whichLocation);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GroupPointOrderPrototype(JassGroup whichGroup, JassStringArg order, JassRealArg x, JassRealArg y);
    
        /// <summary>
        /// Unlike the order delegates around it, this one returns void.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void GroupRemoveUnitPrototype(JassGroup whichGroup, JassUnit whichUnit);
    
        /// <summary>
        /// The target is typed as JassWidget, not JassUnit, so the signature accepts any handle
        /// wrapped in that type.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GroupTargetOrderByIdPrototype(JassGroup whichGroup, JassInteger order, JassWidget targetWidget);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean GroupTargetOrderPrototype(JassGroup whichGroup, JassStringArg order, JassWidget targetWidget);
    
        /// <summary>
        /// All five HaveSaved delegates share one list: a hashtable plus two JassInteger keys,
        /// parent before child. Swapping the two keys still compiles, because both have the same
        /// type, but the call then names a different entry.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveSavedBooleanPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveSavedHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveSavedIntegerPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveSavedRealPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveSavedStringPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
    
        /// <summary>
        /// The HaveStored delegates key a JassGameCache by two JassStringArg values, mission key
        /// first. As with the hashtable keys, swapping them compiles without error.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveStoredBooleanPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveStoredIntegerPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveStoredRealPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveStoredStringPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean HaveStoredUnitPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
    
        /// <summary>
        /// Returns JassRealRet rather than JassRealArg, because reals use one wrapper for arguments
        /// and another for return values.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet I2RPrototype(JassInteger i);
    
        /// <summary>
        /// Returns JassStringRet, the return-side string wrapper.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet I2SPrototype(JassInteger i);
    
        /// <summary>
        /// Returns a JassInteger. The ability is named by a JassObjectId, not a string.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger IncUnitAbilityLevelPrototype(JassUnit whichUnit, JassObjectId abilcode);
    
        /// <summary>
        /// Takes the file name as JassStringArg and returns a new JassGameCache handle, which the
        /// HaveStored checks above then take as their first argument.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassGameCache InitGameCachePrototype(JassStringArg campaignFile);
    
        /// <summary>
        /// Takes no arguments. The JassHashTable it returns is the handle that the HaveSaved checks
        /// expect.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassHashTable InitHashtablePrototype();
    
        /// <summary>
        /// Parameterless query, like the fog and cheat checks below. Each needs no handle and
        /// returns only a JassBoolean.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsCineFilterDisplayedPrototype();
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsDestructableInvulnerablePrototype(JassDestructable d);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsFogEnabledPrototype();
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsFogMaskEnabledPrototype();
    
        /// <summary>
        /// Coordinates come before the player here. The Location forms below keep the same order
        /// but replace x and y with one JassLocation.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsFoggedToPlayerPrototype(JassRealArg x, JassRealArg y, JassPlayer whichPlayer);
    
        /// <summary>
        /// Takes a JassGameType, one of the enum wrappers, instead of a handle.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsGameTypeSupportedPrototype(JassGameType whichGameType);

        /// <summary>
        /// The Id queries take a JassObjectId naming a type. The item queries further down take a
        /// JassItem handle for one instance.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsHeroUnitIdPrototype(JassObjectId unitId);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemIdPawnablePrototype(JassObjectId itemId);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemIdPowerupPrototype(JassObjectId itemId);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemIdSellablePrototype(JassObjectId itemId);
    
        /// <summary>
        /// The item queries each take a single JassItem and return a JassBoolean. Their delegate
        /// types stay distinct even though their signatures are identical.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemInvulnerablePrototype(JassItem whichItem);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemOwnedPrototype(JassItem whichItem);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemPawnablePrototype(JassItem whichItem);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemPowerupPrototype(JassItem whichItem);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemSellablePrototype(JassItem whichItem);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsItemVisiblePrototype(JassItem whichItem);
    
        /// <summary>
        /// Takes a JassLeaderboard handle. The multiboard delegates below keep the parameter name
        /// lb but use the JassMultiboard type.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsLeaderboardDisplayedPrototype(JassLeaderboard lb);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsLocationFoggedToPlayerPrototype(JassLocation whichLocation, JassPlayer whichPlayer);
    
        /// <summary>
        /// The region comes first and the location second, unlike the location-then-player order of
        /// the delegates around it. The two types differ, so the compiler rejects a swapped call.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsLocationInRegionPrototype(JassRegion whichRegion, JassLocation whichLocation);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsLocationMaskedToPlayerPrototype(JassLocation whichLocation, JassPlayer whichPlayer);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsLocationVisibleToPlayerPrototype(JassLocation whichLocation, JassPlayer whichPlayer);
    
        /// <summary>
        /// Takes a JassMapFlag enum wrapper and returns whether that flag is set.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsMapFlagSetPrototype(JassMapFlag whichMapFlag);
    
        /// <summary>
        /// Mirrors the fog check above: x and y first, then the player.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsMaskedToPlayerPrototype(JassRealArg x, JassRealArg y, JassPlayer whichPlayer);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsMultiboardDisplayedPrototype(JassMultiboard lb);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsMultiboardMinimizedPrototype(JassMultiboard lb);
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsNoDefeatCheatPrototype();
    
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsNoVictoryCheatPrototype();
    
        /// <summary>
        /// Both parameters are JassPlayer, so swapping them compiles without complaint. The native
        /// then gets the players in the other order, and the meaning of the answer changes with it.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IsPlayerAllyPrototype(JassPlayer whichPlayer, JassPlayer otherPlayer);
    }
}
