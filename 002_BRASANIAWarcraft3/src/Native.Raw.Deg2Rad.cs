/*
 * Declares the cdecl delegate type for a native that takes a degrees value as a real and returns a
 * real.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Primitives.JassRealRet;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// The result is typed JassRealRet and the argument JassRealArg, so real returns and real
		/// arguments use different wrappers.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType Deg2RadPrototype(NativeArg0WrapperType degrees);
	}
}
