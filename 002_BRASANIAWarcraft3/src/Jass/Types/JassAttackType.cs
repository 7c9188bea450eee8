/*
 * Wraps a raw handle for attack types. The attribute names its script type.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hattacktype;")]
public struct JassAttackType
{
    public readonly nint Handle;

    public JassAttackType(nint handle)
    {
        Handle = handle;
    }
}
