/*
 * Thin wrapper around a rect handle, tagged with its script type.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hrect;")]
public struct JassRect
{
    public readonly nint Handle;

    public JassRect(nint handle)
    {
        Handle = handle;
    }
}
