using BRASANIA.Warcraft3.Jass.Primitives;

namespace BRASANIA.Warcraft3.Jass.Types;

/// <summary>
/// Typed wrapper for a unit handle; one nint keeps it pointer-sized.
/// </summary>
[Serializable]
[JassType("Hunit;")]
public struct JassUnit
{
    public readonly nint Handle;

    /// <summary>
    /// Rewraps the raw handle unchanged, without checking its type.
    /// </summary>
    public static explicit operator JassUnit(JassHandle from)
    {
        return new JassUnit(from.Handle);
    }

    public JassUnit(nint handle)
    {
        Handle = handle;
    }
}
