namespace BRASANIA.Warcraft3;

/// <summary>
/// The unit classification of UnitDataNode. No caller names a value.
/// </summary>
public enum Classification
{
}
