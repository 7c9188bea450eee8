/*
 * Wraps a camera setup handle. The attribute gives its script type string.
 */
using System.Diagnostics.CodeAnalysis;

namespace BRASANIA.Warcraft3.Jass.Types;

[Serializable]
[JassType("Hcamerasetup;")]
public struct JassCameraSetup
{
    public readonly nint Handle;

    public JassCameraSetup(nint handle)
    {
        Handle = handle;
    }
}
