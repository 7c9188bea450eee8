namespace BRASANIA.Warcraft3;

/// <summary>
/// The item record of War3.ItemDataNodes, only reached through pointers; no caller reads inside
/// it.
/// </summary>
public struct ItemDataNode
{
}
