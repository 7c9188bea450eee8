namespace BRASANIA.Warcraft3;

/// <summary>
/// The defense type of UnitDataNode. No caller names a value; see the table above
/// UnitDataNode.DefenseType.
/// </summary>
public enum DefenseType
{
}
