/*
 * Wraps a multiboard item handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hmultiboarditem;")]
public struct JassMultiboardItem
{
    public readonly nint Handle;

    public JassMultiboardItem(nint handle)
    {
        Handle = handle;
    }
}
