/*
 * Wraps a raw dialog handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hdialog;")]
public struct JassDialog
{
    public readonly nint Handle;

    public JassDialog(nint handle)
    {
        Handle = handle;
    }
}
