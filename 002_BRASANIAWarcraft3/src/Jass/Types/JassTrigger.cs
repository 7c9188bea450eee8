/*
 * Wraps a trigger handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Htrigger;")]
public struct JassTrigger
{
    public readonly nint Handle;

    public JassTrigger(nint handle)
    {
        Handle = handle;
    }
}
