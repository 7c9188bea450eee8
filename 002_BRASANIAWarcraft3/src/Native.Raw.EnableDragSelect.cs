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
		/// Both parameters are JassBoolean, so swapping state and ui compiles silently. The same
		/// state-then-ui shape appears in EnablePreSelectPrototype and EnableSelectPrototype.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EnableDragSelectPrototype(NativeArg0WrapperType state, NativeArg1WrapperType ui);
	}
}
