namespace BRASANIA.Warcraft3.Jass.Types;

/// <summary>
/// Typed wrapper for a unit pool handle; one nint keeps it pointer-sized.
/// </summary>
[Serializable]
[JassType("Hunitpool;")]
public struct JassUnitPool
{
    public readonly nint Handle;

    public JassUnitPool(nint handle)
    {
        Handle = handle;
    }
}
