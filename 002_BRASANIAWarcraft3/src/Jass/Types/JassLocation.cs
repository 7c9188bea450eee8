/*
 * Wraps a location handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hlocation;")]
public struct JassLocation
{
    public readonly nint Handle;

    public JassLocation(nint handle)
    {
        Handle = handle;
    }
}
