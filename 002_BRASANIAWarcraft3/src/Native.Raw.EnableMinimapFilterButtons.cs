/*
 * Declares the cdecl delegate type for a void native that takes two JassBoolean arguments,
 * enableAlly and enableCreep.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// The two flags share a type, so only their position tells the native which is which.
		/// enableAlly must stay first.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EnableMinimapFilterButtonsPrototype(NativeArg0WrapperType enableAlly, NativeArg1WrapperType enableCreep);
	}
}
