using System.Runtime.InteropServices;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;

namespace BRASANIA.Natives.Ce;

/// <summary>
/// Shapes shared by the natives that take no argument and return one script value. Natives are
/// called cdecl.
/// </summary>
internal static class Prototypes
{
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassInteger GetJassInteger();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean GetJassBoolean();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassStringRet GetJassString();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassUnit GetJassUnit();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassItem GetJassItem();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassDestructable GetJassDestructable();
}
