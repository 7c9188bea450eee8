namespace BRASANIA.Warcraft3;

/// <summary>
/// The destructable record of War3.DestructableDataNodes, only reached through pointers; no
/// caller reads inside it.
/// </summary>
public struct DestructableDataNode
{
}
