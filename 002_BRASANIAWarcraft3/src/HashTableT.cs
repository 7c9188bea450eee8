using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// One of the game's data tables keyed by id (War3.AbilityDataCacheNodes, ...). Only reached
/// through pointers to the game's own tables; the lookup is the game's.
/// </summary>
public unsafe struct HashTableT<K, V>
    where K : unmanaged, IBlizzardHashCodeProvider
    where V : unmanaged
{
    /// <summary>
    /// The record stored under key, or null. The table is passed by address, so call this on the
    /// table in place (through the pointer).
    /// </summary>
    public V* Get(K key) => (V*)HashTable.Raw.Get(Unsafe.AsPointer(ref this), key.GetBlizzardHashCode(), &key);
}

/// <summary>
/// The routine behind every HashTableT&lt;K, V&gt;.Get. It sits outside the generic type because a
/// delegate for native code cannot be generic.
/// </summary>
public static class HashTable
{
    public static class Addresses
    {
        public static readonly nint Get = Module.ToModule(0x12F0100); // Not in the first commit: the stand-in game serves this value.
    }

    public static unsafe class Raw
    {
        /// <summary>
        /// Not in the first commit (address and convention): the stand-in game serves this routine.
        /// It takes the table, the key's game hash and the key's address.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void* GetPrototype(void* table, int hash, void* key);

        public static readonly GetPrototype Get = Marshal.GetDelegateForFunctionPointer<GetPrototype>(Addresses.Get);
    }
}
