namespace BRASANIA.Warcraft3;

/// <summary>
/// The unit UI record of War3.UnitUIDefs, only reached through pointers; no caller reads inside it.
/// </summary>
public struct UnitUIDef
{
}
