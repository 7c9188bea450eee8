namespace BRASANIA.Warcraft3;

/// <summary>
/// The game's locale as GetCurrentLocale returns it. No caller names a value.
/// </summary>
public enum Locale
{
}
