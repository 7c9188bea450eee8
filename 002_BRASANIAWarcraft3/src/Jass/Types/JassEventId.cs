/*
 * Wraps an event id handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Heventid;")]
public struct JassEventId
{
    public readonly nint Handle;

    public JassEventId(nint handle)
    {
        Handle = handle;
    }
}
