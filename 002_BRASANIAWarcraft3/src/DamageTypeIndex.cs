namespace BRASANIA.Warcraft3;

/// <summary>
/// The damage type of a damage event, as the Ce damage natives pass it. No caller names a
/// value.
/// </summary>
public enum DamageTypeIndex
{
}
