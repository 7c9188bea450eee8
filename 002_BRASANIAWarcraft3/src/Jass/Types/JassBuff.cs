/*
 * Thin wrapper around a buff handle, tagged with its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hbuff;")]
public struct JassBuff
{
    public readonly nint Handle;

    public JassBuff(nint handle)
    {
        Handle = handle;
    }
}
