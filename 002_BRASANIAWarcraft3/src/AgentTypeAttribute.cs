namespace BRASANIA.Warcraft3;

/// <summary>
/// Tags a game structure with the four-character agent type id of the objects it mirrors (e.g.
/// "Amov"), kept exactly as given.
/// </summary>
[AttributeUsage(AttributeTargets.Struct)]
public sealed class AgentTypeAttribute : Attribute
{
    public string AgentId { get; }

    public AgentTypeAttribute(string typeId)
    {
        AgentId = typeId;
    }
}
