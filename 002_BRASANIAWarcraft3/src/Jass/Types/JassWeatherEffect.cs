namespace BRASANIA.Warcraft3.Jass.Types;

/// <summary>
/// Typed wrapper for a weather effect handle; one nint keeps it pointer-sized.
/// </summary>
[Serializable]
[JassType("Hweathereffect;")]
public struct JassWeatherEffect
{
    public readonly nint Handle;

    public JassWeatherEffect(nint handle)
    {
        Handle = handle;
    }
}
