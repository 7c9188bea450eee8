/*
 * Declares the cdecl delegate type for a void native that takes a JassDialog and a message string.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// messageText uses JassStringArg, the same string wrapper as DialogAddButtonPrototype's
		/// buttonText.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DialogSetMessagePrototype(NativeArg0WrapperType whichDialog, NativeArg1WrapperType messageText);
	}
}
