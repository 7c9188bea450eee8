/*
 * Wraps a boolean expression handle. The static None instance wraps a zero handle.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hboolexpr;")]
public struct JassBooleanExpression
{
    public readonly nint Handle;
    public static JassBooleanExpression None = new(IntPtr.Zero);

    public JassBooleanExpression(nint handle)
    {
        Handle = handle;
    }
}
