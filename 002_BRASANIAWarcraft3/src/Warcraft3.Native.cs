/*
 * Declares delegate types for native Warcraft III JASS functions, from SetUnitOwner through
 * TimerDialogSetRealTimeRemaining, inside the partial Raw class nested in the partial Native
 * class. Each delegate carries two attributes that both name cdecl. Reloaded.Hooks' Function
 * attribute is read by that library when it hooks or wraps a function at an address.
 * UnmanagedFunctionPointer is read by the .NET marshaller when it converts between a delegate and
 * a native function pointer. The file only declares types: it holds no state and calls nothing.
 * Parameters are wrapper structs from the Jass namespaces, so each signature's argument count,
 * order and types must match the native, or every argument the native reads shifts.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;
using PatcherCallingConvention = Reloaded.Hooks.Definitions.X86.CallingConventions;

namespace BRASANIA.Warcraft3
{
    
    public static partial class Native
    {
        public static partial class Raw
        {
            /// <summary>
            /// Under cdecl the arguments are pushed right to left and the caller pops them after
            /// the call. This delegate must therefore list exactly three arguments: unit, player,
            /// then the colour flag. Adding, dropping or reordering one changes where the native
            /// finds each value on the stack.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitOwnerPrototype(JassUnit whichUnit, JassPlayer whichPlayer, JassBoolean changeColor);
            
            /// <summary>
            /// JassBoolean is used in both directions, as a parameter here and as the return type
            /// of StoreString and StoreUnit further down. Reals and strings, by contrast, have
            /// separate Arg and Ret types.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitPathingPrototype(JassUnit whichUnit, JassBoolean flag);
            
            /// <summary>
            /// This overload-like pair differs only in how the target is given. SetUnitPositionLoc
            /// takes a single location handle. SetUnitPosition, below, takes the coordinates as two
            /// separate real arguments.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitPositionLocPrototype(JassUnit whichUnit, JassLocation whichLocation);
            
            /// <summary>
            /// x comes before y. Swapping them in a call still matches the signature, so it
            /// compiles and moves the unit to the mirrored point instead of failing.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitPositionPrototype(JassUnit whichUnit, JassRealArg newX, JassRealArg newY);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitPropWindowPrototype(JassUnit whichUnit, JassRealArg newPropWindowAngle);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitRescuablePrototype(JassUnit whichUnit, JassPlayer byWhichPlayer, JassBoolean flag);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitRescueRangePrototype(JassUnit whichUnit, JassRealArg range);
            
            /// <summary>
            /// Takes four arguments: the unit, then one JassRealArg scale per axis in x, y, z
            /// order.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitScalePrototype(JassUnit whichUnit, JassRealArg scaleX, JassRealArg scaleY, JassRealArg scaleZ);
            
            /// <summary>
            /// The state to change is chosen by a JassUnitState value from the Jass enums namespace
            /// rather than by a plain integer. The new value follows as a real.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitStatePrototype(JassUnit whichUnit, JassUnitState whichUnitState, JassRealArg newVal);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitTimeScalePrototype(JassUnit whichUnit, JassRealArg timeScale);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitTurnSpeedPrototype(JassUnit whichUnit, JassRealArg newTurnSpeed);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitTypeSlotsPrototype(JassUnit whichUnit, JassInteger slots);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitUseFoodPrototype(JassUnit whichUnit, JassBoolean useFood);
            
            /// <summary>
            /// The user data value is a plain JassInteger, stored against the unit the delegate
            /// receives first.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitUserDataPrototype(JassUnit whichUnit, JassInteger data);
            
            /// <summary>
            /// After the unit come four JassInteger colour components in red, green, blue, alpha
            /// order, five arguments in total.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitVertexColorPrototype(JassUnit whichUnit, JassInteger red, JassInteger green, JassInteger blue, JassInteger alpha);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitXPrototype(JassUnit whichUnit, JassRealArg newX);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetUnitYPrototype(JassUnit whichUnit, JassRealArg newY);
            
            /// <summary>
            /// The declaration is split across two lines, but the components keep the same red,
            /// green, blue, alpha order as SetUnitVertexColor, just without a unit.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetWaterBaseColorPrototype(JassInteger red, JassInteger green, JassInteger blue,
                JassInteger alpha);

            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetWaterDeformsPrototype(JassBoolean val);
            
            /// <summary>
            /// Takes JassWidget rather than JassUnit, so the argument is the general widget handle
            /// type.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SetWidgetLifePrototype(JassWidget whichWidget, JassRealArg newLife);
            
            /// <summary>
            /// Destructables, images, ubersplats and units each have their own Show delegate. They
            /// all share a handle-then-flag shape, but each one uses a distinct handle struct.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void ShowDestructablePrototype(JassDestructable d, JassBoolean flag);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void ShowImagePrototype(JassImage whichImage, JassBoolean flag);
            
            /// <summary>
            /// The first argument is the flag; the real fade duration comes second.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void ShowInterfacePrototype(JassBoolean flag, JassRealArg fadeDuration);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void ShowUbersplatPrototype(JassUberSplat whichSplat, JassBoolean flag);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void ShowUnitPrototype(JassUnit whichUnit, JassBoolean show);
            
            /// <summary>
            /// Sin, SquareRoot and Tan take a JassRealArg and return a JassRealRet. The same real
            /// quantity uses a different wrapper depending on direction, so the two types must not
            /// be swapped in a signature.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassRealRet SinPrototype(JassRealArg radians);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassRealRet SquareRootPrototype(JassRealArg x);
            
            /// <summary>
            /// StartCampaignAI and StartMeleeAI have identical parameter lists, a player and then a
            /// script string. C# delegate types are still distinct, so an instance of one cannot be
            /// assigned to the other.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StartCampaignAIPrototype(JassPlayer num, JassStringArg script);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StartMeleeAIPrototype(JassPlayer num, JassStringArg script);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StartSoundPrototype(JassSound soundHandle);
            
            /// <summary>
            /// StopCamera, SyncSelections and TerrainDeformStopAll take no arguments and return
            /// nothing, so under cdecl the caller has nothing to pop.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StopCameraPrototype();
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StopMusicPrototype(JassBoolean fadeOut);
            
            /// <summary>
            /// Three arguments: the sound handle, then two flags in killWhenDone, fadeOut order.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StopSoundPrototype(JassSound soundHandle, JassBoolean killWhenDone, JassBoolean fadeOut);
            
            /// <summary>
            /// Each game cache store takes the cache, a mission key, a key, and then the value.
            /// StoreBoolean, StoreInteger and StoreReal return nothing.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StoreBooleanPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key, JassBoolean value);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StoreIntegerPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key, JassInteger value);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void StoreRealPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key, JassRealArg value);
            
            /// <summary>
            /// Unlike the three stores above, StoreString and StoreUnit return a JassBoolean.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassBoolean StoreStringPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key, JassStringArg value);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassBoolean StoreUnitPrototype(JassGameCache cache, JassStringArg missionKey,
                JassStringArg key, JassUnit whichUnit);

            /// <summary>
            /// Returns its result through JassStringRet, while the source comes in as
            /// JassStringArg.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassStringRet StringCasePrototype(JassStringArg source, JassBoolean upper);
            
            /// <summary>
            /// StringHash and StringLength share a shape, one string in and a JassInteger out, but
            /// they remain separate delegate types.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassInteger StringHashPrototype(JassStringArg s);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassInteger StringLengthPrototype(JassStringArg s);
            
            /// <summary>
            /// The start and end positions are both JassInteger and follow the source string in
            /// that order.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassStringRet SubStringPrototype(JassStringArg source, JassInteger start, JassInteger end);

            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SuspendHeroXPPrototype(JassUnit whichHero, JassBoolean flag);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SuspendTimeOfDayPrototype(JassBoolean b);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SyncSelectionsPrototype();
            
            /// <summary>
            /// The SyncStored delegates mirror the Store delegates without the value argument:
            /// cache, mission key, key. None of them returns anything.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SyncStoredBooleanPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SyncStoredIntegerPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SyncStoredRealPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SyncStoredStringPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void SyncStoredUnitPrototype(JassGameCache cache, JassStringArg missionKey, JassStringArg key);
            
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassRealRet TanPrototype(JassRealArg radians);
            
            /// <summary>
            /// Returns a JassTerrainDeformation handle. Of its six arguments, duration is an
            /// integer and permanent is a boolean; the other four are reals.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassTerrainDeformation TerrainDeformCraterPrototype(JassRealArg x, JassRealArg y, JassRealArg radius, JassRealArg depth, JassInteger duration, JassBoolean permanent);
            
            /// <summary>
            /// Seven arguments. After the position and radius come a minDelta and maxDelta pair of
            /// reals, then two integers: duration and updateInterval.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassTerrainDeformation TerrainDeformRandomPrototype(JassRealArg x, JassRealArg y, JassRealArg radius, JassRealArg minDelta, JassRealArg maxDelta, JassInteger duration, JassInteger updateInterval);
            
            /// <summary>
            /// Ten arguments mixing reals, integers and a final boolean. The positions of count (an
            /// integer) and of spaceWaves and timeWaves (reals) must stay as declared, because
            /// types alternate along the list.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassTerrainDeformation TerrainDeformRipplePrototype(JassRealArg x, JassRealArg y, JassRealArg radius, JassRealArg depth, JassInteger duration, JassInteger count, JassRealArg spaceWaves, JassRealArg timeWaves, JassRealArg radiusStartPct, JassBoolean limitNeg);

            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void TerrainDeformStopAllPrototype();
            
            /// <summary>
            /// Takes a JassTerrainDeformation handle of the kind the TerrainDeform creators above
            /// return, plus an integer duration.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void TerrainDeformStopPrototype(JassTerrainDeformation deformation, JassInteger duration);
            
            /// <summary>
            /// Ten arguments: eight reals (position, direction, distance, speed, radius, depth)
            /// followed by two integers, trailTime and count.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate JassTerrainDeformation TerrainDeformWavePrototype(JassRealArg x, JassRealArg y, JassRealArg dirX, JassRealArg dirY, JassRealArg distance, JassRealArg speed, JassRealArg radius, JassRealArg depth, JassInteger trailTime, JassInteger count);

            /// <summary>
            /// Timer dialog natives take a JassTimerDialog first. The display flag follows here.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void TimerDialogDisplayPrototype(JassTimerDialog whichDialog, JassBoolean display);
            
            /// <summary>
            /// The remaining time is passed as a single JassRealArg after the dialog handle.
            /// </summary>
            [Function(PatcherCallingConvention.Cdecl)]
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            public unsafe delegate void TimerDialogSetRealTimeRemainingPrototype(JassTimerDialog whichDialog, JassRealArg timeRemaining);
        }
    }
}
