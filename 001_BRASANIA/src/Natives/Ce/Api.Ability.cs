/*
 * Exposes unit abilities and their data fields to the game's script runtime as natives in the "Ce"
 * namespace. The constructor registers every native with its script signature and hooks cleanup to
 * script environment resets. Field access is table-driven: the AbilityFields dictionaries map a
 * field id to a function that returns the field's address inside the ability, or, for level
 * fields, its address at a given level. Getters read through that address and setters write
 * through it. Before any write, MakeAbilityDataUnique swaps the ability's Data for a clone tracked
 * in abilDataCacheNodes, and a reset frees every such clone.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using Serilog;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Natives.Ce;

unsafe partial class InstanceAbility
{
    /// <summary>
    /// Addresses of the Data clones created by MakeAbilityDataUnique. Membership marks an ability's
    /// Data as already its own, so each ability is cloned at most once. Each address here was
    /// allocated by the clone and is released with Storm.SMemFree on reset.
    /// </summary>
    private readonly HashSet<nint> abilDataCacheNodes = new();

    /// <summary>
    /// Registration happens in two stages: cleanup is subscribed now, and the natives are bound
    /// only when the native manager raises BindNatives.
    /// </summary>
    public InstanceAbility(IStateEvents stateEvents, INativeManager nativeManager)
    {
        // After a reset the set is empty. The next write to any ability therefore clones its Data
        // again instead of treating the old address as already unique.
        stateEvents.ScriptEnvironmentReset += (s, e) => CleanAbilDataCacheNodes();

        nativeManager.BindNatives += binder =>
        {
            // "(Hunit;I)Hability;" takes a unit handle and an integer id and returns an ability
            // handle, which the handler produces directly as a CAbility pointer.
            binder.BindNative<GetUnitAbilityByIdPrototype>(
                    GetUnitAbilityById, "Ce", nameof(GetUnitAbilityById), "(Hunit;I)Hability;");

            binder.BindNative<GetUnitAbilityByIndexPrototype>(
                GetUnitAbilityByIndex, "Ce", nameof(GetUnitAbilityByIndex), "(Hunit;I)Hability;");

            binder.BindNative<GetAbilityIdPrototype>(
                GetAbilityId, "Ce", nameof(GetAbilityId), "(Hability;)I");

            binder.BindNative<GetAbilityBooleanFieldPrototype>(
                GetAbilityBooleanField, "Ce", nameof(GetAbilityBooleanField),
                "(Hability;Habilitybooleanfield;)B");

            // Setters take the field handle plus a value and return B, which is true only when the
            // field id was found and written. The boolean value arrives as a JassInteger in the C#
            // delegate.
            binder.BindNative<SetAbilityBooleanFieldPrototype>(
                SetAbilityBooleanField, "Ce", nameof(SetAbilityBooleanField),
                "(Hability;Habilitybooleanfield;B)B");
            binder.BindNative<GetAbilityIntegerFieldPrototype>(
                GetAbilityIntegerField, "Ce", nameof(GetAbilityIntegerField),
                "(Hability;Habilityintegerfield;)I");

            binder.BindNative<SetAbilityIntegerFieldPrototype>(
                SetAbilityIntegerField, "Ce", nameof(SetAbilityIntegerField),
                "(Hability;Habilityintegerfield;I)B");

            binder.BindNative<GetAbilityRealFieldPrototype>(
                GetAbilityRealField, "Ce", nameof(GetAbilityRealField),
                "(Hability;Habilityrealfield;)R");

            binder.BindNative<SetAbilityRealFieldPrototype>(
                SetAbilityRealField, "Ce", nameof(SetAbilityRealField),
                "(Hability;Habilityrealfield;R)B");

            binder.BindNative<GetAbilityStringFieldPrototype>(
                GetAbilityStringField, "Ce", nameof(GetAbilityStringField),
                "(Hability;Habilitystringfield;)S");

            binder.BindNative<SetAbilityStringFieldPrototype>(
                SetAbilityStringField, "Ce", nameof(SetAbilityStringField),
                "(Hability;Habilitystringfield;S)B");

            binder.BindNative<GetAbilityBooleanLevelFieldPrototype>(
                GetAbilityBooleanLevelField, "Ce", nameof(GetAbilityBooleanLevelField),
                "(Hability;Habilitybooleanlevelfield;I)B");

            binder.BindNative<SetAbilityBooleanLevelFieldPrototype>(
                SetAbilityBooleanLevelField, "Ce", nameof(SetAbilityBooleanLevelField),
                "(Hability;Habilitybooleanlevelfield;IB)B");

            binder.BindNative<GetAbilityIntegerLevelFieldPrototype>(
                GetAbilityIntegerLevelField, "Ce", nameof(GetAbilityIntegerLevelField),
                "(Hability;Habilityintegerlevelfield;I)I");

            binder.BindNative<SetAbilityIntegerLevelFieldPrototype>(
                SetAbilityIntegerLevelField, "Ce", nameof(SetAbilityIntegerLevelField),
                "(Hability;Habilityintegerlevelfield;II)B");

            binder.BindNative<GetAbilityRealLevelFieldPrototype>(
                GetAbilityRealLevelField, "Ce", nameof(GetAbilityRealLevelField),
                "(Hability;Habilityreallevelfield;I)R");

            binder.BindNative<SetAbilityRealLevelFieldPrototype>(
                SetAbilityRealLevelField, "Ce", nameof(SetAbilityRealLevelField),
                "(Hability;Habilityreallevelfield;IR)B");

            binder.BindNative<GetAbilityStringLevelFieldPrototype>(
                GetAbilityStringLevelField, "Ce", nameof(GetAbilityStringLevelField),
                "(Hability;Habilitystringlevelfield;I)S");

            binder.BindNative<SetAbilityStringLevelFieldPrototype>(
                SetAbilityStringLevelField, "Ce", nameof(SetAbilityStringLevelField),
                "(Hability;Habilitystringlevelfield;IS)B");
        };
    }

    /// <summary>
    /// Reports whether the ability's current Data pointer is one of the clones recorded by this
    /// instance.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private bool IsAbilityDataUnique(CAbility* ability)
    {
        return abilDataCacheNodes.Contains((nint) ability->Data);
    }

    /// <summary>
    /// Clone-on-first-write. The first setter call on an ability replaces Data with a clone and
    /// records it. Later calls find the clone in the set and return at once, so repeated writes
    /// keep going to the same copy.
    /// </summary>
    [MethodImpl(MethodImplOptions.AggressiveInlining)]
    private void MakeAbilityDataUnique(CAbility* ability)
    {
        if (IsAbilityDataUnique(ability))
            return;

        // The clone must be installed before the caller writes through a field getter. The getters
        // resolve addresses from the ability, so after this line they point into the clone.
        ability->Data = ability->Data->Clone();

        abilDataCacheNodes.Add((nint) ability->Data);
    }

    /// <summary>
    /// Frees every recorded clone with Storm.SMemFree, passing 0 for both trailing arguments. The
    /// set is cleared afterwards so freed addresses are never matched by IsAbilityDataUnique.
    /// </summary>
    private void CleanAbilDataCacheNodes()
    {
        foreach (var node in abilDataCacheNodes)
            Storm.SMemFree(node, 0, 0);

        abilDataCacheNodes.Clear();
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate nint TypeCastPrototype(nint handle);

    /// <summary>
    /// Identity conversion: returns the handle value unchanged.
    /// </summary>
    private nint TypeCast(nint handle)
    {
        return handle;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate CAbility* GetUnitAbilityByIdPrototype(
        JassUnit unitHandle, ObjectId abilityId);

    /// <summary>
    /// Resolves the script handle to a CUnit. An unresolvable handle is logged and yields a null
    /// ability, which the script sees as no ability. The id and the fixed arguments 0, 1, 1, 1 are
    /// passed straight to the unit's own lookup.
    /// </summary>
    public CAbility* GetUnitAbilityById(JassUnit unitHandle, ObjectId abilityId)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitAbilityById)).Error("unit == null");

            return null;
        }

        return unit->GetAbilityById(abilityId, 0, 1, 1, 1);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate CAbility* GetUnitAbilityByIndexPrototype(
        JassUnit unitHandle, JassInteger index);

    /// <summary>
    /// Walks the unit's abilities as a linked list, counting from 0. Example: with index 2, the
    /// loop skips the first ability at i=0 and the second at i=1, then returns the third. A
    /// negative index, or one at or past the list length, falls out of the loop and returns null.
    /// </summary>
    public CAbility* GetUnitAbilityByIndex(JassUnit unitHandle, JassInteger index)
    {
        CUnit* unit = CUnit.FromHandle(unitHandle);
        if (unit == null)
        {
            Log.ForContext("SourceContext", nameof(GetUnitAbilityByIndex)).Error("unit == null");

            return null;
        }

        // AbilitiesKey resolves to the list head. A null result means the unit has no abilities,
        // which also returns null.
        var abilities = unit->AbilitiesKey.Lookup();
        if (abilities != null)
        {
            var i = 0;
            CAbility* ability = abilities->Object;
            while (ability != null)
            {
                if (i == (int) index)
                    return ability;

                // Each node's NextKey is resolved separately. A null lookup marks the end of the
                // list, so the counter is only advanced when a next node exists.
                var next = ability->NextKey.Lookup();
                if (next == null)
                    break;

                ++i;
                ability = next->Object;
            }
        }

        return null;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate ObjectId GetAbilityIdPrototype(CAbility* ability);

    /// <summary>
    /// A null ability is logged and answered with a default ObjectId rather than an error value the
    /// script could tell apart from a real id.
    /// </summary>
    public ObjectId GetAbilityId(CAbility* ability)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityId)).Error("ability == null");

            return new ObjectId();
        }

        return ability->AbilityId;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean GetAbilityBooleanFieldPrototype(
        CAbility* ability, ObjectId fieldId);

    /// <summary>
    /// Boolean fields are stored as 32-bit integers; any non-zero value reads as true. An unknown
    /// field id is logged and also reads as false, indistinguishable from a stored false.
    /// </summary>
    public JassBoolean GetAbilityBooleanField(CAbility* ability, ObjectId fieldId)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityBooleanField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.Boolean.TryGetValue(fieldId, out var getter))
            return *(int*) getter(ability) != 0;

        Log.ForContext("SourceContext", nameof(GetAbilityBooleanField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetAbilityBooleanFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger value);

    /// <summary>
    /// The script integer is stored as-is, so writing 5 later reads back as true from
    /// GetAbilityBooleanField. The native returns true once the write has happened.
    /// </summary>
    public JassBoolean SetAbilityBooleanField(CAbility* ability, ObjectId fieldId, JassInteger value)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(SetAbilityBooleanField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.Boolean.TryGetValue(fieldId, out var getter))
        {
            MakeAbilityDataUnique(ability);
            *(int*) getter(ability) = value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetAbilityBooleanField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int GetAbilityIntegerFieldPrototype(
        CAbility* ability, ObjectId fieldId);

    /// <summary>
    /// Looks in two tables in turn. Integer entries give an address to dereference. IntegerReadOnly
    /// entries return the value themselves, so those ids can be read here but are reported as
    /// unknown by SetAbilityIntegerField, which consults only the writable table.
    /// </summary>
    public int GetAbilityIntegerField(CAbility* ability, ObjectId fieldId)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityIntegerField)).Error("ability == null");

            return 0;
        }

        if (AbilityFields.Integer.TryGetValue(fieldId, out var getter))
            return *(int*) getter(ability);

        if (AbilityFields.IntegerReadOnly.TryGetValue(fieldId, out var getter2))
            return getter2(ability);

        Log.ForContext("SourceContext", nameof(GetAbilityIntegerField)).Error("Unknown fieldId");

        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetAbilityIntegerFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger value);

    /// <summary>
    /// Only ids in the writable Integer table are accepted. The value is written after the
    /// ability's Data has been made unique.
    /// </summary>
    public JassBoolean SetAbilityIntegerField(CAbility* ability, ObjectId fieldId, JassInteger value)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(SetAbilityIntegerField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.Integer.TryGetValue(fieldId, out var getter))
        {
            MakeAbilityDataUnique(ability);
            *(int*) getter(ability) = value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetAbilityIntegerField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassRealRet GetAbilityRealFieldPrototype(
        CAbility* ability, ObjectId fieldId);

    /// <summary>
    /// The field is read as a 32-bit float and converted to the script's real return type. A null
    /// ability or unknown id returns 0.
    /// </summary>
    public JassRealRet GetAbilityRealField(CAbility* ability, ObjectId fieldId)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityRealField)).Error("ability == null");

            return 0;
        }

        if (AbilityFields.Real.TryGetValue(fieldId, out var getter))
            return *(float*) getter(ability);

        Log.ForContext("SourceContext", nameof(GetAbilityRealField)).Error("Unknown fieldId");

        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetAbilityRealFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassRealArg value);

    /// <summary>
    /// The script real is narrowed to a float and written at the field address after cloning Data.
    /// </summary>
    public JassBoolean SetAbilityRealField(CAbility* ability, ObjectId fieldId, JassRealArg value)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(SetAbilityRealField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.Real.TryGetValue(fieldId, out var getter))
        {
            MakeAbilityDataUnique(ability);
            *(float*) getter(ability) = value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetAbilityRealField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassStringRet GetAbilityStringFieldPrototype(
        CAbility* ability, ObjectId fieldId);

    /// <summary>
    /// A null pointer in the field is handed to Memory.ReadString as is. A null ability or unknown
    /// id returns JassStringRet.Null.
    /// </summary>
    public JassStringRet GetAbilityStringField(CAbility* ability, ObjectId fieldId)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityStringField)).Error("ability == null");

            return JassStringRet.Null;
        }

        // The field holds a pointer to the C string.
        if (AbilityFields.AbilityStringField.TryGetValue(fieldId, out var getter))
            return Memory.ReadString(*(nint*) getter(ability));

        Log.ForContext("SourceContext", nameof(GetAbilityStringField)).Error("Unknown fieldId");

        return JassStringRet.Null;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetAbilityStringFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassStringArg value);

    /// <summary>
    /// A null conversion of the script string becomes an empty string, so the field always receives
    /// a valid Storm allocation. Each call allocates a new StormString and stores its handle in the
    /// field.
    /// </summary>
    public JassBoolean SetAbilityStringField(CAbility* ability, ObjectId fieldId, JassStringArg value)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(SetAbilityStringField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.AbilityStringField.TryGetValue(fieldId, out var getter))
        {
            // The game keeps the string, so it is copied into Storm memory. Strings sit in the UI
            // record, of which the clone holds its own copy.
            MakeAbilityDataUnique(ability);
            *(nint*) getter(ability) = new StormString(value.ToString() ?? string.Empty).Handle;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetAbilityStringField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean GetAbilityBooleanLevelFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger level);

    /// <summary>
    /// Level fields resolve their address from both the ability and the level. The script's level
    /// is passed to the getter unchanged, so which levels are valid is decided by the getter and
    /// the ability's data.
    /// </summary>
    public JassBoolean GetAbilityBooleanLevelField(CAbility* ability, ObjectId fieldId, JassInteger level)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityBooleanLevelField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.BooleanLevel.TryGetValue(fieldId, out var getter))
            return *(int*) getter(ability, level) != 0;

        Log.ForContext("SourceContext", nameof(GetAbilityBooleanLevelField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetAbilityBooleanLevelFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger level, JassInteger value);

    /// <summary>
    /// Same storage rule as the non-level boolean setter: the raw integer is stored, and non-zero
    /// reads back as true.
    /// </summary>
    public JassBoolean SetAbilityBooleanLevelField(CAbility* ability, ObjectId fieldId, JassInteger level, JassInteger value)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(SetAbilityBooleanLevelField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.BooleanLevel.TryGetValue(fieldId, out var getter))
        {
            MakeAbilityDataUnique(ability);
            *(int*) getter(ability, level) = value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetAbilityBooleanLevelField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int GetAbilityIntegerLevelFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger level);

    /// <summary>
    /// IntegerLevel is checked before UnitIdLevel. If an id appeared in both, the IntegerLevel
    /// entry would be used. Unknown ids return 0, which is also a possible stored value.
    /// </summary>
    public int GetAbilityIntegerLevelField(CAbility* ability, ObjectId fieldId, JassInteger level)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityIntegerLevelField)).Error("ability == null");

            return 0;
        }

        if (AbilityFields.IntegerLevel.TryGetValue(fieldId, out var getter))
            return *(int*) getter(ability, level);

        // Unit id fields are integer level fields too: the script reads them as integers.
        if (AbilityFields.UnitIdLevel.TryGetValue(fieldId, out var getter2))
            return *(int*) getter2(ability, level);

        Log.ForContext("SourceContext", nameof(GetAbilityIntegerLevelField)).Error("Unknown fieldId");

        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetAbilityIntegerLevelFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger level, JassInteger value);

    /// <summary>
    /// The second TryGetValue runs only if the first fails, and it reuses the same getter variable.
    /// A hit in either table is written the same way.
    /// </summary>
    public JassBoolean SetAbilityIntegerLevelField(CAbility* ability, ObjectId fieldId, JassInteger level, JassInteger value)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(SetAbilityIntegerLevelField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.IntegerLevel.TryGetValue(fieldId, out var getter)
            || AbilityFields.UnitIdLevel.TryGetValue(fieldId, out getter))
        {
            MakeAbilityDataUnique(ability);
            *(int*) getter(ability, level) = value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetAbilityIntegerLevelField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassRealRet GetAbilityRealLevelFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger level);

    /// <summary>
    /// Reads a per-level float. A null ability or unknown id returns 0, the same as a stored zero.
    /// </summary>
    public JassRealRet GetAbilityRealLevelField(CAbility* ability, ObjectId fieldId, JassInteger level)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityRealLevelField)).Error("ability == null");

            return 0;
        }

        if (AbilityFields.RealLevel.TryGetValue(fieldId, out var getter))
            return *(float*) getter(ability, level);

        Log.ForContext("SourceContext", nameof(GetAbilityRealLevelField)).Error("Unknown fieldId");

        return 0;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetAbilityRealLevelFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger level, JassRealArg value);

    /// <summary>
    /// Writes the per-level value as a float after cloning Data, so the change applies to this
    /// ability's copy at the requested level.
    /// </summary>
    public JassBoolean SetAbilityRealLevelField(CAbility* ability, ObjectId fieldId, JassInteger level, JassRealArg value)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(SetAbilityRealLevelField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.RealLevel.TryGetValue(fieldId, out var getter))
        {
            MakeAbilityDataUnique(ability);
            *(float*) getter(ability, level) = value;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetAbilityRealLevelField)).Error("Unknown fieldId");

        return false;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassStringRet GetAbilityStringLevelFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger level);

    /// <summary>
    /// Reads the per-level C string pointer and converts it. Failures return JassStringRet.Null,
    /// matching GetAbilityStringField.
    /// </summary>
    public JassStringRet GetAbilityStringLevelField(CAbility* ability, ObjectId fieldId, JassInteger level)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(GetAbilityStringLevelField)).Error("ability == null");

            return JassStringRet.Null;
        }

        if (AbilityFields.StringLevel.TryGetValue(fieldId, out var getter))
            return Memory.ReadString(*(nint*) getter(ability, level));

        Log.ForContext("SourceContext", nameof(GetAbilityStringLevelField)).Error("Unknown fieldId");

        return JassStringRet.Null;
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate JassBoolean SetAbilityStringLevelFieldPrototype(
        CAbility* ability, ObjectId fieldId, JassInteger level, JassStringArg value);

    /// <summary>
    /// An unknown field id leaves the ability untouched and does not trigger a clone, because
    /// cloning happens only inside the found branch.
    /// </summary>
    public JassBoolean SetAbilityStringLevelField(CAbility* ability, ObjectId fieldId, JassInteger level, JassStringArg value)
    {
        if (ability == null)
        {
            Log.ForContext("SourceContext", nameof(SetAbilityStringLevelField)).Error("ability == null");

            return false;
        }

        if (AbilityFields.StringLevel.TryGetValue(fieldId, out var getter))
        {
            // As in SetAbilityStringField: a Storm copy, written into the clone's UI record.
            MakeAbilityDataUnique(ability);
            *(nint*) getter(ability, level) = new StormString(value.ToString() ?? string.Empty).Handle;
            return true;
        }

        Log.ForContext("SourceContext", nameof(SetAbilityStringLevelField)).Error("Unknown fieldId");

        return false;
    }
}
