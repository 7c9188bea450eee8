/*
 * Wraps a terrain deformation handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hterraindeformation;")]
public struct JassTerrainDeformation
{
    public readonly nint Handle;

    public JassTerrainDeformation(nint handle)
    {
        Handle = handle;
    }
}
