/*
 * Thin wrapper around an agent handle, tagged with its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hagent;")]
public struct JassAgent
{
    public readonly nint Handle;

    public JassAgent(nint handle)
    {
        Handle = handle;
    }
}
