/*
 * Declares the cdecl delegate type for a void native that takes a JassDefeatCondition and a
 * description string.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using NativeArg0Type = BRASANIA.Warcraft3.Jass.Types.JassDefeatCondition;
using NativeArg0WrapperType = BRASANIA.Warcraft3.Jass.Types.JassDefeatCondition;
using NativeArg1Type = BRASANIA.Warcraft3.Jass.Primitives.JassString;
using NativeArg1WrapperType = BRASANIA.Warcraft3.Jass.Primitives.JassStringArg;

namespace BRASANIA.Warcraft3;

public static partial class Native
{
	public static partial class Raw
	{
		/// <summary>
		/// The description is passed as JassStringArg, the string wrapper used by every
		/// string-taking delegate in this set.
		/// </summary>
		[Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DefeatConditionSetDescriptionPrototype(NativeArg0WrapperType whichCondition, NativeArg1WrapperType description);
	}
}
