/*
 * Wraps a text tag handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Htexttag;")]
public struct JassTextTag
{
    public readonly nint Handle;

    public JassTextTag(nint handle)
    {
        Handle = handle;
    }
}
