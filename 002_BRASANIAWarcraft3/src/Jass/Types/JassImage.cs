/*
 * Thin wrapper around an image handle, tagged with its script type.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Himage;")]
public struct JassImage
{
    public readonly nint Handle;

    public JassImage(nint handle)
    {
        Handle = handle;
    }
}
