/*
 * Declares managed delegate signatures for a set of Warcraft III JASS natives. They are nested in
 * the partial classes Native and Raw, so they join declarations kept elsewhere under the same
 * names. Each delegate carries two Cdecl attributes. Reloaded.Hooks reads its Function attribute
 * when it builds hooks or wrappers around a native address. The .NET marshaller reads
 * UnmanagedFunctionPointer when it turns a function pointer into a delegate or back. The delegates
 * hold no state and call nothing; they only fix the argument and return layout that code calling
 * or hooking these natives must match.
 */
using Reloaded.Hooks.Definitions.X86;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3.Jass.Types;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA.Warcraft3;
public static partial class Native
{
    public static partial class Raw
    {
        /// <summary>
        /// Under cdecl the caller removes the arguments from the stack, so both attributes must
        /// agree with how the native was built; a mismatch leaves the stack unbalanced after every
        /// call. Real results are declared as JassRealRet rather than a plain float, so a caller
        /// gets whatever shape that type defines.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetDestructableLifePrototype(JassDestructable d);

        /// <summary>
        /// Same shape as GetDestructableLifePrototype, one destructable handle in and JassRealRet
        /// out, so the two results can be divided: a life of 250 over a maximum of 500 gives 0.5.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetDestructableMaxLifePrototype(JassDestructable d);

        /// <summary>
        /// Strings come back as JassStringRet, while prototypes that take a string, such as
        /// GetLocalizedStringPrototype further down, receive JassStringArg; the two directions use
        /// separate types.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetDestructableNamePrototype(JassDestructable d);

        /// <summary>
        /// Another single-handle real getter with the same signature as the life and position
        /// prototypes, so a delegate of one of these types can be bound to any native of that
        /// shape.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetDestructableOccluderHeightPrototype(JassDestructable d);

        /// <summary>
        /// The type id comes back as a JassInteger, not the JassObjectId that
        /// GetItemTypeIdPrototype returns, so code handling both must treat the two results as
        /// different types.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetDestructableTypeIdPrototype(JassDestructable d);

        /// <summary>
        /// X and Y are separate natives, so reading a destructable's position takes two calls, one
        /// through each delegate.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetDestructableXPrototype(JassDestructable d);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetDestructableYPrototype(JassDestructable d);

        /// <summary>
        /// First of the parameterless prototypes that return a JassUnit. With no argument, the
        /// native must produce the unit from state of its own, and the delegate offers no way to
        /// say which unit is wanted.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetDetectedUnitPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetDyingUnitPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetEnteringUnitPrototype();

        /// <summary>
        /// The Enum prototypes for destructable, item, player and unit each take nothing and return
        /// one handle of their kind.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassDestructable GetEnumDestructablePrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassItem GetEnumItemPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetEnumPlayerPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetEnumUnitPrototype();

        /// <summary>
        /// The damage amount is a JassRealRet. The unit that dealt it is read through a separate
        /// native, GetEventDamageSourcePrototype.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetEventDamagePrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetEventDamageSourcePrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetEventDetectingPlayerPrototype();

        /// <summary>
        /// Returns an enum wrapper from Jass.Enums rather than an integer, as
        /// GetEventPlayerStatePrototype and GetEventUnitStatePrototype below do with their own enum
        /// types.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassGameState GetEventGameStatePrototype();

        /// <summary>
        /// The matched chat string and the full chat string are two separate natives, both without
        /// arguments and both returning JassStringRet.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetEventPlayerChatStringMatchedPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetEventPlayerChatStringPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayerState GetEventPlayerStatePrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetEventTargetUnitPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnitState GetEventUnitStatePrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTimer GetExpiredTimerPrototype();

        /// <summary>
        /// The Filter prototypes mirror the Enum ones, one each for destructable, item, player and
        /// unit, with the same empty argument list and the same return types.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassDestructable GetFilterDestructablePrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassItem GetFilterItemPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetFilterPlayerPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetFilterUnitPrototype();

        /// <summary>
        /// Takes a JassFGameState selector and returns a real, while GetIntegerGameStatePrototype
        /// takes a JassIGameState and returns a JassInteger; the selector type decides which of the
        /// two natives accepts it.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetFloatGameStatePrototype(JassFGameState whichFloatGameState);

