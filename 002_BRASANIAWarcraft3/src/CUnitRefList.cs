namespace BRASANIA.Warcraft3;

/// <summary>
/// A node of a unit's ability list, reached through CUnit.AbilitiesKey and CAbility.NextKey.
/// </summary>
public unsafe struct CUnitRefList
{
    public CAbility* Object; // Not in the first commit: the stand-in game serves this value.
}
