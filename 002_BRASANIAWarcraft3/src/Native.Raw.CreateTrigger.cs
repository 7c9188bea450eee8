/*
 * Declares the delegate type for a parameterless cdecl native returning a JassTrigger, nested in
 * the partial Native.Raw class.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassTrigger;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType CreateTriggerPrototype();
	}
}
