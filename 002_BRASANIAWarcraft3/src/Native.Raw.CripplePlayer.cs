/*
 * Declares the cdecl delegate type for a void native that takes a JassPlayer, a JassForce and a
 * JassBoolean flag.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassPlayer;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Types.JassForce;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Types.JassForce;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// With a void return, callers of this delegate ignore anything the native leaves in the
		/// return register. The JassForce goes second, between whichPlayer and flag.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void CripplePlayerPrototype(NativeArg0WrapperType whichPlayer, NativeArg1WrapperType toWhichPlayers, NativeArg2WrapperType flag);
	}
}
