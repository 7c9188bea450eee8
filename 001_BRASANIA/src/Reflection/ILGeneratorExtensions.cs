using System.Reflection.Emit;

namespace BRASANIA.Reflection;

/// <summary>
/// Short forms for the IL stubs LuaEngine emits: its locals are few, so their indexes always fit
/// the one-byte (_S) forms.
/// </summary>
internal static class ILGeneratorExtensions
{
    /// <summary>
    /// Loads an int constant with Ldc_I4.
    /// </summary>
    public static void EmitLd(this ILGenerator il, int value) => il.Emit(OpCodes.Ldc_I4, value);

    public static void EmitLdloc_S(this ILGenerator il, byte index) => il.Emit(OpCodes.Ldloc_S, index);

    public static void EmitStloc_S(this ILGenerator il, byte index) => il.Emit(OpCodes.Stloc_S, index);

    public static void EmitLdloca_S(this ILGenerator il, byte index) => il.Emit(OpCodes.Ldloca_S, index);
}
