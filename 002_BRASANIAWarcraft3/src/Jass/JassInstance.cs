using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3.Jass;

/// <summary>
/// One instance of the engine's script virtual machine. It is only handled through pointers (the
/// thread-local instance table, HandleToNativeString), so no field of it is read here.
/// </summary>
public unsafe struct JassInstance
{
    public static class Raw
    {
        /// <summary>
        /// The virtual machine's run-function-by-name routine, the one config and main go through.
        /// It is hooked, never called from here.
        /// </summary>
        public static readonly nint RunFunctionPtr = Module.ToModule(0x1200000); // Not in the first commit: the stand-in game serves this value.

        /// <summary>
        /// A member routine of the instance, so the instance travels as thiscall "this", as it does
        /// for HandleToNativeString. pFunctionName is an ANSI name such as "main".
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate CodeResult RunFunctionPrototype(JassInstance* jassInstance, nint pFunctionName, int* returnValue, nint a4, uint limit, nint a6);
    }
}
