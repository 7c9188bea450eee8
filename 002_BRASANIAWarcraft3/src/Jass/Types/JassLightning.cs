/*
 * Wraps a lightning handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hlightning;")]
public struct JassLightning
{
    public readonly nint Handle;

    public JassLightning(nint handle)
    {
        Handle = handle;
    }
}
