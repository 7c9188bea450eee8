/*
 * Wraps a filter function handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hfilterfunc;")]
public struct JassFilterFunction
{
    public readonly nint Handle;

    public JassFilterFunction(nint handle)
    {
        Handle = handle;
    }
}
