/*
 * Wraps an item pool handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hitempool;")]
public struct JassItemPool
{
    public readonly nint Handle;

    public JassItemPool(nint handle)
    {
        Handle = handle;
    }
}
