/*
 * Declares the cdecl delegate type for a void native that takes a JassRect, a
 * JassBooleanExpression filter and a JassCode action.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassRect;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassRect;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Types.JassBooleanExpression;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Types.JassBooleanExpression;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassCode;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassCode;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// The order is r, filter, actionFunc. filter and actionFunc have different types, so
		/// swapping them fails to compile rather than reaching the native. JassCode is passed as
		/// is, with no Arg wrapper.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EnumDestructablesInRectPrototype(NativeArg0WrapperType r, NativeArg1WrapperType filter, NativeArg2WrapperType actionFunc);
	}
}
