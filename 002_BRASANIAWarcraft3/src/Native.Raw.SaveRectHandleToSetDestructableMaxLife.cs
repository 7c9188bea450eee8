/*
 * Declares delegate types that give the exact native signatures of game script functions, so an
 * unmanaged function pointer can be bound to a typed C# delegate for calling or hooking. Each
 * delegate carries two cdecl attributes. The Reloaded.Hooks Function attribute drives that
 * library's hook and wrapper generation, and UnmanagedFunctionPointer drives the standard .NET
 * marshaller, so both paths agree on one stack layout. The first group describes natives that
 * return nothing, from hero skill selection through destructable max life. The second group
 * describes hashtable Save natives that take a table, two integer keys and one value, and return a
 * JassBoolean. Every type here is a stateless signature; the function address is supplied only
 * when a delegate instance is created from it.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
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
        ///     void SelectHeroSkill(
        ///         unit whichHero,
        ///         integer abilcode
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SelectHeroSkillPrototype(
            JassUnit whichHero,
            JassObjectId abilcode);

        /// <summary>
        ///     void SelectUnit(
        ///         unit whichUnit,
        ///         boolean flag
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SelectUnitPrototype(
            JassUnit whichUnit,
            JassBoolean flag);

        /// <summary>
        ///     void SetAllItemTypeSlots(
        ///         integer slots
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetAllItemTypeSlotsPrototype(
            JassInteger slots);

        /// <summary>
        ///     void SetAllUnitTypeSlots(
        ///         integer slots
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetAllUnitTypeSlotsPrototype(
            JassInteger slots);

        /// <summary>
        ///     void SetAllyColorFilterState(
        ///         integer state
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetAllyColorFilterStatePrototype(
            JassInteger state);

        /// <summary>
        ///     void SetAltMinimapIcon(string iconPath);
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetAltMinimapIconPrototype(JassStringArg iconPath);

        /// <summary>
        ///     void SetBlightLoc(
        ///         player whichPlayer,
        ///         location whichLocation,
        ///         real radius,
        ///         boolean addBlight
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetBlightLocPrototype(
            JassPlayer whichPlayer,
            JassLocation whichLocation,
            JassRealArg radius,
            JassBoolean addBlight);

        /// <summary>
        ///     void SetBlightPoint(
        ///         player whichPlayer,
        ///         real x,
        ///         real y,
        ///         boolean addBlight
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetBlightPointPrototype(
            JassPlayer whichPlayer,
            JassRealArg x,
            JassRealArg y,
            JassBoolean addBlight);

        /// <summary>
        ///     void SetBlight(
        ///         player whichPlayer,
        ///         real x,
        ///         real y,
        ///         real radius,
        ///         boolean addBlight
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetBlightPrototype(
            JassPlayer whichPlayer,
            JassRealArg x,
            JassRealArg y,
            JassRealArg radius,
            JassBoolean addBlight);

        /// <summary>
        ///     void SetBlightRect(
        ///         player whichPlayer,
        ///         rect r,
        ///         boolean addBlight
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetBlightRectPrototype(
            JassPlayer whichPlayer,
            JassRect r,
            JassBoolean addBlight);

        /// <summary>
        ///     void SetCameraBounds(
        ///         real x1,
        ///         real y1,
        ///         real x2,
        ///         real y2,
        ///         real x3,
        ///         real y3,
        ///         real x4,
        ///         real y4
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCameraBoundsPrototype(
            JassRealArg x1,
            JassRealArg y1,
            JassRealArg x2,
            JassRealArg y2,
            JassRealArg x3,
            JassRealArg y3,
            JassRealArg x4,
            JassRealArg y4);

        /// <summary>
        ///     void SetCameraField(
        ///         camerafield whichField,
        ///         real value,
        ///         real duration
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCameraFieldPrototype(
            JassCameraField whichField,
            JassRealArg value,
            JassRealArg duration);

        /// <summary>
        ///     void SetCameraOrientController(
        ///         unit whichUnit,
        ///         real xoffset,
        ///         real yoffset
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCameraOrientControllerPrototype(
            JassUnit whichUnit,
            JassRealArg xoffset,
            JassRealArg yoffset);

        /// <summary>
        ///     void SetCameraPosition(
        ///         real x,
        ///         real y
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCameraPositionPrototype(
            JassRealArg x,
            JassRealArg y);

        /// <summary>
        ///     void SetCameraQuickPosition(
        ///         real x,
        ///         real y
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCameraQuickPositionPrototype(
            JassRealArg x,
            JassRealArg y);

        /// <summary>
        ///     void SetCameraRotateMode(
        ///         real x,
        ///         real y,
        ///         real radiansToSweep,
        ///         real duration
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCameraRotateModePrototype(
            JassRealArg x,
            JassRealArg y,
            JassRealArg radiansToSweep,
            JassRealArg duration);

        /// <summary>
        ///     void SetCameraTargetController(
        ///         unit whichUnit,
        ///         real xoffset,
        ///         real yoffset,
        ///         boolean inheritOrientation
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCameraTargetControllerPrototype(
            JassUnit whichUnit,
            JassRealArg xoffset,
            JassRealArg yoffset,
            JassBoolean inheritOrientation);

        /// <summary>
        ///     void SetCampaignAvailable(
        ///         integer campaignNumber,
        ///         boolean available
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCampaignAvailablePrototype(
            JassInteger campaignNumber,
            JassBoolean available);

        /// <summary>
        ///     void SetCampaignMenuRace(
        ///         race r
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCampaignMenuRacePrototype(
            JassRace r);

        /// <summary>
        ///     void SetCampaignMenuRaceEx(
        ///         integer campaignIndex
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCampaignMenuRaceExPrototype(
            JassInteger campaignIndex);

        /// <summary>
        ///     void SetCineFilterBlendMode(
        ///         blendmode whichMode
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCineFilterBlendModePrototype(
            JassBlendMode whichMode);

        /// <summary>
        ///     void SetCineFilterDuration(
        ///         real duration
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCineFilterDurationPrototype(
            JassRealArg duration);

        /// <summary>
        ///     void SetCineFilterEndColor(
        ///         integer red,
        ///         integer green,
        ///         integer blue,
        ///         integer alpha
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCineFilterEndColorPrototype(
            JassInteger red,
            JassInteger green,
            JassInteger blue,
            JassInteger alpha);

        /// <summary>
        ///     void SetCineFilterEndUV(
        ///         real minu,
        ///         real minv,
        ///         real maxu,
        ///         real maxv
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCineFilterEndUVPrototype(
            JassRealArg minu,
            JassRealArg minv,
            JassRealArg maxu,
            JassRealArg maxv);

        /// <summary>
        ///     void SetCineFilterStartColor(
        ///         integer red,
        ///         integer green,
        ///         integer blue,
        ///         integer alpha
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCineFilterStartColorPrototype(
            JassInteger red,
            JassInteger green,
            JassInteger blue,
            JassInteger alpha);

        /// <summary>
        ///     void SetCineFilterStartUV(
        ///         real minu,
        ///         real minv,
        ///         real maxu,
        ///         real maxv
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCineFilterStartUVPrototype(
            JassRealArg minu,
            JassRealArg minv,
            JassRealArg maxu,
            JassRealArg maxv);

        /// <summary>
        ///     void SetCineFilterTexMapFlags(
        ///         texmapflags whichFlags
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCineFilterTexMapFlagsPrototype(
            JassTextureMapFlags whichFlags);

        /// <summary>
        ///     void SetCineFilterTexture(
        ///         string filename
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCineFilterTexturePrototype(
            JassStringArg filename);

        /// <summary>
        ///     void SetCinematicCamera(
        ///         string cameraModelFile
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCinematicCameraPrototype(
            JassStringArg cameraModelFile);

        /// <summary>
        ///     void SetCinematicScene(
        ///         integer portraitUnitId,
        ///         playercolor color,
        ///         string speakerTitle,
        ///         string text,
        ///         real sceneDuration,
        ///         real voiceoverDuration
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCinematicScenePrototype(
            JassInteger portraitUnitId,
            JassPlayerColor color,
            JassStringArg speakerTitle,
            JassStringArg text,
            JassRealArg sceneDuration,
            JassRealArg voiceoverDuration);

        /// <summary>
        ///     void SetCreatureDensity(
        ///         mapdensity whichdensity
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCreatureDensityPrototype(
            JassMapDensity whichdensity);

        /// <summary>
        ///     void SetCreepCampFilterState(
        ///         boolean state
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCreepCampFilterStatePrototype(
            JassBoolean state);

        /// <summary>
        ///     void SetCustomCampaignButtonVisible(
        ///         integer whichButton,
        ///         boolean visible
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetCustomCampaignButtonVisiblePrototype(
            JassInteger whichButton,
            JassBoolean visible);

        /// <summary>
        ///     void SetDayNightModels(
        ///         string terrainDNCFile,
        ///         string unitDNCFile
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetDayNightModelsPrototype(
            JassStringArg terrainDNCFile,
            JassStringArg unitDNCFile);

        /// <summary>
        ///     void SetDefaultDifficulty(
        ///         gamedifficulty g
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetDefaultDifficultyPrototype(
            JassGameDifficulty g);

        /// <summary>
        ///     void SetDestructableAnimation(
        ///         destructable d,
        ///         string whichAnimation
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetDestructableAnimationPrototype(
            JassDestructable d,
            JassStringArg whichAnimation);

        /// <summary>
        ///     void SetDestructableAnimationSpeed(
        ///         destructable d,
        ///         real speedFactor
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetDestructableAnimationSpeedPrototype(
            JassDestructable d,
            JassRealArg speedFactor);

        /// <summary>
        ///     void SetDestructableInvulnerable(
        ///         destructable d,
        ///         boolean flag
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetDestructableInvulnerablePrototype(
            JassDestructable d,
            JassBoolean flag);

        /// <summary>
        ///     void SetDestructableLife(
        ///         destructable d,
        ///         real life
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetDestructableLifePrototype(
            JassDestructable d,
            JassRealArg life);

        /// <summary>
        ///     void SetDestructableMaxLife(
        ///         destructable d,
        ///         real max
        ///         );
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SetDestructableMaxLifePrototype(
            JassDestructable d,
            JassRealArg max);

        /// <summary>
        /// Signature of the native that stores a rect handle in the hashtable slot addressed by the
        /// pair (parentKey, childKey) and reports the outcome as a JassBoolean. The four parameters
        /// must stay in this order. Under cdecl the caller pushes the arguments right to left and
        /// removes them itself afterwards, so swapping any two would feed each value into the wrong
        /// native argument without any error at the call site.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveRectHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassRect whichRect);

        /// <summary>
        /// Stores a region handle under two integer keys. As an example, saving region A with
        /// parentKey 7 and childKey 1 and then saving region B with the same two keys leaves B in
        /// that slot. A call with parentKey 7 and childKey 2 addresses a separate slot, so the
        /// parent key groups entries and the child key picks one entry within the group.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveRegionHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassRegion whichRegion);

        /// <summary>
        /// Has the same shape as the other handle savers; only the type of the fourth parameter
        /// differs. Because JassSound is its own C# type, the compiler rejects passing, for
        /// example, a JassUnit here. That catches a wrong handle kind at build time rather than
        /// inside native code.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveSoundHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassSound whichSound);

        /// <summary>
        /// Takes a JassStringArg value instead of a handle, so the string is marshalled in the
        /// argument form used for string parameters throughout these prototypes. In the script
        /// hashtable, strings live in a separate value kind from handles. A string saved at a key
        /// pair therefore does not replace a handle saved at the same pair, and the reverse also
        /// holds.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveStrPrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassStringArg value);

        /// <summary>
        /// Saves a text tag handle. All handle kinds share one handle slot per key pair in the
        /// script hashtable. Saving a text tag at parentKey 3 and childKey 4 therefore replaces a
        /// timer or unit previously saved at 3 and 4, and code that later loads the old kind from
        /// that pair no longer gets it back.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveTextTagHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassTextTag whichTexttag);

        /// <summary>
        /// Saves a timer dialog handle. When an instance of this delegate is used as a hook target,
        /// it must stay referenced for as long as native code can call it. The garbage collector
        /// does not track the unmanaged pointer handed out for a delegate, so a collected instance
        /// leaves the native side calling freed code.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveTimerDialogHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassTimerDialog whichTimerdialog);

        /// <summary>
        /// Saves a timer handle. Both attributes must name cdecl to match the native. If either
        /// said stdcall, the generated wrapper or marshalled thunk would expect the callee to pop
        /// the arguments while the caller also pops them, and the stack would be unbalanced after
        /// every call.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveTimerHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassTimer whichTimer);

        /// <summary>
        /// Saves a trackable handle. Every Save prototype here uses the same parameter order:
        /// table, parentKey, childKey, value. Code that switches between handle kinds changes only
        /// the delegate type and the last argument, and the key arguments keep their positions.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveTrackableHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassTrackable whichTrackable);

        /// <summary>
        /// Saves a trigger action handle under the key pair. The result comes back as a JassBoolean
        /// rather than a C# bool, so callers test it through that type instead of assuming the
        /// marshaller converted it.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveTriggerActionHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassTriggerAction whichTriggeraction);

        /// <summary>
        /// Saves a trigger condition handle. The value parameter is typed JassTriggerCondition
        /// rather than a generic handle, so the native is only reachable through this delegate with
        /// a value of that exact wrapper type.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveTriggerConditionHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassTriggerCondition whichTriggercondition);

        /// <summary>
        /// Although the native is named for trigger events, its value parameter is typed JassEvent,
        /// which matches the script type event. A maintainer looking for a trigger-event wrapper
        /// type should use JassEvent here.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveTriggerEventHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassEvent whichEvent);

        /// <summary>
        /// Saves a trigger handle. Like every Save prototype here, this delegate lists the table
        /// first. Passing a different hashtable with the same two keys reaches an unrelated slot,
        /// because each key pair is scoped to its table.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveTriggerHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassTrigger whichTrigger);

        /// <summary>
        /// Saves an ubersplat handle, typed JassUberSplat to keep it apart from the other handle
        /// kinds at compile time. It still occupies the same shared handle slot for its key pair as
        /// any other handle would.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveUbersplatHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassUberSplat whichUbersplat);

        /// <summary>
        /// Saves a unit handle under parentKey and childKey. Saving the same unit at two different
        /// key pairs produces two entries. Overwriting one of them leaves the other in place,
        /// because each slot is addressed only by its own pair.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveUnitHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassUnit whichUnit);

        /// <summary>
        /// Saves a unit pool handle. The four-argument, boolean-returning shape matches the other
        /// handle savers, so the same cdecl wrapper handling applies to it without special cases.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveUnitPoolHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassUnitPool whichUnitpool);

        /// <summary>
        /// Saves a widget handle through the general widget-typed variant. The parameter type is
        /// JassWidget, so the value must already be held as that wrapper type when the call is
        /// made.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate JassBoolean SaveWidgetHandlePrototype(
            JassHashTable table,
            JassInteger parentKey,
            JassInteger childKey,
            JassWidget whichWidget);
    }
}
