/*
 * Declares the cdecl delegate type for a native that takes a JassDialog, a boolean, button text
 * and an integer hotkey and returns a JassButton.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassButton;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassDialog;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;
using NativeArg3Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg3WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// This signature matches DialogAddButtonPrototype with a doScoreScreen JassBoolean
		/// inserted second. Code that moves between the two must shift buttonText and hotkey one
		/// place along, or the string and integer land in the wrong slots.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType DialogAddQuitButtonPrototype(NativeArg0WrapperType whichDialog, NativeArg1WrapperType doScoreScreen, NativeArg2WrapperType buttonText, NativeArg3WrapperType hotkey);
	}
}
