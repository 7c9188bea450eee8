namespace BRASANIA;

/// <summary>
/// A material layer the game fills while loading. Opaque: MDXPatcher only passes its address on.
/// </summary>
internal struct Layer
{
}
