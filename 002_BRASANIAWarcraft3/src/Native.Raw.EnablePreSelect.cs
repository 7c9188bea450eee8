/*
 * Declares the cdecl delegate type for a void native that takes two JassBoolean arguments, state
 * and ui.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// state comes before ui, the same order as in EnableDragSelectPrototype and
		/// EnableSelectPrototype. Both are plain JassBoolean, so an exchange would not be caught at
		/// compile time.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EnablePreSelectPrototype(NativeArg0WrapperType state, NativeArg1WrapperType ui);
	}
}
