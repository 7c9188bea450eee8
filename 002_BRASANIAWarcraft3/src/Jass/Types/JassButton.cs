/*
 * Wraps a raw button handle. The attribute records its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hbutton;")]
public struct JassButton
{
    public readonly nint Handle;

    public JassButton(nint handle)
    {
        Handle = handle;
    }
}
