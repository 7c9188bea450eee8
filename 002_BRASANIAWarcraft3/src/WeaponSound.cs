namespace BRASANIA.Warcraft3;

/// <summary>
/// The weapon sound of an attack, as the Ce damage natives pass it. No caller names a value.
/// </summary>
public enum WeaponSound
{
}
