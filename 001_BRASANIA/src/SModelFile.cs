namespace BRASANIA;

/// <summary>
/// The game's model file being read. Opaque: MDXPatcher only passes its address on.
/// </summary>
internal struct SModelFile
{
}
