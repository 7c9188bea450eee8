/*
 * Thin wrapper around a sound handle, tagged with its script type.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hsound;")]
public struct JassSound
{
    public readonly nint Handle;

    public JassSound(nint handle)
    {
        Handle = handle;
    }
}
