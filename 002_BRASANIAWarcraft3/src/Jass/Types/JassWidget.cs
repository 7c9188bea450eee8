namespace BRASANIA.Warcraft3.Jass.Types;

/// <summary>
/// Typed wrapper for a widget handle; one nint keeps it pointer-sized.
/// </summary>
[Serializable]
[JassType("Hwidget;")]
public struct JassWidget
{
    public readonly nint Handle;

    public JassWidget(nint handle)
    {
        Handle = handle;
    }
}
