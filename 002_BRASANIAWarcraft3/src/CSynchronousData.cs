namespace BRASANIA.Warcraft3;

/// <summary>
/// One entry of SynchronousData.Items, only reached through pointers. SynchronousData is the
/// per-thread block that holds the list of these entries, so the two are different types.
/// </summary>
public struct CSynchronousData
{
}
