/*
 * Lets scripts read and write unit fields and per-weapon unit fields, as natives in the "Ce"
 * group. When the native manager raises BindNatives, the constructor binds each method under a
 * name and a JASS type signature. It also binds four integer-to-handle casts, which let a script
 * turn a number into a weapon field handle. Each getter and setter first resolves the unit handle
 * to a CUnit pointer and then looks the field id up in the UnitFields or UnitHandleFields tables.
 * Those tables give either the field's address in memory or a function that reads or writes it. A
 * missing unit, unknown field or unknown weapon index is logged, and the call returns false, zero
 * or a null string.
 */
using System;
using Serilog;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;
using WC3 = BRASANIA.Warcraft3;

namespace BRASANIA.Natives.Ce;

using System.Runtime.InteropServices;

internal partial class InstanceUnit
{
    public InstanceUnit(INativeManager nativeManager)
    {
        // The natives are bound only when BindNatives is raised. In each signature the argument
        // types sit inside the parentheses and the return type follows them. An H type is a handle
        // named up to its semicolon, and I, R, S and B are integer, real, string and boolean.
        nativeManager.BindNatives += binder =>
        {
            binder.BindNative<GetUnitBooleanFieldPrototype>(
                GetUnitBooleanField,
                "Ce",
                "GetUnitBooleanField",
                "(Hunit;Hunitbooleanfield;)B");

            binder.BindNative<GetUnitIntegerFieldPrototype>(
                GetUnitIntegerField,
                "Ce",
                "GetUnitIntegerField",
                "(Hunit;Hunitintegerfield;)I");

            binder.BindNative<GetUnitRealFieldPrototype>(
                GetUnitRealField,
                "Ce",
                "GetUnitRealField",
                "(Hunit;Hunitrealfield;)R");

            binder.BindNative<GetUnitStringFieldPrototype>(
                GetUnitStringField,
                "Ce",
                "GetUnitStringField",
                "(Hunit;Hunitstringfield;)S");

            // The boolean setters declare a B argument in the signature but receive it as
            // JassInteger. Every setter returns B to report whether the write took place.
            binder.BindNative<SetUnitBooleanFieldPrototype>(
                SetUnitBooleanField,
                "Ce",
                "SetUnitBooleanField",
                "(Hunit;Hunitbooleanfield;B)B");

            binder.BindNative<SetUnitIntegerFieldPrototype>(
                SetUnitIntegerField,
                "Ce",
                "SetUnitIntegerField",
                "(Hunit;Hunitintegerfield;I)B");

            binder.BindNative<SetUnitRealFieldPrototype>(
                SetUnitRealField,
                "Ce",
                "SetUnitRealField",
                "(Hunit;Hunitrealfield;R)B");

            binder.BindNative<SetUnitStringFieldPrototype>(
                SetUnitStringField,
                "Ce",
                "SetUnitStringField",
                "(Hunit;Hunitstringfield;S)B");

            // All four Convert natives share TypeCast, so the integer a script passes becomes the
            // handle value unchanged. A weapon field handle is therefore just the field id number
            // that the weapon getters and setters look up later.
            binder.BindNative<TypeCastPrototype>(
                TypeCast,
                "Ce",
                "ConvertUnitWeaponBooleanField",
                "(I)Hunitweaponbooleanfield;");

            binder.BindNative<TypeCastPrototype>(
                TypeCast,
                "Ce",
                "ConvertUnitWeaponIntegerField",
                "(I)Hunitweaponintegerfield;");

            binder.BindNative<TypeCastPrototype>(
                TypeCast,
                "Ce",
                "ConvertUnitWeaponRealField",
                "(I)Hunitweaponrealfield;");

            binder.BindNative<TypeCastPrototype>(
                TypeCast,
                "Ce",
                "ConvertUnitWeaponStringField",
                "(I)Hunitweaponstringfield;");

            // Weapon natives take the unit, then the weapon index, then the field, which matches
            // the order of the delegate parameters below.
            binder.BindNative<GetUnitWeaponBooleanFieldPrototype>(
                GetUnitWeaponBooleanField,
                "Ce",
                "GetUnitWeaponBooleanField",
                "(Hunit;IHunitweaponbooleanfield;)B");

            binder.BindNative<GetUnitWeaponIntegerFieldPrototype>(
                GetUnitWeaponIntegerField,
                "Ce",
                "GetUnitWeaponIntegerField",
                "(Hunit;IHunitweaponintegerfield;)I");

            binder.BindNative<GetUnitWeaponRealFieldPrototype>(
                GetUnitWeaponRealField,
                "Ce",
                "GetUnitWeaponRealField",
                "(Hunit;IHunitweaponrealfield;)R");

            binder.BindNative<GetUnitWeaponStringFieldPrototype>(
                GetUnitWeaponStringField,
                "Ce",
                "GetUnitWeaponStringField",
                "(Hunit;IHunitweaponstringfield;)S");

            binder.BindNative<SetUnitWeaponBooleanFieldPrototype>(
                SetUnitWeaponBooleanField,
                "Ce",
                "SetUnitWeaponBooleanField",
                "(Hunit;IHunitweaponbooleanfield;B)B");

            binder.BindNative<SetUnitWeaponIntegerFieldPrototype>(
                SetUnitWeaponIntegerField,
                "Ce",
                "SetUnitWeaponIntegerField",
                "(Hunit;IHunitweaponintegerfield;I)B");

            binder.BindNative<SetUnitWeaponRealFieldPrototype>(
                SetUnitWeaponRealField,
                "Ce",
                "SetUnitWeaponRealField",
                "(Hunit;IHunitweaponrealfield;R)B");

            binder.BindNative<SetUnitWeaponStringFieldPrototype>(
                SetUnitWeaponStringField,
                "Ce",
                "SetUnitWeaponStringField",
                "(Hunit;IHunitweaponstringfield;S)B");
        };
    }

