/*
 * Declares the cdecl delegate type for a void native that takes a JassWeatherEffect and a
 * JassBoolean.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassWeatherEffect;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassWeatherEffect;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// whichEffect is the JassWeatherEffect handle and enable the flag. Both pass through
		/// unchanged as plain types with no Arg wrapper.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void EnableWeatherEffectPrototype(NativeArg0WrapperType whichEffect, NativeArg1WrapperType enable);
	}
}
