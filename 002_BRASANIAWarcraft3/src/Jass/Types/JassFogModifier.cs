/*
 * Wraps a fog modifier handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hfogmodifier;")]
public struct JassFogModifier
{
    public readonly nint Handle;

    public JassFogModifier(nint handle)
    {
        Handle = handle;
    }
}
