/*
 * Wraps a raw engine handle for abilities. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hability;")]
public struct JassAbility
{
    public readonly nint Handle;

    public JassAbility(nint handle)
    {
        Handle = handle;
    }
}
