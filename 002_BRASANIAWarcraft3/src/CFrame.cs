using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Any UI frame of the game. Its kind follows from the virtual function table at offset 0 (see
/// FrameRegistry); no field is read here.
/// </summary>
public unsafe struct CFrame
{
    public static class Addresses
    {
        public static readonly nint CFrame__FromName = Module.ToModule(0x1200300); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        /// <summary>
        /// Looks a frame up by its name (an ANSI string) and create context; null when none has
        /// that name.
        /// </summary>
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate CFrame* CFrame__FromNamePrototype(nint name, int createContext);

        public static readonly CFrame__FromNamePrototype CFrame__FromName =
            Marshal.GetDelegateForFunctionPointer<CFrame__FromNamePrototype>(Addresses.CFrame__FromName);
    }

    public static CFrame* FromName(nint name, int createContext)
    {
        return Raw.CFrame__FromName(name, createContext);
    }

    /// <summary>
    /// True when the object's type table is a known frame kind. Must be called through a pointer
    /// to the game's frame.
    /// </summary>
    public bool IsValid()
    {
        fixed (CFrame* thisPtr = &this)
        {
            return FrameRegistry.FromVirtualObject(thisPtr) != null;
        }
    }
}
