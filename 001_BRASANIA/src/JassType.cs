/*
 * A named script type with an optional parent, forming an ancestry chain.
 */
namespace BRASANIA
{
    public record JassType(string Name, JassType? Parent = null);
}
