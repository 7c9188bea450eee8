/*
 * Declares the cdecl delegate type for a native that takes a JassDialog, button text and an
 * integer hotkey and returns a JassButton.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassButton;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// buttonText is a JassStringArg and hotkey a plain JassInteger. The returned JassButton is
		/// a new handle value, separate from the JassDialog passed in.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType DialogAddButtonPrototype(NativeArg0WrapperType whichDialog, NativeArg1WrapperType buttonText, NativeArg2WrapperType hotkey);
	}
}
