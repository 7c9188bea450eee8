/*
 * Declares the cdecl delegate type for a void native that takes a JassInteger whichStartLoc and
 * two real coordinates.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// whichStartLoc stays a plain JassInteger while x and y use JassRealArg.
		/// DefineStartLocationLocPrototype takes the same integer with one JassLocation in their
		/// place.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DefineStartLocationPrototype(NativeArg0WrapperType whichStartLoc, NativeArg1WrapperType x, NativeArg2WrapperType y);
	}
}
