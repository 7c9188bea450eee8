/*
 * Wraps an effect handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Heffect;")]
public struct JassEffect
{
    public readonly nint Handle;

    public JassEffect(nint handle)
    {
        Handle = handle;
    }
}
