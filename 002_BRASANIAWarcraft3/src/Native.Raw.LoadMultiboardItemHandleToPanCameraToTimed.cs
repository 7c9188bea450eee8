using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
    public static partial class Raw
    {
        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassMultiboardItem LoadMultiboardItemHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassPlayer LoadPlayerHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassQuest LoadQuestHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassQuestItem LoadQuestItemHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRealRet LoadRealPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRect LoadRectHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassRegion LoadRegionHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassSound LoadSoundHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet LoadStrPrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTextTag LoadTextTagHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTimerDialog LoadTimerDialogHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTimer LoadTimerHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTrackable LoadTrackableHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTriggerAction LoadTriggerActionHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTriggerCondition LoadTriggerConditionHandlePrototype(JassHashTable table,
            JassInteger parentKey, JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassEvent LoadTriggerEventHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassTrigger LoadTriggerHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUberSplat LoadUbersplatHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnit LoadUnitHandlePrototype(JassHashTable table, JassInteger parentKey, JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassUnitPool LoadUnitPoolHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="table">Unmanaged type: <c>hashtable</c></param>
        /// <param name="parentKey">Unmanaged type: <c>integer</c></param>
        /// <param name="childKey">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassWidget LoadWidgetHandlePrototype(JassHashTable table, JassInteger parentKey,
            JassInteger childKey);

        /// <param name="x">Unmanaged type: <c>real</c></param>
        /// <param name="y">Unmanaged type: <c>real</c></param>
        /// <returns>Unmanaged type: <c>location</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassLocation LocationPrototype(JassRealArg x, JassRealArg y);

        /// <param name="whichBolt">Unmanaged type: <c>lightning</c></param>
        /// <param name="checkVisibility">Unmanaged type: <c>boolean</c></param>
        /// <param name="x1">Unmanaged type: <c>real</c></param>
        /// <param name="y1">Unmanaged type: <c>real</c></param>
        /// <param name="z1">Unmanaged type: <c>real</c></param>
        /// <param name="x2">Unmanaged type: <c>real</c></param>
        /// <param name="y2">Unmanaged type: <c>real</c></param>
        /// <param name="z2">Unmanaged type: <c>real</c></param>
        /// <returns>Unmanaged type: <c>boolean</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean MoveLightningExPrototype(JassLightning whichBolt, JassBoolean checkVisibility,
            JassRealArg x1, JassRealArg y1, JassRealArg z1, JassRealArg x2, JassRealArg y2, JassRealArg z2);

        /// <param name="whichBolt">Unmanaged type: <c>lightning</c></param>
        /// <param name="checkVisibility">Unmanaged type: <c>boolean</c></param>
        /// <param name="x1">Unmanaged type: <c>real</c></param>
        /// <param name="y1">Unmanaged type: <c>real</c></param>
        /// <param name="x2">Unmanaged type: <c>real</c></param>
        /// <param name="y2">Unmanaged type: <c>real</c></param>
        /// <returns>Unmanaged type: <c>boolean</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean MoveLightningPrototype(JassLightning whichBolt, JassBoolean checkVisibility,
            JassRealArg x1, JassRealArg y1, JassRealArg x2, JassRealArg y2);

        /// <param name="whichLocation">Unmanaged type: <c>location</c></param>
        /// <param name="newX">Unmanaged type: <c>real</c></param>
        /// <param name="newY">Unmanaged type: <c>real</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MoveLocationPrototype(JassLocation whichLocation, JassRealArg newX, JassRealArg newY);

        /// <param name="whichRect">Unmanaged type: <c>rect</c></param>
        /// <param name="newCenterLoc">Unmanaged type: <c>location</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MoveRectToLocPrototype(JassRect whichRect, JassLocation newCenterLoc);

        /// <param name="whichRect">Unmanaged type: <c>rect</c></param>
        /// <param name="newCenterX">Unmanaged type: <c>real</c></param>
        /// <param name="newCenterY">Unmanaged type: <c>real</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MoveRectToPrototype(JassRect whichRect, JassRealArg newCenterX, JassRealArg newCenterY);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardClearPrototype(JassMultiboard lb);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="show">Unmanaged type: <c>boolean</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardDisplayPrototype(JassMultiboard lb, JassBoolean show);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <returns>Unmanaged type: <c>integer</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger MultiboardGetColumnCountPrototype(JassMultiboard lb);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="row">Unmanaged type: <c>integer</c></param>
        /// <param name="column">Unmanaged type: <c>integer</c></param>
        /// <returns>Unmanaged type: <c>multiboarditem</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassMultiboardItem MultiboardGetItemPrototype(JassMultiboard lb, JassInteger row,
            JassInteger column);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <returns>Unmanaged type: <c>integer</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger MultiboardGetRowCountPrototype(JassMultiboard lb);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <returns>Unmanaged type: <c>string</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet MultiboardGetTitleTextPrototype(JassMultiboard lb);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="minimize">Unmanaged type: <c>boolean</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardMinimizePrototype(JassMultiboard lb, JassBoolean minimize);

        /// <param name="mbi">Unmanaged type: <c>multiboarditem</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardReleaseItemPrototype(JassMultiboardItem mbi);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="count">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetColumnCountPrototype(JassMultiboard lb, JassInteger count);

        /// <param name="mbi">Unmanaged type: <c>multiboarditem</c></param>
        /// <param name="iconFileName">Unmanaged type: <c>string</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemIconPrototype(JassMultiboardItem mbi, JassStringArg iconFileName);

        /// <param name="mbi">Unmanaged type: <c>multiboarditem</c></param>
        /// <param name="showValue">Unmanaged type: <c>boolean</c></param>
        /// <param name="showIcon">Unmanaged type: <c>boolean</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemStylePrototype(JassMultiboardItem mbi, JassBoolean showValue,
            JassBoolean showIcon);

        /// <param name="mbi">Unmanaged type: <c>multiboarditem</c></param>
        /// <param name="red">Unmanaged type: <c>integer</c></param>
        /// <param name="green">Unmanaged type: <c>integer</c></param>
        /// <param name="blue">Unmanaged type: <c>integer</c></param>
        /// <param name="alpha">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemValueColorPrototype(JassMultiboardItem mbi, JassInteger red,
            JassInteger green, JassInteger blue, JassInteger alpha);

        /// <param name="mbi">Unmanaged type: <c>multiboarditem</c></param>
        /// <param name="val">Unmanaged type: <c>string</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemValuePrototype(JassMultiboardItem mbi, JassStringArg val);

        /// <param name="mbi">Unmanaged type: <c>multiboarditem</c></param>
        /// <param name="width">Unmanaged type: <c>real</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemWidthPrototype(JassMultiboardItem mbi, JassRealArg width);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="iconPath">Unmanaged type: <c>string</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemsIconPrototype(JassMultiboard lb, JassStringArg iconPath);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="showValues">Unmanaged type: <c>boolean</c></param>
        /// <param name="showIcons">Unmanaged type: <c>boolean</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemsStylePrototype(JassMultiboard lb, JassBoolean showValues,
            JassBoolean showIcons);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="red">Unmanaged type: <c>integer</c></param>
        /// <param name="green">Unmanaged type: <c>integer</c></param>
        /// <param name="blue">Unmanaged type: <c>integer</c></param>
        /// <param name="alpha">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemsValueColorPrototype(JassMultiboard lb, JassInteger red,
            JassInteger green, JassInteger blue, JassInteger alpha);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="value">Unmanaged type: <c>string</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemsValuePrototype(JassMultiboard lb, JassStringArg value);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="width">Unmanaged type: <c>real</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetItemsWidthPrototype(JassMultiboard lb, JassRealArg width);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="count">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetRowCountPrototype(JassMultiboard lb, JassInteger count);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="red">Unmanaged type: <c>integer</c></param>
        /// <param name="green">Unmanaged type: <c>integer</c></param>
        /// <param name="blue">Unmanaged type: <c>integer</c></param>
        /// <param name="alpha">Unmanaged type: <c>integer</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetTitleTextColorPrototype(JassMultiboard lb, JassInteger red,
            JassInteger green, JassInteger blue, JassInteger alpha);

        /// <param name="lb">Unmanaged type: <c>multiboard</c></param>
        /// <param name="label">Unmanaged type: <c>string</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSetTitleTextPrototype(JassMultiboard lb, JassStringArg label);

        /// <param name="flag">Unmanaged type: <c>boolean</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void MultiboardSuppressDisplayPrototype(JassBoolean flag);

        /// <param name="environmentName">Unmanaged type: <c>string</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void NewSoundEnvironmentPrototype(JassStringArg environmentName);

        /// <param name="operand">Unmanaged type: <c>boolexpr</c></param>
        /// <returns>Unmanaged type: <c>boolexpr</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBooleanExpression NotPrototype(JassBooleanExpression operand);

        /// <param name="operandA">Unmanaged type: <c>boolexpr</c></param>
        /// <param name="operandB">Unmanaged type: <c>boolexpr</c></param>
        /// <returns>Unmanaged type: <c>boolexpr</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBooleanExpression OrPrototype(JassBooleanExpression operandA, JassBooleanExpression operandB);

        /// <param name="orderId">Unmanaged type: <c>integer</c></param>
        /// <returns>Unmanaged type: <c>string</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassStringRet OrderId2StringPrototype(JassInteger orderId);

        /// <param name="orderIdString">Unmanaged type: <c>string</c></param>
        /// <returns>Unmanaged type: <c>integer</c></returns>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassInteger OrderIdPrototype(JassStringArg orderIdString);

        /// <param name="x">Unmanaged type: <c>real</c></param>
        /// <param name="y">Unmanaged type: <c>real</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PanCameraToPrototype(JassRealArg x, JassRealArg y);

        /// <param name="x">Unmanaged type: <c>real</c></param>
        /// <param name="y">Unmanaged type: <c>real</c></param>
        /// <param name="duration">Unmanaged type: <c>real</c></param>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void PanCameraToTimedPrototype(JassRealArg x, JassRealArg y, JassRealArg duration);
    }
}
