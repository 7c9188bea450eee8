/*
 * Declares the cdecl delegate type for a void native that takes one JassDialog. The Reloaded.Hooks
 * and interop calling-convention attributes agree on cdecl.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassDialog;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DialogDestroyPrototype(NativeArg0WrapperType whichDialog);
	}
}
