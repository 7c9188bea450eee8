/*
 * Declares the cdecl delegate type matching CreateUnitAtLocPrototype, except that the unit type
 * arrives as a JassStringArg name rather than a JassObjectId.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassUnit;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Types.JassLocation;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Types.JassLocation;
using NativeArg3Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg3WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// The parameters run id (the player), unitname, whichLocation and face, and a JassUnit
		/// comes back. Both attributes must stay cdecl so that Reloaded.Hooks and the interop
		/// marshaller agree on who cleans the stack.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType CreateUnitAtLocByNamePrototype(NativeArg0WrapperType id, NativeArg1WrapperType unitname, NativeArg2WrapperType whichLocation, NativeArg3WrapperType face);
	}
}
