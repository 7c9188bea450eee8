/*
 * Looks up an ability's cache record by id in one of two ways: Get reads the
 * War3.AbilityDataCacheNodes table, while GetOrLoad calls a native cdecl function at a fixed
 * address through a marshalled delegate.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

public unsafe partial struct AbilDataCacheNode
{
    public static AbilDataCacheNode* Get(ObjectId id) => (*War3.AbilityDataCacheNodes).Get(id);
    /// <summary>
    /// The native function takes an int, so the bool becomes 1 or 0.
    /// </summary>
    public static AbilDataCacheNode* GetOrLoad(ObjectId id, bool setLastError = false) => Raw.GetAbilDataCacheNodeFromId(id.Value, setLastError ? 1 : 0);

    public static class Addresses
    {
        public static readonly nint GetAbilDataCacheNodeFromId = 0x6aefb0u.ToModule();
    }

    public static class Raw
    {
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate AbilDataCacheNode* GetAbilDataCacheNodeFromIdPrototype(int id, int setLastError);
        /// <summary>
        /// The delegate is built once, when Raw is first initialized.
        /// </summary>
        public static readonly GetAbilDataCacheNodeFromIdPrototype GetAbilDataCacheNodeFromId = Marshal.GetDelegateForFunctionPointer<GetAbilDataCacheNodeFromIdPrototype>(Addresses.GetAbilDataCacheNodeFromId);
    }
}
