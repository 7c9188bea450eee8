/*
 * Declares the cdecl delegate type for a nine-argument native that returns a JassUberSplat. The
 * arguments are two coordinates, a name string, four integers and two booleans. The real and
 * string arguments use the JassRealArg and JassStringArg wrappers. The integer and boolean
 * arguments keep plain JassInteger and JassBoolean.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Types.JassUberSplat;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassReal;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassRealArg;
using NativeArg2Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg2WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;
using NativeArg3Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg3WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg4Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg4WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg5Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg5WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg6Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg6WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg7Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg7WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg8Type = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;
using NativeArg8WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassBoolean;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// The four JassInteger parameters red, green, blue and alpha sit between name and the two
		/// JassBoolean flags forcePaused and noBirthTime. Swapping two adjacent parameters of the
		/// same type still compiles, so such a slip would only show up as wrong colour or flag
		/// values reaching the native.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType CreateUbersplatPrototype(NativeArg0WrapperType x, NativeArg1WrapperType y, NativeArg2WrapperType name, NativeArg3WrapperType red, NativeArg4WrapperType green, NativeArg5WrapperType blue, NativeArg6WrapperType alpha, NativeArg7WrapperType forcePaused, NativeArg8WrapperType noBirthTime);
	}
}
