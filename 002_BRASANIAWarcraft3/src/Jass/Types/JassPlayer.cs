/*
 * Wraps a player handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hplayer;")]
public struct JassPlayer
{
    public readonly nint Handle;

    public JassPlayer(nint handle)
    {
        Handle = handle;
    }
}
