/*
 * Wraps a leaderboard handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hleaderboard;")]
public struct JassLeaderboard
{
    public readonly nint Handle;

    public JassLeaderboard(nint handle)
    {
        Handle = handle;
    }
}
