/*
 * Wraps a timer dialog handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Htimerdialog;")]
public struct JassTimerDialog
{
    public readonly nint Handle;

    public JassTimerDialog(nint handle)
    {
        Handle = handle;
    }
}
