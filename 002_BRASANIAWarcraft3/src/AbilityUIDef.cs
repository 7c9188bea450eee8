namespace BRASANIA.Warcraft3;

/// <summary>
/// The ability UI record that AbilDataCacheNode.UIDef points to. Each field is a per-level list of
/// C strings; At(level) gives the address of that level's string pointer. No offset of this record
/// is in the first commit, so the fields follow one another from offset 0 in the order AbilityFields
/// names them.
/// </summary>
public struct AbilityUIDef
{
    public TSFixedArray<Pointer<byte>> ArtIconNormal; // Not in the first commit: the stand-in game serves this value.
    public TSFixedArray<Pointer<byte>> TextName; // Not in the first commit: the stand-in game serves this value.
    public TSFixedArray<Pointer<byte>> ArtMissileArt; // Not in the first commit: the stand-in game serves this value.
    public TSFixedArray<Pointer<byte>> TextTooltipLearn; // Not in the first commit: the stand-in game serves this value.
    public TSFixedArray<Pointer<byte>> TextTooltipLearnExtended; // Not in the first commit: the stand-in game serves this value.
    public TSFixedArray<Pointer<byte>> TextTooltipNormal; // Not in the first commit: the stand-in game serves this value.
    public TSFixedArray<Pointer<byte>> TextTooltipTurnOff; // Not in the first commit: the stand-in game serves this value.
    public TSFixedArray<Pointer<byte>> TextTooltipNormalExtended; // Not in the first commit: the stand-in game serves this value.
    public TSFixedArray<Pointer<byte>> TextTooltipTurnOffExtended; // Not in the first commit: the stand-in game serves this value.
}
