/*
 * Declares the cdecl delegate type for a native that takes a JassPlayer, a unit type id and three
 * reals and returns a JassUnit.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassUnit;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassObjectId;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg3Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg3WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg4Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg4WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// The parameter named id carries the JassPlayer, and unitid carries the type as a
		/// JassObjectId. x, y and face are JassRealArg. Only position and type decide where each
		/// value lands on the cdecl stack.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType CreateUnitPrototype(NativeArg0WrapperType id, NativeArg1WrapperType unitid, NativeArg2WrapperType x, NativeArg3WrapperType y, NativeArg4WrapperType face);
	}
}
