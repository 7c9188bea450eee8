/*
 * Declares the cdecl delegate type for a native that takes one JassLightning. Unlike the other
 * Destroy delegates here, it returns a JassBoolean rather than void.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassLightning;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassLightning;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType DestroyLightningPrototype(NativeArg0WrapperType whichBolt);
	}
}