    /// <summary>
    /// Shape for the Convert natives: one pointer-sized value in, and the same width out.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint TypeCastPrototype(nint handle);

    /// <summary>
    /// Returns its argument as is. No check is made here that the number is a known field id, so an
    /// unknown id shows up only as an "Unknown fieldId" error when a getter or setter uses it.
    /// </summary>
    private nint TypeCast(nint handle) => handle;

    #region Boolean

    /// <summary>
    /// The Cdecl attribute makes the function pointer marshalled for each prototype use the C
    /// calling convention.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean GetUnitBooleanFieldPrototype(JassUnit unitHandle, ObjectId fieldId);

    /// <summary>
    /// Reads a flag stored as a 32-bit int through the address that the Boolean table gives for
    /// this unit. Any nonzero value counts as true, so a stored 2 reads back as true.
    /// </summary>
    public unsafe JassBoolean GetUnitBooleanField(JassUnit unitHandle, ObjectId fieldId)
    {
        // A null pointer means the handle does not resolve to a unit. Returning early keeps the
        // field lookup from dereferencing it.
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitBooleanField))
                .Error("unit == null");
            return false;
        }

        // The table entry maps the unit's address to the field's address rather than holding a
        // value, and the cast to int* decides that four bytes are read.
        if (UnitFields.Boolean.TryGetValue(fieldId, out var getter))
        {
            return *(int*)getter((nint)unit) != 0;
        }

        Log.ForContext("SourceContext", nameof(GetUnitBooleanField))
            .Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean
        SetUnitBooleanFieldPrototype(JassUnit unitHandle, ObjectId fieldId, JassInteger value);

    /// <summary>
    /// Stores the script's integer as is, with no folding to 0 or 1. Writing 5 leaves 5 in memory,
    /// and GetUnitBooleanField then reads that back as true.
    /// </summary>
    public unsafe JassBoolean SetUnitBooleanField(JassUnit unitHandle, ObjectId fieldId, JassInteger value)
    {
        var unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(SetUnitBooleanField))
                .Error("unit == null");
            return false;
        }

        // The same Boolean table serves reads and writes, because its entries only compute where
        // the field lives.
        if (UnitFields.Boolean.TryGetValue(fieldId, out var setter))
        {
            *(int*)setter((nint)unit) = (int)value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetUnitBooleanField))
            .Error("Unknown fieldId");

        return false;
    }

    #endregion

    #region Integer

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int GetUnitIntegerFieldPrototype(JassUnit unitHandle, ObjectId fieldId);

    /// <summary>
    /// Tries three tables in a fixed order and returns from the first one that knows the field id.
    /// The order is a direct field address, then a read function on the unit pointer, then a read
    /// function on the JASS handle. If an id appeared in more than one table, the earlier table
    /// would decide the result.
    /// </summary>
    public unsafe int GetUnitIntegerField(JassUnit unitHandle, ObjectId fieldId)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitIntegerField))
                .Error("unit == null");

            return 0;
        }

        if (UnitFields.Integer.TryGetValue(fieldId, out var getter))
        {
            return *(int*)getter((nint)unit);
        }

        // Fields in this table are produced by a function from the unit pointer rather than read
        // from one address.
        if (UnitFields.IntegerGet.TryGetValue(fieldId, out var getter2))
        {
            return getter2((nint)unit);
        }

        // This table works from the JASS handle itself instead of the CUnit pointer.
        if (UnitHandleFields.IntegerGet.TryGetValue(fieldId, out var getter3))
        {
            return getter3(unitHandle);
        }

        Log.ForContext("SourceContext", nameof(GetUnitIntegerField))
            .Error("Unknown fieldId");

        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean
        SetUnitIntegerFieldPrototype(JassUnit unitHandle, ObjectId fieldId, JassInteger value);

    /// <summary>
    /// Writes go to the direct-address table first and then to the handle-based setter table. There
    /// is no step for UnitFields.IntegerGet. An id found only there can be read by
    /// GetUnitIntegerField, but setting it logs "Unknown fieldId" and returns false.
    /// </summary>
    public unsafe JassBoolean SetUnitIntegerField(JassUnit unitHandle, ObjectId fieldId, JassInteger value)
    {
        var unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(SetUnitIntegerField))
                .Error("unit == null");

            return false;
        }

        if (UnitFields.Integer.TryGetValue(fieldId, out var setter))
        {
            *(int*)setter((nint)unit) = (int)value;
            return true;
        }

        if (UnitHandleFields.IntegerSet.TryGetValue(fieldId, out var setter2))
        {
            // The handle-based setter returns nothing, so true here only means the field id was
            // known.
            setter2(unitHandle, (int)value);
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetUnitIntegerField))
            .Error("Unknown fieldId");

        return false;
    }

    #endregion

    #region Real

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassRealRet GetUnitRealFieldPrototype(JassUnit unitHandle, ObjectId fieldId);

    /// <summary>
    /// Reads a 32-bit float at the field's address and returns it as JassRealRet. The error paths
    /// also return 0, so a returned 0 on its own does not show whether the read succeeded.
    /// </summary>
    public unsafe JassRealRet GetUnitRealField(JassUnit unitHandle, ObjectId fieldId)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitRealField))
                .Error("unit == null");

            return 0;
        }

        if (UnitFields.Real.TryGetValue(fieldId, out var getter))
        {
            return *(float*)getter((nint)unit);
        }

        Log.ForContext("SourceContext", nameof(GetUnitRealField))
            .Error("Unknown fieldId");

        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean
        SetUnitRealFieldPrototype(JassUnit unitHandle, ObjectId fieldId, JassRealArg value);

    /// <summary>
    /// The JassRealArg is converted to float on assignment, and the four bytes are overwritten in
    /// place. Only ids in the Real table are writable here.
    /// </summary>
    public unsafe JassBoolean SetUnitRealField(JassUnit unitHandle, ObjectId fieldId, JassRealArg value)
    {
        var unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(SetUnitRealField))
                .Error("unit == null");

            return false;
        }

        if (UnitFields.Real.TryGetValue(fieldId, out var setter))
        {
            *(float*)setter((nint)unit) = value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetUnitRealField))
            .Error("Unknown fieldId");

        return false;
    }

    #endregion

    #region String

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassStringRet GetUnitStringFieldPrototype(JassUnit unitHandle, ObjectId fieldId);

    /// <summary>
    /// The field holds a pointer to a game string. That pointer is loaded first, and
    /// Memory.ReadString turns the text it points to into the returned JASS string.
    /// </summary>
    public unsafe JassStringRet GetUnitStringField(JassUnit unitHandle, ObjectId fieldId)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitStringField))
                .Error("unit == null");

            return JassStringRet.Null;
        }

        if (UnitFields.String.TryGetValue(fieldId, out var getter))
        {
            return Memory.ReadString(*(nint*)getter((nint)unit));
        }

        Log.ForContext("SourceContext", nameof(GetUnitStringField))
            .Error("Unknown fieldId");

        return JassStringRet.Null;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean
        SetUnitStringFieldPrototype(JassUnit unitHandle, ObjectId fieldId, JassStringArg value);

    /// <summary>
    /// The game keeps the string, so it is copied into Storm memory; the string it replaces is left
    /// to its owner.
    /// </summary>
    public unsafe JassBoolean SetUnitStringField(JassUnit unitHandle, ObjectId fieldId, JassStringArg value)
    {
        var unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(SetUnitStringField))
                .Error("unit == null");

            return false;
        }

        // If value.ToString() gives null, an empty string is used instead. A known field is
        // therefore given a new StormString handle rather than a null pointer.
        if (UnitFields.String.TryGetValue(fieldId, out var setter))
        {
            *(nint*)setter((nint)unit) = new StormString(value.ToString() ?? string.Empty).Handle;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetUnitStringField))
            .Error("Unknown fieldId");

        return false;
    }

    #endregion

    #region Weapon

    // Boolean

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean GetUnitWeaponBooleanFieldPrototype(JassUnit unitHandle, JassInteger weaponIndex,
        ObjectId fieldId);

    /// <summary>
    /// Weapon fields need a second lookup: the table entry maps the unit address and weapon index
    /// to the field's address, and returns 0 when it has no slot for that index. The checks run in
    /// the order unit, field id, weapon index, so the logged error names the first one that failed.
    /// </summary>
    public unsafe JassBoolean GetUnitWeaponBooleanField(JassUnit unitHandle, JassInteger weaponIndex, ObjectId fieldId)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitWeaponBooleanField))
                .Error("unit == null");

            return false;
        }

        if (UnitFields.WeaponBoolean.TryGetValue(fieldId, out var getter))
        {
            var address = getter((nint)unit, weaponIndex);
            // A zero address is the only sign of a bad index, and checking it keeps the read away
            // from address 0.
            if (address == 0)
            {
                Log.ForContext("SourceContext", nameof(GetUnitWeaponBooleanField))
                    .Error("Unknown weaponIndex");

                return false;
            }

            return *(int*)address != 0;
        }

        Log.ForContext("SourceContext", nameof(GetUnitWeaponBooleanField))
            .Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetUnitWeaponBooleanFieldPrototype(JassUnit unitHandle,
        JassInteger weaponIndex,
        ObjectId fieldId, JassInteger value);

    /// <summary>
    /// Uses the same lookup as the getter. The value is written as an int without folding to 0 or
    /// 1, so any nonzero value reads back as true.
    /// </summary>
    public unsafe JassBoolean SetUnitWeaponBooleanField(JassUnit unitHandle, JassInteger weaponIndex, ObjectId fieldId,
        JassInteger value)
    {
        var unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(SetUnitWeaponBooleanField))
                .Error("unit == null");

            return false;
        }

        if (UnitFields.WeaponBoolean.TryGetValue(fieldId, out var setter))
        {
            var address = setter((nint)unit, weaponIndex);
            if (address == 0)
            {
                Log.ForContext("SourceContext", nameof(SetUnitWeaponBooleanField))
                    .Error("Unknown weaponIndex");

                return false;
            }

            *(int*)address = (int)value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetUnitWeaponBooleanField))
            .Error("Unknown fieldId");

        return false;
    }

    // Integer

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int GetUnitWeaponIntegerFieldPrototype(JassUnit unitHandle, JassInteger weaponIndex,
        ObjectId fieldId);

    /// <summary>
    /// Returns the int at the weapon field's address. Unlike the unit integer getter, only one
    /// table is consulted, with no computed or handle-based fallback.
    /// </summary>
    public unsafe int GetUnitWeaponIntegerField(JassUnit unitHandle, JassInteger weaponIndex, ObjectId fieldId)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitWeaponIntegerField))
                .Error("unit == null");

            return 0;
        }

        if (UnitFields.WeaponInteger.TryGetValue(fieldId, out var getter))
        {
            var address = getter((nint)unit, weaponIndex);
            if (address == 0)
            {
                Log.ForContext("SourceContext", nameof(GetUnitWeaponIntegerField))
                    .Error("Unknown weaponIndex");

                return 0;
            }

            return *(int*)address;
        }

        Log.ForContext("SourceContext", nameof(GetUnitWeaponIntegerField))
            .Error("Unknown fieldId");

        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetUnitWeaponIntegerFieldPrototype(JassUnit unitHandle,
        JassInteger weaponIndex,
        ObjectId fieldId, JassInteger value);

    /// <summary>
    /// Only ids in the WeaponInteger table can be written, because weapon integers have no
    /// handle-based setter table.
    /// </summary>
    public unsafe JassBoolean SetUnitWeaponIntegerField(JassUnit unitHandle, JassInteger weaponIndex, ObjectId fieldId,
        JassInteger value)
    {
        var unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(SetUnitWeaponIntegerField))
                .Error("unit == null");

            return false;
        }

        if (UnitFields.WeaponInteger.TryGetValue(fieldId, out var setter))
        {
            var address = setter((nint)unit, weaponIndex);
            if (address == 0)
            {
                Log.ForContext("SourceContext", nameof(SetUnitWeaponIntegerField))
                    .Error("Unknown weaponIndex");

                return false;
            }

            *(int*)address = (int)value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetUnitWeaponIntegerField))
            .Error("Unknown fieldId");

        return false;
    }

    // Real

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassRealRet GetUnitWeaponRealFieldPrototype(JassUnit unitHandle, JassInteger weaponIndex,
        ObjectId fieldId);

    /// <summary>
    /// Reads a 32-bit float from the address for this weapon index. Each error path returns 0, the
    /// same as a stored 0.0.
    /// </summary>
    public unsafe JassRealRet GetUnitWeaponRealField(JassUnit unitHandle, JassInteger weaponIndex, ObjectId fieldId)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitWeaponRealField))
                .Error("unit == null");

            return 0;
        }

        if (UnitFields.WeaponReal.TryGetValue(fieldId, out var getter))
        {
            var address = getter((nint)unit, weaponIndex);
            if (address == 0)
            {
                Log.ForContext("SourceContext", nameof(GetUnitWeaponRealField))
                    .Error("Unknown weaponIndex");

                return 0;
            }

            return *(float*)address;
        }

        Log.ForContext("SourceContext", nameof(GetUnitWeaponRealField))
            .Error("Unknown fieldId");

        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetUnitWeaponRealFieldPrototype(JassUnit unitHandle,
        JassInteger weaponIndex,
        ObjectId fieldId, JassRealArg value);

    /// <summary>
    /// Writes the float in place. A true result means the unit, the field id and the weapon index
    /// all resolved.
    /// </summary>
    public unsafe JassBoolean SetUnitWeaponRealField(JassUnit unitHandle, JassInteger weaponIndex, ObjectId fieldId,
        JassRealArg value)
    {
        var unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(SetUnitWeaponRealField))
                .Error("unit == null");

            return false;
        }

        if (UnitFields.WeaponReal.TryGetValue(fieldId, out var setter))
        {
            var address = setter((nint)unit, weaponIndex);
            if (address == 0)
            {
                Log.ForContext("SourceContext", nameof(SetUnitWeaponRealField))
                    .Error("Unknown weaponIndex");

                return false;
            }

            *(float*)address = value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetUnitWeaponRealField))
            .Error("Unknown fieldId");

        return false;
    }

    // String

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassStringRet GetUnitWeaponStringFieldPrototype(JassUnit unitHandle,
        JassInteger weaponIndex,
        ObjectId fieldId);

    /// <summary>
    /// Makes two loads, first the address of the weapon slot and then the string pointer stored
    /// there, which Memory.ReadString turns into text.
    /// </summary>
    public unsafe JassStringRet GetUnitWeaponStringField(JassUnit unitHandle, JassInteger weaponIndex, ObjectId fieldId)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitWeaponStringField))
                .Error("unit == null");

            return JassStringRet.Null;
        }

        if (UnitFields.WeaponString.TryGetValue(fieldId, out var getter))
        {
            var address = getter((nint)unit, weaponIndex);
            if (address == 0)
            {
                Log.ForContext("SourceContext", nameof(GetUnitWeaponStringField))
                    .Error("Unknown weaponIndex");

                return JassStringRet.Null;
            }

            return Memory.ReadString(*(nint*)address);
        }

        Log.ForContext("SourceContext", nameof(GetUnitWeaponStringField))
            .Error("Unknown fieldId");

        return JassStringRet.Null;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetUnitWeaponStringFieldPrototype(JassUnit unitHandle,
        JassInteger weaponIndex,
        ObjectId fieldId, JassStringArg value);

    /// <summary>
    /// As in SetUnitStringField, a new StormString is made from the value, or from an empty string
    /// when ToString gives null, and its handle overwrites the old pointer in the slot.
    /// </summary>
    public unsafe JassBoolean SetUnitWeaponStringField(JassUnit unitHandle, JassInteger weaponIndex, ObjectId fieldId,
        JassStringArg value)
    {
        var unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(SetUnitWeaponStringField))
                .Error("unit == null");

            return false;
        }

        if (UnitFields.WeaponString.TryGetValue(fieldId, out var setter))
        {
            var address = setter((nint)unit, weaponIndex);
            if (address == 0)
            {
                Log.ForContext("SourceContext", nameof(SetUnitWeaponStringField))
                    .Error("Unknown weaponIndex");

                return false;
            }

            *(nint*)address = new StormString(value.ToString() ?? string.Empty).Handle;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetUnitWeaponStringField))
            .Error("Unknown fieldId");

        return false;
    }

    // Blz shapes: the Blz names take (unit, field, index), so BlzNatives binds them with these and
    // passes the arguments on in the order above.

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean BlzGetUnitWeaponBooleanFieldPrototype(JassUnit unitHandle, ObjectId fieldId,
        JassInteger weaponIndex);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean BlzSetUnitWeaponBooleanFieldPrototype(JassUnit unitHandle, ObjectId fieldId,
        JassInteger weaponIndex, JassInteger value);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int BlzGetUnitWeaponIntegerFieldPrototype(JassUnit unitHandle, ObjectId fieldId,
        JassInteger weaponIndex);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean BlzSetUnitWeaponIntegerFieldPrototype(JassUnit unitHandle, ObjectId fieldId,
        JassInteger weaponIndex, JassInteger value);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassRealRet BlzGetUnitWeaponRealFieldPrototype(JassUnit unitHandle, ObjectId fieldId,
        JassInteger weaponIndex);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean BlzSetUnitWeaponRealFieldPrototype(JassUnit unitHandle, ObjectId fieldId,
        JassInteger weaponIndex, JassRealArg value);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassStringRet BlzGetUnitWeaponStringFieldPrototype(JassUnit unitHandle, ObjectId fieldId,
        JassInteger weaponIndex);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean BlzSetUnitWeaponStringFieldPrototype(JassUnit unitHandle, ObjectId fieldId,
        JassInteger weaponIndex, JassStringArg value);

    #endregion

}
