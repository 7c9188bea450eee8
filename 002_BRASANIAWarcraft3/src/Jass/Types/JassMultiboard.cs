/*
 * Wraps a multiboard handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hmultiboard;")]
public struct JassMultiboard
{
    public readonly nint Handle;

    public JassMultiboard(nint handle)
    {
        Handle = handle;
    }
}
