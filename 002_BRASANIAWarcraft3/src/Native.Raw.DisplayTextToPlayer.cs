/*
 * Declares the cdecl delegate type for a void native that takes a JassPlayer, two reals and a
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
using NativeArg3Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg3WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// x and y are JassRealArg and the message is a JassStringArg.
		/// DisplayTimedTextToPlayerPrototype has the same shape plus a duration real inserted
		/// before the message.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DisplayTextToPlayerPrototype(NativeArg0WrapperType toPlayer, NativeArg1WrapperType x, NativeArg2WrapperType y, NativeArg3WrapperType message);
	}
}
