using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Warcraft3;

/// <summary>
/// A unit: a widget, so its own fields follow CWidget's. Methods must be called through a pointer
/// to the game's unit.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CUnit
{
    [FieldOffset(0x20)]
    public UnitFlags1 Flags1; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// Id of the owning player (0 to 27).
    /// </summary>
    [FieldOffset(0x24)]
    public int OwnerId; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// Resolves to the first node of the unit's ability list.
    /// </summary>
    [FieldOffset(0x28)]
    public Key<CUnitRefList> AbilitiesKey; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// Fields that UnitFields reaches for the unit field natives. Name is a C string in Storm
    /// memory.
    /// </summary>
    [FieldOffset(0x30)]
    public int HideMinimapDisplay; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x34)]
    public int Level; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x38)]
    public float HitPointsRegenerationRate; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x40)]
    public nint Name; // Not in the first commit: the stand-in game serves this value.

    /// <summary>
    /// The unit's first and second attack; 0x18 bytes each leaves room for UnitWeapon in a 64-bit
    /// process.
    /// </summary>
    [FieldOffset(0x48)]
    public UnitWeapon Weapon0; // Not in the first commit: the stand-in game serves this value.

    [FieldOffset(0x60)]
    public UnitWeapon Weapon1; // Not in the first commit: the stand-in game serves this value.

    public static class Addresses
    {
        public static readonly nint CUnit__GetAbilityById = Module.ToModule(0x1200700); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CUnit__DispatchUnitEvent = Module.ToModule(0x1200710); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// Null when the unit has no ability with that id. a3 to a6 are lookup flags that the first
        /// commit does not describe.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate CAbility* CUnit__GetAbilityByIdPrototype(CUnit* unit, ObjectId abilityId, int a3, int a4, int a5, int a6);

        public static readonly CUnit__GetAbilityByIdPrototype CUnit__GetAbilityById =
            Marshal.GetDelegateForFunctionPointer<CUnit__GetAbilityByIdPrototype>(Addresses.CUnit__GetAbilityById);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate void CUnit__DispatchUnitEventPrototype(CUnit* unit, int eventId);

        public static readonly CUnit__DispatchUnitEventPrototype CUnit__DispatchUnitEvent =
            Marshal.GetDelegateForFunctionPointer<CUnit__DispatchUnitEventPrototype>(Addresses.CUnit__DispatchUnitEvent);
    }

    /// <summary>
    /// Null when the handle is not a unit.
    /// </summary>
    public static CUnit* FromHandle(JassUnit unit)
    {
        return (CUnit*)War3.GetUnitFromHandle((int)unit.Handle);
    }

    public CAbility* GetAbilityById(ObjectId abilityId, int a3, int a4, int a5, int a6)
    {
        fixed (CUnit* thisPtr = &this)
        {
            return Raw.CUnit__GetAbilityById(thisPtr, abilityId, a3, a4, a5, a6);
        }
    }

    public int GetOwnerId() => OwnerId;

    /// <summary>
    /// Weapon index 0 is the first attack, 1 the second; null for any other index.
    /// </summary>
    public UnitWeapon* GetWeapon(int index)
    {
        fixed (CUnit* thisPtr = &this)
        {
            return index switch
            {
                0 => &thisPtr->Weapon0, // Not in the first commit: the stand-in game serves this value.
                1 => &thisPtr->Weapon1,
                _ => null,
            };
        }
    }

    public void DispatchUnitEvent(int eventId)
    {
        fixed (CUnit* thisPtr = &this)
        {
            Raw.CUnit__DispatchUnitEvent(thisPtr, eventId);
        }
    }
}
