/*
 * Thin wrapper around a group handle, tagged with its script type.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hgroup;")]
public struct JassGroup
{
    public readonly nint Handle;

    public JassGroup(nint handle)
    {
        Handle = handle;
    }
}
