/*
 * Wraps a region handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hregion;")]
public struct JassRegion
{
    public readonly nint Handle;

    public JassRegion(nint handle)
    {
        Handle = handle;
    }
}
