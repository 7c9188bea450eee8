/*
 * Wraps a trigger action handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Htriggeraction;")]
public struct JassTriggerAction
{
    public readonly nint Handle;

    public JassTriggerAction(nint handle)
    {
        Handle = handle;
    }
}
