/*
 * Declares the cdecl delegate type for a void native that takes a JassPlayer, three reals and a
 * message string.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg3Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg3WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg4Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg4WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// This parameter list is identical to DisplayTimedTextToPlayerPrototype's. C# delegate
		/// types are nominal, though, so an instance of one cannot be assigned to the other without
		/// wrapping it in a new delegate.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DisplayTimedTextFromPlayerPrototype(NativeArg0WrapperType toPlayer, NativeArg1WrapperType x, NativeArg2WrapperType y, NativeArg3WrapperType duration, NativeArg4WrapperType message);
	}
}
