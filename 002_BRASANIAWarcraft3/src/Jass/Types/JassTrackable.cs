/*
 * Wraps a trackable handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Htrackable;")]
public struct JassTrackable
{
    public readonly nint Handle;

    public JassTrackable(nint handle)
    {
        Handle = handle;
    }
}
