/*
 * Thin wrapper around a force handle, tagged with its script type.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hforce;")]
public struct JassForce
{
    public readonly nint Handle;

    public JassForce(nint handle)
    {
        Handle = handle;
    }
}
