namespace BRASANIA.Warcraft3;

/// <summary>
/// A key the game's hash tables can look up: GetBlizzardHashCode gives the game's own hash of it,
/// not the managed one.
/// </summary>
public interface IBlizzardHashCodeProvider
{
    int GetBlizzardHashCode();
}
