using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The game's 8-byte reference from one object to another (ability records hold theirs at 0xC and
/// 0x24). It is resolved through the game, so it stays valid while the object moves or goes away.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
public unsafe struct Key
{
    /// <summary>
    /// The object this key refers to, or null when it refers to nothing. The key is passed by
    /// address, so call this on the key in place (through a pointer to its owner).
    /// </summary>
    public void* Lookup() => Raw.Lookup((Key*)Unsafe.AsPointer(ref this));

    public static class Addresses
    {
        public static readonly nint Lookup = Module.ToModule(0x12F0000); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// Not in the first commit (address and convention): the stand-in game serves this routine.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void* LookupPrototype(Key* key);

        public static readonly LookupPrototype Lookup = Marshal.GetDelegateForFunctionPointer<LookupPrototype>(Addresses.Lookup);
    }
}

/// <summary>
/// A Key that names the type of the object it refers to. It has Key's layout, so a Key field can be
/// viewed as Key&lt;T&gt; in place.
/// </summary>
public unsafe struct Key<T>
    where T : unmanaged
{
    private Key key;

    public T* Lookup() => (T*)key.Lookup();
}
