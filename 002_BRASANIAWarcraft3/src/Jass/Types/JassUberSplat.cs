namespace BRASANIA.Warcraft3.Jass.Types;

/// <summary>
/// Typed wrapper for an ubersplat handle; one nint keeps it pointer-sized.
/// </summary>
[Serializable]
[JassType("Hubersplat;")]
public struct JassUberSplat
{
    public readonly nint Handle;

    public JassUberSplat(nint handle)
    {
        Handle = handle;
    }
}
