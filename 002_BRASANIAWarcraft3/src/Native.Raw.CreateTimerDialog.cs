/*
 * Declares the cdecl delegate type for a native that takes one JassTimer and returns a
 * JassTimerDialog.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassTimerDialog;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassTimer;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassTimer;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// Both attributes name cdecl, one for Reloaded.Hooks wrappers and one for .NET interop
		/// marshalling, so the caller pops the arguments under either path.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType CreateTimerDialogPrototype(NativeArg0WrapperType t);
	}
}
