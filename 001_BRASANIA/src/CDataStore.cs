using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3;

namespace BRASANIA;

/// <summary>
/// The game's read stream over custom object data. Each read takes the next value and moves the
/// stream on, so the reads must come in the order the data was written.
/// </summary>
internal unsafe struct CDataStore
{
    public static class Addresses
    {
        public static readonly nint CDataStore__ReadObjectIdR = Module.ToModule(0x12FFF00); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CDataStore__ReadInt = Module.ToModule(0x12FFF10); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CDataStore__ReadReal = Module.ToModule(0x12FFF20); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CDataStore__ReadUnreal = Module.ToModule(0x12FFF30); // Not in the first commit: the stand-in game serves this value.
        public static readonly nint CDataStore__ReadString = Module.ToModule(0x12FFF40); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate ObjectIdR ReadObjectIdRPrototype(CDataStore* self);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate int ReadIntPrototype(CDataStore* self);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate float ReadRealPrototype(CDataStore* self);

        /// <summary>
        /// Copies at most size bytes, NUL included, into buffer.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate void ReadStringPrototype(CDataStore* self, byte* buffer, int size);

        public static readonly ReadObjectIdRPrototype CDataStore__ReadObjectIdR = Marshal.GetDelegateForFunctionPointer<ReadObjectIdRPrototype>(Addresses.CDataStore__ReadObjectIdR);
        public static readonly ReadIntPrototype CDataStore__ReadInt = Marshal.GetDelegateForFunctionPointer<ReadIntPrototype>(Addresses.CDataStore__ReadInt);
        public static readonly ReadRealPrototype CDataStore__ReadReal = Marshal.GetDelegateForFunctionPointer<ReadRealPrototype>(Addresses.CDataStore__ReadReal);
        public static readonly ReadRealPrototype CDataStore__ReadUnreal = Marshal.GetDelegateForFunctionPointer<ReadRealPrototype>(Addresses.CDataStore__ReadUnreal);
        public static readonly ReadStringPrototype CDataStore__ReadString = Marshal.GetDelegateForFunctionPointer<ReadStringPrototype>(Addresses.CDataStore__ReadString);
    }

    /// <summary>
    /// Call these through a pointer to the game's stream: on a managed copy the game would read
    /// from the copy.
    /// </summary>
    public ObjectIdR ReadObjectIdR()
    {
        fixed (CDataStore* self = &this) return Raw.CDataStore__ReadObjectIdR(self);
    }

    public int ReadInt()
    {
        fixed (CDataStore* self = &this) return Raw.CDataStore__ReadInt(self);
    }

    public float ReadReal()
    {
        fixed (CDataStore* self = &this) return Raw.CDataStore__ReadReal(self);
    }

    public float ReadUnreal()
    {
        fixed (CDataStore* self = &this) return Raw.CDataStore__ReadUnreal(self);
    }

    public void ReadString(byte* buffer, int size)
    {
        fixed (CDataStore* self = &this) Raw.CDataStore__ReadString(self, buffer, size);
    }
}
