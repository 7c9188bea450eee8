namespace BRASANIA.Warcraft3;

/// <summary>
/// The attack type of UnitDataNode, numbered as the table above UnitDataNode.Attack1AttackType
/// gives it (0 to 6).
/// </summary>
public enum AttackType
{
    None,
    Normal,
    Pierce,
    Siege,
    Magic,
    Chaos,
    Hero,
}
