/*
 * Attribute that can be applied to any target and tags it with a string, exposed read-only as
 * TypeString.
 */
namespace BRASANIA.Warcraft3.Jass;

[AttributeUsage(AttributeTargets.All)]
public sealed class JassTypeAttribute : Attribute
{
    public string TypeString { get; }

    public JassTypeAttribute(string typeString)
    {
        TypeString = typeString;
    }
}
