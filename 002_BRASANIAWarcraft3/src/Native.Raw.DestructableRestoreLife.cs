/*
 * Declares the cdecl delegate type for a void native that takes a JassDestructable, a real and a
 * JassBoolean.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassDestructable;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassDestructable;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// life is the only real and is wrapped as JassRealArg, while birth stays a plain
		/// JassBoolean. Keeping this order keeps each value in the stack slot the native expects.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DestructableRestoreLifePrototype(NativeArg0WrapperType d, NativeArg1WrapperType life, NativeArg2WrapperType birth);
	}
}
