/*
 * Declares the cdecl delegate type for a CreateUnit-style native that takes a JassLocation handle
 * in place of separate x and y reals and returns a JassUnit.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassUnit;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassObjectId;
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
		/// The argument order is player, unitid as JassObjectId, whichLocation, then face as
		/// JassRealArg. Changing the order or a type changes the stack layout the native receives.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType CreateUnitAtLocPrototype(NativeArg0WrapperType id, NativeArg1WrapperType unitid, NativeArg2WrapperType whichLocation, NativeArg3WrapperType face);
	}
}
