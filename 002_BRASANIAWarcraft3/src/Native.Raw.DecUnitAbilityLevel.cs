/*
 * Declares the cdecl delegate type for a native that takes a JassUnit and an ability code and
 * returns a JassInteger.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeType = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassUnit;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassUnit;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassInteger;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassObjectId;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// abilcode is typed as JassObjectId, the same wrapper the CreateUnit delegates use for
		/// their unit type id, while the result stays a plain JassInteger.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate NativeType DecUnitAbilityLevelPrototype(NativeArg0WrapperType whichUnit, NativeArg1WrapperType abilcode);
	}
}
