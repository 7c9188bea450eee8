/*
 * Declares the cdecl delegate type for a void native that takes a JassPlayer, a JassDialog and a
 * JassBoolean flag.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// The player comes first and the dialog second, the reverse of the dialog-first order used
		/// by the other Dialog delegates here. Callers must follow this delegate's order.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DialogDisplayPrototype(NativeArg0WrapperType whichPlayer, NativeArg1WrapperType whichDialog, NativeArg2WrapperType flag);
	}
}
