/*
 * Declares the delegate type for a cdecl native that takes a model path string and three reals and
 * returns a JassTrackable. It lets Reloaded.Hooks and .NET interop wrap a native function pointer
 * with this exact signature.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassTrackable;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg3Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg3WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// Arguments are marshalled in declaration order: trackableModelPath as JassStringArg, then
		/// x, y and facing as JassRealArg. Reordering them would shift every value the native
		/// reads.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType CreateTrackablePrototype(NativeArg0WrapperType trackableModelPath, NativeArg1WrapperType x, NativeArg2WrapperType y, NativeArg3WrapperType facing);
	}
}
