/*
 * Thin wrapper around a quest handle, tagged with its script type.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hquest;")]
public struct JassQuest
{
    public readonly nint Handle;

    public JassQuest(nint handle)
    {
        Handle = handle;
    }
}
