/*
 * Wraps a defeat condition handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hdefeatcondition;")]
public struct JassDefeatCondition
{
    public readonly nint Handle;

    public JassDefeatCondition(nint handle)
    {
        Handle = handle;
    }
}
