/*
 * Wraps a hashtable handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hhashtable;")]
public struct JassHashTable
{
    public readonly nint Handle;

    public JassHashTable(nint handle)
    {
        Handle = handle;
    }
}
