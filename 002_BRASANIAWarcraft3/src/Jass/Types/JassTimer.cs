/*
 * Thin wrapper around a timer handle, tagged with its script type.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Htimer;")]
public struct JassTimer
{
    public readonly nint Handle;

    public JassTimer(nint handle)
    {
        Handle = handle;
    }
}
