namespace BRASANIA.Warcraft3;

/// <summary>
/// The damage types of a damage event, as the Ce damage natives pass them. No caller names a
/// value.
/// </summary>
public enum DamageType
{
}
