using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The header that every ability object shares (CAbilityAttack, CAbilityMove, ...), for code that
/// does not know which kind it holds. The offsets are the ones CAbilityInventory.cs states.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct CAbility
{
    [FieldOffset(0x24)] private Key nextKey;
    [FieldOffset(0x34)] public ObjectId AbilityId;
    /// <summary>
    /// Shared by every ability of the same type unless replaced by a private copy.
    /// </summary>
    [FieldOffset(0x54)] public AbilDataCacheNode* Data;

    /// <summary>
    /// The unit's ability list continues through this key; it resolves to null after the last
    /// ability. Like the views of the CAbility* structs, it only reaches the game object when this
    /// struct is used through a pointer into its memory.
    /// </summary>
    public ref Key<CUnitRefList> NextKey => ref Unsafe.AsRef<Key<CUnitRefList>>(Unsafe.AsPointer(ref nextKey));
}
