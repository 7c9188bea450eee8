/*
 * Lays out a native object's memory so managed code can read and write it through a pointer. Its
 * function table is declared in the other partial part, and Sequential layout with Size 0xB4 fixes
 * every field's position, so adding, removing or resizing a field shifts all later ones.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

[AgentType("ABld")]
[StructLayout(LayoutKind.Sequential, Size = 0xB4)]
public partial struct CAbilityBuild
{
    public unsafe VirtualFunctionTable* VirtualFunctions;
    public int ReferenceCount;
    public nint Field8;

    /// <summary>
    /// Reinterprets the untyped _Key storage as Key&lt;CAbilityBuild&gt; by reference, so writes
    /// land in the object itself. This needs both Key types to share one layout and the object to
    /// stay unmoved while the returned ref is used.
    /// </summary>
    public unsafe ref Key<CAbilityBuild> Key
        => ref Unsafe.AsRef<Key<CAbilityBuild>>(Unsafe.AsPointer(ref _Key));
    private Key _Key;

    public nint Field14;
    public nint Field18;
    public nint Field1C;

    public nint Field20;

    public unsafe ref Key<CUnitRefList> NextKey
        => ref Unsafe.AsRef<Key<CUnitRefList>>(Unsafe.AsPointer(ref _NextKey));
    private Key _NextKey;

    public nint Field2C;

    public unsafe CUnit* Owner;
    public ObjectId AbilityId;
    public nint Field38;
    public nint Field3C;
    public nint Field40;
    public nint Field44;

    public nint Field48;
    public nint Field4C;
    public nint Field50;

    public unsafe AbilDataCacheNode* Data;

    public nint Field58;

    public CAgentTimer _AgentTimer5C;
    public nint Field70;
    public nint Field74;
    public nint Field78;

    public nint Field7C;
    public nint Field80;
    public nint Field84;
    public nint Field88;
    public nint Field8C;
    public nint Field90;
    public nint Field94;
    public nint Field98;
    public nint Field9C;
    public nint FieldA0;
    public nint FieldA4;
    public nint FieldA8;
    public nint FieldAC;

    public nint FieldB0;
}