        /// <summary>
        /// Takes a JassObjectId, the type GetItemTypeIdPrototype returns; GetFoodUsedPrototype
        /// below has the identical signature.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetFoodMadePrototype(JassObjectId unitId);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetFoodUsedPrototype(JassObjectId unitId);


        /// <summary>
        /// The four game-setting getters here take no arguments and each return their own enum
        /// wrapper type.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassGameDifficulty GetGameDifficultyPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlacement GetGamePlacementPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassGameSpeed GetGameSpeedPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassGameType GetGameTypeSelectedPrototype();

        /// <summary>
        /// Agi, Int and Str are the only prototypes in this file with a second parameter, a
        /// JassBoolean that chooses whether bonuses are counted in the result.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetHeroAgiPrototype(JassUnit whichHero, JassBoolean includeBonuses);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetHeroIntPrototype(JassUnit whichHero, JassBoolean includeBonuses);

        /// <summary>
        /// Level, skill points and XP take only the hero handle and return a JassInteger.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetHeroLevelPrototype(JassUnit whichHero);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetHeroProperNamePrototype(JassUnit whichHero);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetHeroSkillPointsPrototype(JassUnit whichHero);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetHeroStrPrototype(JassUnit whichHero, JassBoolean includeBonuses);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetHeroXPPrototype(JassUnit whichHero);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetIntegerGameStatePrototype(JassIGameState whichIntegerGameState);

        /// <summary>
        /// The issued order id is returned as a plain JassInteger, with no argument naming the
        /// unit.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetIssuedOrderIdPrototype();

        /// <summary>
        /// The item getters that follow take one JassItem handle; each returns an integer, string,
        /// player, object id, enum or real according to the property.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetItemChargesPrototype(JassItem whichItem);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetItemLevelPrototype(JassItem whichItem);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetItemNamePrototype(JassItem whichItem);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetItemPlayerPrototype(JassItem whichItem);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassObjectId GetItemTypeIdPrototype(JassItem i);

        /// <summary>
        /// Returns the JassItemType enum wrapper rather than an integer code.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassItemType GetItemTypePrototype(JassItem whichItem);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetItemUserDataPrototype(JassItem whichItem);

        /// <summary>
        /// Item position, like destructable position, needs one call for X and one for Y, each
        /// returning JassRealRet.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetItemXPrototype(JassItem i);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetItemYPrototype(JassItem i);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetKillingUnitPrototype();

        /// <summary>
        /// The learned skill and its level are separate natives, both parameterless and both
        /// returning JassInteger.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetLearnedSkillLevelPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetLearnedSkillPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetLearningUnitPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetLeavingUnitPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetLevelingUnitPrototype();

        /// <summary>
        /// Each colour channel of a lightning bolt, A, B, G and R, is its own native taking the
        /// bolt handle and returning JassRealRet, so reading a full colour takes four calls.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetLightningColorAPrototype(JassLightning whichBolt);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetLightningColorBPrototype(JassLightning whichBolt);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetLightningColorGPrototype(JassLightning whichBolt);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetLightningColorRPrototype(JassLightning whichBolt);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetLoadedUnitPrototype();

        /// <summary>
        /// Takes no argument and returns a JassPlayer handle.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer GetLocalPlayerPrototype();

        /// <summary>
        /// Takes a JassStringArg and returns a JassInteger, unlike GetLocalizedStringPrototype
        /// below, which returns a JassStringRet for the same kind of argument.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger GetLocalizedHotkeyPrototype(JassStringArg source);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetLocalizedStringPrototype(JassStringArg source);

        /// <summary>
        /// A location's X, Y and Z are read through three separate natives, each taking the same
        /// JassLocation handle.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetLocationXPrototype(JassLocation whichLocation);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetLocationYPrototype(JassLocation whichLocation);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet GetLocationZPrototype(JassLocation whichLocation);

        /// <summary>
        /// The manipulated item and the manipulating unit come from two parameterless natives, one
        /// returning JassItem and the other JassUnit.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassItem GetManipulatedItemPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit GetManipulatingUnitPrototype();

        /// <summary>
        /// Maps a JassObjectId to a name returned as JassStringRet.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet GetObjectNamePrototype(JassObjectId objectId);

        /// <summary>
        /// The only prototype in this file that returns a JassLocation; every other location
        /// prototype here takes one as its argument.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLocation GetOrderPointLocPrototype();
    }
}
