namespace BRASANIA;

/// <summary>
/// A model geoset the game fills while loading. Opaque: MDXPatcher only passes its address on.
/// </summary>
internal struct Geoset
{
}
