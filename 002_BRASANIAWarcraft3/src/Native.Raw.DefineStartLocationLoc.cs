/*
 * Declares the cdecl delegate type for a void native that takes a JassInteger and a JassLocation.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Types.JassLocation;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Types.JassLocation;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// This is the counterpart of DefineStartLocationPrototype: it passes one JassLocation
		/// handle instead of separate JassRealArg coordinates.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DefineStartLocationLocPrototype(NativeArg0WrapperType whichStartLoc, NativeArg1WrapperType whichLocation);
	}
}
