namespace BRASANIA.Warcraft3.Jass.Primitives;

/// <summary>
/// A four-character object id as a script integer, kept apart from plain integers.
/// </summary>
[Serializable]
[JassType("I")]
public readonly struct JassObjectId(int value)
{
    public readonly int Value = value;
}
