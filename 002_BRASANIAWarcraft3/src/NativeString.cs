/*
 * Defines blittable structs that overlay game memory with explicit field offsets, plus helpers for
 * four-character object ids. NativeString1 points to a NativeString2, whose Value holds a raw
 * character pointer, and NativeString1.GetStringPtr follows that chain, yielding zero when the
 * link is null. ObjectId stores its first character in the high byte and reaches two native
 * routines through delegates bound to module offsets, while ObjectIdR stores the reverse byte
 * order. Point2 checks its own size when the type is first initialized, and Pointer<T> wraps a
 * typed pointer with conversions.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

[StructLayout(LayoutKind.Explicit, Pack = 4, Size = 0x10)]
public unsafe struct NativeString1
{
    [FieldOffset(0x00)]
    public nint Field00;
    
    [FieldOffset(0x04)]
    public nint Field04;

    [FieldOffset(0x08)]
    public NativeString2* Value;
    
    [FieldOffset(0x0C)]
    public nint Field0C;

    public nint GetStringPtr()
    {
        // A null link yields zero instead of being dereferenced.
        if ((nint)Value == 0) 
        {
            return nint.Zero;
        }
        return Value->GetStringPtr();
    }
}

[StructLayout(LayoutKind.Explicit, Pack = 4, Size = 0x1C)]
public unsafe struct NativeString2
{
    [FieldOffset(0x00)]
    public nint Field00;

    [FieldOffset(0x04)]
    public nint Field04;

    [FieldOffset(0x08)]
    public nint Field08;

    [FieldOffset(0x0c)]
    public nint Field0C;

    [FieldOffset(0x10)]
    public nint Field10;

    [FieldOffset(0x14)]
    public nint Field14;

    [FieldOffset(0x18)]
    public nint Field18;

    [FieldOffset(0x1C)]
    public nint Value;

    public override string ToString()
    {
        // A zero pointer gives null without calling Memory.ReadString.
        if (Value == nint.Zero)
        {
            return null;
        }
        return Memory.ReadString(Value);
    }

    public nint GetStringPtr()
    {
        return Value;
    }
}

[StructLayout(LayoutKind.Explicit, Size = 4, Pack = 1)]
public struct ObjectId(int id) : IBlizzardHashCodeProvider
{
    [FieldOffset(0x00)]
    public readonly int Value = id;

    /// <summary>
    /// Parses the specified id. Id must be in big endian format: FourCC format
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>ObjectID struct</returns>
    /// <exception cref="System.ArgumentOutOfRangeException">id - Invalid id. Must be 4 characters long</exception>
    public static ObjectId Parse(string id)
    {
        // The length check runs before any indexing, so a shorter string never reaches id[3]. A
        // null id fails on the Length access.
        if (id.Length != 4)
        {
            throw new ArgumentOutOfRangeException(nameof(id), "Invalid id. Must be 4 characters long");
        }

        // The first character lands in the high byte: abcd (0x61, 0x62, 0x63, 0x64) becomes
        // 0x61626364.
        return new ObjectId(id[3] | (id[2] << 8) | (id[1] << 16) | (id[0] << 24));
    }

    public static bool operator ==(ObjectId x, ObjectId y)
    {
        return x.Value == y.Value;
    }

    public static bool operator !=(ObjectId x, ObjectId y)
    {
        return !(x == y);
    }

    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        if (obj is ObjectId id)
        {
            return this == id;
        }

        return false;
    }

    /// <summary>
    /// Returning Value keeps the hash consistent with ==, which compares only Value.
    /// </summary>
    public override int GetHashCode()
    {
        return Value;
    }

    public override string ToString()
    {
        // Reverses Parse by taking bytes from high to low. The 0x7F mask keeps the low seven bits
        // of each byte, so 0x61626364 prints as abcd again, but any byte at or above 0x80 loses
        // its top bit.
        return new string(new[]
        {
            (char)(Value >> 24 & 0x7F),
            (char)(Value >> 16 & 0x7F),
            (char)(Value >> 8 & 0x7F),
            (char)((Value & 0x7F))
        });
    }

    public static class Addresses
    {
        /// <summary>
        /// int __thiscall ObjectId::GetHash(int *this)
        /// </summary>
        public static readonly nint ObjectId__GetHash = Module.ToModule(0x95C860);

        public static readonly nint ObjectId__InheritsFrom = Module.ToModule(0x7F55F0);
    }

    public static class Raw
    {
        /// <summary>
        /// ThisCall passes the first argument as the this pointer, so the hash routine receives a
        /// pointer to the id instead of its value.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate int ObjectId__GetHashPrototype(int* itemId);

        /// <summary>
        /// Both delegates are built from the Addresses values when Raw is first used.
        /// </summary>
        public static readonly ObjectId__GetHashPrototype ObjectId__GetHash =
            Marshal.GetDelegateForFunctionPointer<ObjectId__GetHashPrototype>(Addresses.ObjectId__GetHash);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int ObjectId__InheritsFromPrototype(ObjectId child, ObjectId parent);

        public static readonly ObjectId__InheritsFromPrototype ObjectId__InheritsFrom =
            Marshal.GetDelegateForFunctionPointer<ObjectId__InheritsFromPrototype>(Addresses.ObjectId__InheritsFrom);
    }

    public int GetBlizzardHashCode()
    {
        unsafe
        {
            // fixed pins Value so its address stays valid for the whole native call.
            fixed (int* ptr = &Value)
            {
                return Raw.ObjectId__GetHash(ptr);
            }
        }
    }

    public bool InheritsFrom(ObjectId parent)
    {
        // The native result is an int, and any nonzero value counts as true.
        return Raw.ObjectId__InheritsFrom(this, parent) != 0;
    } 
}

[StructLayout(LayoutKind.Explicit, Size = 4, Pack = 1)]
public struct ObjectIdR(int id)
{
    [FieldOffset(0x00)]
    public readonly int Value = id;

    /// <summary>
    /// Parses the specified id. Id must be in little endian format.
    /// </summary>
    /// <param name="id">The identifier.</param>
    /// <returns>ObjectIDR struct</returns>
    /// <exception cref="System.ArgumentOutOfRangeException">id - Invalid id. Must be 4 characters long</exception>
    public static ObjectIdR Parse(string id)
    {
        if (id.Length != 4)
        {
            throw new ArgumentOutOfRangeException(nameof(id), "Invalid id. Must be 4 characters long");
        }

        // The first character lands in the low byte: abcd becomes 0x64636261, the reverse of
        // ObjectId.Parse.
        return new ObjectIdR(id[0] | (id[1] << 8) | (id[2] << 16) | (id[3] << 24));
    }

    public static bool operator ==(ObjectIdR x, ObjectIdR y)
    {
        return x.Value == y.Value;
    }

    public static bool operator !=(ObjectIdR x, ObjectIdR y)
    {
        return !(x == y);
    }

    public override bool Equals([NotNullWhen(true)] object? obj)
    {
        if (obj is ObjectIdR id)
        {
            return this == id;
        }

        return false;
    }

    public override int GetHashCode()
    {
        return Value;
    }

    public override string ToString()
    {
        // Reads the low byte first to undo Parse, using the same seven-bit mask as
        // ObjectId.ToString.
        return new string(new[]
        {
            (char)(Value & 0x7F),
            (char)(Value >> 8 & 0x7F),
            (char)(Value >> 16 & 0x7F),
            (char)(Value >> 24 & 0x7F)
        });
    }
}

[StructLayout(LayoutKind.Explicit, Pack = 1, Size = 8)]
public unsafe struct Point2
{
    [FieldOffset(0)]
    public int X;

    [FieldOffset(4)]
    public int Y;

    public static void Validate()
    {
        var expectedSize = 4 * 2;
        // The layout declares two 4-byte ints in 8 bytes, and any other size throws.
        if (sizeof(Point2) != expectedSize)
        {
            throw new InvalidOperationException();
        }
    }

    static Point2()
    {
        // Running Validate here performs the check once, before the type is first used. An
        // exception thrown here surfaces as TypeInitializationException.
        Validate();
    }
}

public readonly unsafe struct Pointer<T>(T* value) where T : unmanaged
{
    public readonly T* Value = value;

    public static implicit operator T*(Pointer<T> pointer) => pointer.Value;
    public static implicit operator Pointer<T>(T* pointer) => new(pointer);

    public static implicit operator void*(Pointer<T> pointer) => pointer.Value;
    public static implicit operator nint(Pointer<T> pointer) => (nint)pointer.Value;
    /// <summary>
    /// The conversion from void* is explicit because it assigns a pointee type the source pointer
    /// does not carry. The other four conversions are implicit.
    /// </summary>
    public static explicit operator Pointer<T>(void* pointer) => new((T*)pointer);
}
