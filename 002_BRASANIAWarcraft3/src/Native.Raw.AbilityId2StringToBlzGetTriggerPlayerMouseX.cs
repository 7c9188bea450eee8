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
        /// native AbilityId2String takes integer abilityId returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet AbilityId2StringPrototype(JassObjectId abilityId);

        /// <summary>
        /// native AbilityId takes string abilityIdString returns integer
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger AbilityIdPrototype(JassStringArg abilityIdString);

        /// <summary>
        /// native Acos takes real x returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet AcosPrototype(JassRealArg x);

        /// <summary>
        /// native AddHeroXP takes unit whichHero, integer xpToAdd, boolean showEyeCandy returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddHeroXPPrototype(JassUnit whichHero, JassInteger xpToAdd, JassBoolean showEyeCandy);

        /// <summary>
        /// native AddIndicator takes widget whichWidget, integer red, integer green, integer blue, integer alpha returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddIndicatorPrototype(JassWidget whichWidget, JassInteger red, JassInteger green, JassInteger blue, JassInteger alpha);

        /// <summary>
        /// native AddItemToAllStock takes integer itemId, integer currentStock, integer stockMax returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddItemToAllStockPrototype(JassObjectId itemId, JassInteger currentStock, JassInteger stockMax);

        /// <summary>
        /// native AddItemToStock takes unit whichUnit, integer itemId, integer currentStock, integer stockMax returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddItemToStockPrototype(JassUnit whichUnit, JassObjectId itemId, JassInteger currentStock, JassInteger stockMax);

        /// <summary>
        /// native AddLightningEx takes string codeName, boolean checkVisibility, real x1, real y1, real z1, real x2, real y2, real z2 returns lightning
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLightning AddLightningExPrototype(JassStringArg codeName, JassBoolean checkVisibility, JassRealArg x1, JassRealArg y1, JassRealArg z1, JassRealArg x2, JassRealArg y2, JassRealArg z2);

        /// <summary>
        /// native AddLightning takes string codeName, boolean checkVisibility, real x1, real y1, real x2, real y2 returns lightning
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLightning AddLightningPrototype(JassStringArg codeName, JassBoolean checkVisibility, JassRealArg x1, JassRealArg y1, JassRealArg x2, JassRealArg y2);

        /// <summary>
        /// native AddPlayerTechResearched takes player whichPlayer, integer techid, integer levels returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddPlayerTechResearchedPrototype(JassPlayer whichPlayer, JassInteger techid, JassInteger levels);

        /// <summary>
        /// native AddResourceAmount takes unit whichUnit, integer amount returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddResourceAmountPrototype(JassUnit whichUnit, JassInteger amount);

        /// <summary>
        /// native AddSpecialEffectLoc takes string modelName, location where returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpecialEffectLocPrototype(JassStringArg modelName, JassLocation where);

        /// <summary>
        /// native AddSpecialEffect takes string modelName, real x, real y returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpecialEffectPrototype(JassStringArg modelName, JassRealArg x, JassRealArg y);

        /// <summary>
        /// native AddSpecialEffectTarget takes string modelName, widget targetWidget, string attachPointName returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpecialEffectTargetPrototype(JassStringArg modelName, JassWidget targetWidget, JassStringArg attachPointName);

        /// <summary>
        /// native AddSpellEffectByIdLoc takes integer abilityId, effecttype t, location where returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpellEffectByIdLocPrototype(JassObjectId abilityId, JassEffectType t, JassLocation where);

        /// <summary>
        /// native AddSpellEffectById takes integer abilityId, effecttype t, real x, real y returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpellEffectByIdPrototype(JassObjectId abilityId, JassEffectType t, JassRealArg x, JassRealArg y);

        /// <summary>
        /// native AddSpellEffectLoc takes string abilityString, effecttype t, location where returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpellEffectLocPrototype(JassStringArg abilityString, JassEffectType t, JassLocation where);

        /// <summary>
        /// native AddSpellEffect takes string abilityString, effecttype t, real x, real y returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpellEffectPrototype(JassStringArg abilityString, JassEffectType t, JassRealArg x, JassRealArg y);

        /// <summary>
        /// native AddSpellEffectTargetById takes integer abilityId, effecttype t, widget targetWidget, string attachPoint returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpellEffectTargetByIdPrototype(JassObjectId abilityId, JassEffectType t, JassWidget targetWidget, JassStringArg attachPoint);

        /// <summary>
        /// native AddSpellEffectTarget takes string modelName, effecttype t, widget targetWidget, string attachPoint returns effect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEffect AddSpellEffectTargetPrototype(JassStringArg modelName, JassEffectType t, JassWidget targetWidget, JassStringArg attachPoint);

        /// <summary>
        /// native AddUnitAnimationProperties takes unit whichUnit, string animProperties, boolean add returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddUnitAnimationPropertiesPrototype(JassUnit whichUnit, JassStringArg animProperties, JassBoolean add);

        /// <summary>
        /// native AddUnitToAllStock takes integer unitId, integer currentStock, integer stockMax returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddUnitToAllStockPrototype(JassObjectId unitId, JassInteger currentStock, JassInteger stockMax);

        /// <summary>
        /// native AddUnitToStock takes unit whichUnit, integer unitId, integer currentStock, integer stockMax returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AddUnitToStockPrototype(JassUnit whichUnit, JassObjectId unitId, JassInteger currentStock, JassInteger stockMax);

        /// <summary>
        /// native AddWeatherEffect takes rect where, integer effectID returns weathereffect
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassWeatherEffect AddWeatherEffectPrototype(JassRect where, JassInteger effectID);

        /// <summary>
        /// native AdjustCameraField takes camerafield whichField, real offset, real duration returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AdjustCameraFieldPrototype(JassCameraField whichField, JassRealArg offset, JassRealArg duration);

        /// <summary>
        /// native And takes boolexpr operandA, boolexpr operandB returns boolexpr
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBooleanExpression AndPrototype(JassBooleanExpression operandA, JassBooleanExpression operandB);

        /// <summary>
        /// native Asin takes real y returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet AsinPrototype(JassRealArg y);

        /// <summary>
        /// native Atan2 takes real y, real x returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet Atan2Prototype(JassRealArg y, JassRealArg x);

        /// <summary>
        /// native Atan takes real x returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet AtanPrototype(JassRealArg x);

        /// <summary>
        /// native AttachSoundToUnit takes sound soundHandle, unit whichUnit returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void AttachSoundToUnitPrototype(JassSound soundHandle, JassUnit whichUnit);

        /// <summary>
        /// native BlzDecPlayerTechResearched takes player whichPlayer, integer techid, integer levels returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzDecPlayerTechResearchedPrototype(JassPlayer whichPlayer, JassInteger techid, JassInteger levels);

        /// <summary>
        /// native BlzDeleteHeroAbility takes unit whichUnit, integer abilCode returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzDeleteHeroAbilityPrototype(JassUnit whichUnit, JassObjectId abilCode);

        /// <summary>
        /// native BlzEndUnitAbilityCooldown takes unit whichUnit, integer abilCode returns nothing
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BlzEndUnitAbilityCooldownPrototype(JassUnit whichUnit, JassObjectId abilCode);

        /// <summary>
        /// native BlzGetAbilityActivatedExtendedTooltip takes integer abilCode, integer level returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetAbilityActivatedExtendedTooltipPrototype(JassObjectId abilCode, JassInteger level);

        /// <summary>
        /// native BlzGetAbilityActivatedIcon takes integer abilCode returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetAbilityActivatedIconPrototype(JassObjectId abilCode);

        /// <summary>
        /// native BlzGetAbilityActivatedPosX takes integer abilCode returns integer
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetAbilityActivatedPosXPrototype(JassObjectId abilCode);

        /// <summary>
        /// native BlzGetAbilityActivatedPosY takes integer abilCode returns integer
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetAbilityActivatedPosYPrototype(JassObjectId abilCode);

        /// <summary>
        /// native BlzGetAbilityActivatedTooltip takes integer abilCode, integer level returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetAbilityActivatedTooltipPrototype(JassObjectId abilCode, JassInteger level);

        /// <summary>
        /// native BlzGetAbilityCooldown takes integer abilId, integer level returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetAbilityCooldownPrototype(JassInteger abilId, JassInteger level);

        /// <summary>
        /// native BlzGetAbilityExtendedTooltip takes integer abilCode, integer level returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetAbilityExtendedTooltipPrototype(JassObjectId abilCode, JassInteger level);

        /// <summary>
        /// native BlzGetAbilityIcon takes integer abilCode returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetAbilityIconPrototype(JassObjectId abilCode);

        /// <summary>
        /// native BlzGetAbilityManaCost takes integer abilId, integer level returns integer
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetAbilityManaCostPrototype(JassInteger abilId, JassInteger level);

        /// <summary>
        /// native BlzGetAbilityPosX takes integer abilCode returns integer
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetAbilityPosXPrototype(JassObjectId abilCode);

        /// <summary>
        /// native BlzGetAbilityPosY takes integer abilCode returns integer
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger BlzGetAbilityPosYPrototype(JassObjectId abilCode);

        /// <summary>
        /// native BlzGetAbilityResearchExtendedTooltip takes integer abilCode, integer level returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetAbilityResearchExtendedTooltipPrototype(JassObjectId abilCode, JassInteger level);

        /// <summary>
        /// native BlzGetAbilityResearchTooltip takes integer abilCode, integer level returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetAbilityResearchTooltipPrototype(JassObjectId abilCode, JassInteger level);

        /// <summary>
        /// native BlzGetAbilityTooltip takes integer abilCode, integer level returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetAbilityTooltipPrototype(JassObjectId abilCode, JassInteger level);

        /// <summary>
        /// native BlzGetItemDescription takes item whichItem returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetItemDescriptionPrototype(JassItem whichItem);

        /// <summary>
        /// native BlzGetItemExtendedTooltip takes item whichItem returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetItemExtendedTooltipPrototype(JassItem whichItem);

        /// <summary>
        /// native BlzGetItemIconPath takes item whichItem returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetItemIconPathPrototype(JassItem whichItem);

        /// <summary>
        /// native BlzGetItemTooltip takes item whichItem returns string
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet BlzGetItemTooltipPrototype(JassItem whichItem);

        /// <summary>
        /// native BlzGetLocalSpecialEffectX takes effect whichEffect returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetLocalSpecialEffectXPrototype(JassEffect whichEffect);

        /// <summary>
        /// native BlzGetLocalSpecialEffectY takes effect whichEffect returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetLocalSpecialEffectYPrototype(JassEffect whichEffect);

        /// <summary>
        /// native BlzGetLocalSpecialEffectZ takes effect whichEffect returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetLocalSpecialEffectZPrototype(JassEffect whichEffect);

        /// <summary>
        /// native BlzGetLocalUnitZ takes unit whichUnit returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetLocalUnitZPrototype(JassUnit whichUnit);

        /// <summary>
        /// native BlzGetTriggerPlayerMouseButton takes nothing returns mousebuttontype
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassMouseButtonType BlzGetTriggerPlayerMouseButtonPrototype();

        /// <summary>
        /// native BlzGetTriggerPlayerMousePosition takes nothing returns location
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLocation BlzGetTriggerPlayerMousePositionPrototype();

        /// <summary>
        /// native BlzGetTriggerPlayerMouseX takes nothing returns real
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet BlzGetTriggerPlayerMouseXPrototype();
    }
}
