/*
 * Wraps a game state handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hgamestate;")]
public struct JassGameState
{
    public readonly nint Handle;

    public JassGameState(nint handle)
    {
        Handle = handle;
    }
}
