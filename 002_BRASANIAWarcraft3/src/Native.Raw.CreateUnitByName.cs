/*
 * Declares the cdecl delegate type for the by-name counterpart of CreateUnitPrototype. It takes a
 * player, a unit name string and three reals, and returns a JassUnit.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassUnit;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;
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
		/// Here the player parameter is called whichPlayer, not id as in CreateUnitPrototype.
		/// Marshalling depends only on position and type, so the name difference has no effect on
		/// the call.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType CreateUnitByNamePrototype(NativeArg0WrapperType whichPlayer, NativeArg1WrapperType unitname, NativeArg2WrapperType x, NativeArg3WrapperType y, NativeArg4WrapperType face);
	}
}
