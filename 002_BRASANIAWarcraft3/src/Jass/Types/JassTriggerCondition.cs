/*
 * Wraps a trigger condition handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Htriggercondition;")]
public struct JassTriggerCondition
{
    public readonly nint Handle;

    public JassTriggerCondition(nint handle)
    {
        Handle = handle;
    }
}
