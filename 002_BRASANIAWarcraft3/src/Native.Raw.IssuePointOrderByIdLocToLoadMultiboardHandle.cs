/*
 * Declares the managed signatures of a run of native Jass functions, covering point and target
 * orders, item pools, kills, leaderboards and hashtable loads. Each delegate carries two
 * attributes that both say Cdecl. Reloaded.Hooks' Function attribute is read by that library's
 * hook and wrapper code. The interop UnmanagedFunctionPointer attribute is read by the .NET
 * marshaller when it turns a delegate into a function pointer or back. The delegates hold no state
 * and run nothing themselves; they only fix the parameter order, wrapper types and return type
 * that a caller or hook must match. Under Cdecl the arguments are pushed right to left and the
 * caller pops them, so a declared list that differs from the native one in count, order or width
 * makes the callee read the wrong stack slots.
 */
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Types;
using BRASANIA.Warcraft3.Jass.Primitives;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;


namespace BRASANIA.Warcraft3;

public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Takes the order as a JassInteger id and the point as one JassLocation, three arguments
        /// in all. The ById and string forms below differ only in the second slot: a JassInteger
        /// here, a JassStringArg in the non-ById forms. Passing one kind where the other is
        /// declared hands the native a value of the wrong kind.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssuePointOrderByIdLocPrototype(JassUnit whichUnit, JassInteger order, JassLocation whichLocation);

        /// <summary>
        /// Keeps the unit and integer order of the Loc form but gives the point as two JassRealArg
        /// coordinates instead of a location handle, so the native takes four arguments rather than
        /// three.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssuePointOrderByIdPrototype(JassUnit whichUnit, JassInteger order, JassRealArg x, JassRealArg y);

        /// <summary>
        /// Uses the string form of the order with a location target; the unit comes first and the
        /// location last, as in the ById variant.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssuePointOrderLocPrototype(JassUnit whichUnit, JassStringArg order, JassLocation whichLocation);

        /// <summary>
        /// Combines the string order with separate x and y reals, giving four arguments: unit,
        /// order name, x, y.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssuePointOrderPrototype(JassUnit whichUnit, JassStringArg order, JassRealArg x, JassRealArg y);

        /// <summary>
        /// Targets a JassWidget rather than a point, so the third argument is a handle and there
        /// are no coordinates.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueTargetOrderByIdPrototype(JassUnit whichUnit, JassInteger order, JassWidget targetWidget);

        /// <summary>
        /// Uses the string order with a widget target; it has the same three-slot shape as the ById
        /// target form, with only the order type changed.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean IssueTargetOrderPrototype(JassUnit whichUnit, JassStringArg order, JassWidget targetWidget);

        /// <summary>
        /// The item id is declared as JassObjectId rather than a plain JassInteger, and the weight
        /// as JassRealArg. Keeping these exact wrapper types keeps each slot as declared for the
        /// native.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ItemPoolAddItemTypePrototype(JassItemPool whichItemPool, JassObjectId itemId, JassRealArg weight);

        /// <summary>
        /// Mirrors the add signature without the weight, so it takes only the pool and the item id.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ItemPoolRemoveItemTypePrototype(JassItemPool whichItemPool, JassObjectId itemId);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void KillDestructablePrototype(JassDestructable d);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void KillSoundWhenDonePrototype(JassSound soundHandle);

        /// <summary>
        /// This one and the two kill prototypes above it take a single handle and return nothing;
        /// only the handle wrapper type distinguishes them.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void KillUnitPrototype(JassUnit whichUnit);

        /// <summary>
        /// The label comes before the integer value, and the player is last. Swapping parameters of
        /// the same wrapper type would still compile but would pass the native the wrong values.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardAddItemPrototype(JassLeaderboard lb, JassStringArg label, JassInteger value, JassPlayer p);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardClearPrototype(JassLeaderboard lb);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardDisplayPrototype(JassLeaderboard lb, JassBoolean show);

        /// <summary>
        /// Returns a plain JassInteger count and takes only the leaderboard handle.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger LeaderboardGetItemCountPrototype(JassLeaderboard lb);

        /// <summary>
        /// Returned strings use JassStringRet, while string parameters throughout this file use
        /// JassStringArg; the two are distinct types and are not interchangeable in a signature.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet LeaderboardGetLabelTextPrototype(JassLeaderboard lb);

        /// <summary>
        /// Looks up by player and returns a JassInteger; the index form of removal below takes a
        /// JassInteger in the same position.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger LeaderboardGetPlayerIndexPrototype(JassLeaderboard lb, JassPlayer p);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean LeaderboardHasPlayerItemPrototype(JassLeaderboard lb, JassPlayer p);

        /// <summary>
        /// Removes by JassInteger index, whereas the prototype after it removes by JassPlayer; both
        /// return nothing.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardRemoveItemPrototype(JassLeaderboard lb, JassInteger index);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardRemovePlayerItemPrototype(JassLeaderboard lb, JassPlayer p);

        /// <summary>
        /// Takes the leaderboard, the item index and then four JassInteger channels in the order
        /// red, green, blue, alpha, for six arguments in total.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetItemLabelColorPrototype(JassLeaderboard lb, JassInteger whichItem, JassInteger red, JassInteger green, JassInteger blue, JassInteger alpha);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetItemLabelPrototype(JassLeaderboard lb, JassInteger whichItem, JassStringArg val);

        /// <summary>
        /// The item style takes three booleans in the order label, value, icon. The board-wide
        /// style further down takes four, with showNames inserted after showLabel.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetItemStylePrototype(JassLeaderboard lb, JassInteger whichItem, JassBoolean showLabel, JassBoolean showValue, JassBoolean showIcon);

        /// <summary>
        /// Has the same six-slot shape as the label color setter; only the name differs, so the two
        /// cannot be told apart by their parameters.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetItemValueColorPrototype(JassLeaderboard lb, JassInteger whichItem, JassInteger red, JassInteger green, JassInteger blue, JassInteger alpha);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetItemValuePrototype(JassLeaderboard lb, JassInteger whichItem, JassInteger val);

        /// <summary>
        /// The board-level color setters have no item index, so they take five arguments: the board
        /// plus red, green, blue and alpha.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetLabelColorPrototype(JassLeaderboard lb, JassInteger red, JassInteger green, JassInteger blue, JassInteger alpha);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetLabelPrototype(JassLeaderboard lb, JassStringArg label);

        /// <summary>
        /// Takes the board and a JassInteger count and returns nothing.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetSizeByItemCountPrototype(JassLeaderboard lb, JassInteger count);

        /// <summary>
        /// The four booleans are ordered showLabel, showNames, showValues, showIcons, so the second
        /// flag here is not the second flag of the item style setter.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetStylePrototype(JassLeaderboard lb, JassBoolean showLabel, JassBoolean showNames, JassBoolean showValues, JassBoolean showIcons);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSetValueColorPrototype(JassLeaderboard lb, JassInteger red, JassInteger green, JassInteger blue, JassInteger alpha);

        /// <summary>
        /// All three sort prototypes take the board and a single JassBoolean named ascending; only
        /// the sort key in the name differs.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSortItemsByLabelPrototype(JassLeaderboard lb, JassBoolean ascending);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSortItemsByPlayerPrototype(JassLeaderboard lb, JassBoolean ascending);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LeaderboardSortItemsByValuePrototype(JassLeaderboard lb, JassBoolean ascending);

        /// <summary>
        /// Begins the hashtable loads. Each Load…Handle prototype here takes the same table,
        /// parentKey and childKey triple and differs only in its return wrapper. The return type
        /// alone tells the caller which handle kind it receives.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassAbility LoadAbilityHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBooleanExpression LoadBooleanExprHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <summary>
        /// Returns a JassBoolean through the same three-argument key pair used by the handle loads.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean LoadBooleanPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassButton LoadButtonHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassDefeatCondition LoadDefeatConditionHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassDestructable LoadDestructableHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassDialog LoadDialogHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect LoadEffectHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassFogModifier LoadFogModifierHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassFogState LoadFogStateHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassForce LoadForceHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <summary>
        /// Breaks the hashtable pattern: it takes a save file name as JassStringArg and a
        /// JassBoolean flag and returns nothing.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void LoadGamePrototype(JassStringArg saveFileName, JassBoolean doScoreScreen);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassGroup LoadGroupHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <summary>
        /// Both the table argument and the return value are JassHashTable, so the returned value
        /// can itself be passed as the table of a further load.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassHashTable LoadHashtableHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassImage LoadImageHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <summary>
        /// Returns a plain JassInteger rather than a handle wrapper but keeps the table, parentKey,
        /// childKey order.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger LoadIntegerPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassItem LoadItemHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassItemPool LoadItemPoolHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLeaderboard LoadLeaderboardHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLightning LoadLightningHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLocation LoadLocationHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <summary>
        /// Ends the run of load prototypes with a multiboard return type, using the same key triple
        /// as every handle load above.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassMultiboard LoadMultiboardHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);
    };
};
