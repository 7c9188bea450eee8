/*
 * Wraps a condition function handle. It converts implicitly to JassBooleanExpression by copying
 * the same handle, so it can be passed wherever an expression is expected.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hconditionfunc;")]
public struct JassConditionFunction
{
    public readonly nint Handle;

    public JassConditionFunction(nint handle)
    {
        Handle = handle;
    }

    public static implicit operator JassBooleanExpression(JassConditionFunction from)
    {
        return new JassBooleanExpression(from.Handle);
    }
}
