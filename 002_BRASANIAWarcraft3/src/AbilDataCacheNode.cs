using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

[StructLayout(LayoutKind.Explicit, Size = 0x214)]
public unsafe partial struct AbilDataCacheNode
{
    [FieldOffset(0x00)] public nint Field0;
    [FieldOffset(0x04)] public nint Field4;

    /// UBER*INT/0x14 = bool
    /// probably player colors
    /// > Uberstats
    [FieldOffset(0x08)] public nint Field8;

    /// UBER*INT/0x14 = bool
    /// > Uberstats
    [FieldOffset(0x0C)] public nint FieldC;
    [FieldOffset(0x10)] public nint Field10;

    [FieldOffset(0x14)] public ObjectId AbilityId_0;
    /// ABIL if higher than UBER*INT/0x14
    [FieldOffset(0x18)] public ObjectId AbilityId_1;
    [FieldOffset(0x1C)] public nint Field1C;
    [FieldOffset(0x20)] public nint Field20;
    [FieldOffset(0x24)] public nint Field24;

    [FieldOffset(0x28)] public AbilityUIDef* UIDef;

    /// If the ability has UI data
    [FieldOffset(0x2C)] public nint HasUIDef;

    /// The id of the base (non-upgraded) ability
    [FieldOffset(0x30)] public ObjectId BaseId;
    /// The id of the next higher level ability
    /// INVALD if not upgradable
    [FieldOffset(0x34)] public ObjectId NewId;

    [FieldOffset(0x38)] public int TechtreeCheckDependencies;

    /// Number of inlined levels
    [FieldOffset(0x3C)] private int inlinedLevels;

    [FieldOffset(0x40)] public int StatsRequiredLevel;
    [FieldOffset(0x44)] public int StatsLevelSkipRequirement;
    [FieldOffset(0x48)] public int StatsPriorityForSpellSteal;

    [FieldOffset(0x4C)] private AbilityLevelData inlinedData0;
    [FieldOffset(0xBC)] private AbilityLevelData inlinedData1;
    [FieldOffset(0x12C)] private AbilityLevelData inlinedData2;
    [FieldOffset(0x19C)] private AbilityLevelData inlinedData3;

    #region ExtendedLevelsUnion
    /// Number of levels
    [FieldOffset(0x4C)] private int extendedLevels;
    /// <summary>
    /// Overlaps inlinedData0: when InlinedLevels is -1 the first inlined slot instead holds a count
    /// and a pointer to heap-held level data.
    /// </summary>
    [FieldOffset(0x50)] private AbilityLevelData* extendedData;
    #endregion ExtendedLevelsUnion

    [FieldOffset(0x20C)] public int InlinedLevels;
    [FieldOffset(0x210)] public int Version;

    /// <summary>
    /// InlinedLevels selects the layout: 0 means no levels, 1 to 4 read the inlined count, -1 reads
    /// the extended count; any other value throws.
    /// </summary>
    public int StatsLevels => InlinedLevels switch
    {
        0 => 0,
        1 => this.inlinedLevels,
        2 => this.inlinedLevels,
        3 => this.inlinedLevels,
        4 => this.inlinedLevels,
        -1 => this.extendedLevels,
        _ => throw new NotSupportedException($"Unsupported number of levels: {InlinedLevels}"),
    };

    /// <summary>
    /// The span points into this record or into the game's heap, so it is only valid while the node
    /// itself stays in place.
    /// </summary>
    public Span<AbilityLevelData> GetDataSpan()
    {
        switch (InlinedLevels)
        {
            case -1:
                return new(this.extendedData, this.extendedLevels);
            case 0:
                // Pinning gives a pointer for an empty span.
                fixed (AbilityLevelData* data = &this.inlinedData0)
                    return new(data, 0);
            case 1 or 2 or 3 or 4:
                fixed (AbilityLevelData* data = &this.inlinedData0)
                    return new(data, this.inlinedLevels);
            default:
                throw new NotSupportedException($"Unsupported number of levels: {InlinedLevels}");
        }
    }

    /// <summary>
    /// Copies this record into a new Storm block that the caller owns and releases with
    /// Storm.SMemFree. Level data is copied deep: with InlinedLevels -1 the levels behind
    /// extendedData are copied into the same block, right after the 0x214-byte record, and the
    /// copy's extendedData points there, so one SMemFree releases both (AbilityLevelData holds no
    /// pointers, so a byte copy is complete). The UI record and its string lists follow in the same
    /// block and the copy's UIDef points there, so UI strings written through the copy change only
    /// this copy; the strings themselves stay shared, as a write puts in a new one.
    /// </summary>
    public AbilDataCacheNode* Clone()
    {
        const int size = 0x214;
        var levels = InlinedLevels == -1 ? this.extendedLevels : 0;
        var levelsSize = levels * sizeof(AbilityLevelData);
        var lists = (TSFixedArray<Pointer<byte>>*)UIDef;
        var listCount = sizeof(AbilityUIDef) / sizeof(TSFixedArray<Pointer<byte>>);
        var uiSize = sizeof(AbilityUIDef);
        for (var i = 0; i < listCount; i++)
            uiSize += lists[i].Length * sizeof(Pointer<byte>);
        var clone = (AbilDataCacheNode*)Storm.SMemAlloc((uint)(size + levelsSize + uiSize));
        fixed (AbilDataCacheNode* self = &this)
            Buffer.MemoryCopy(self, clone, size, size);
        if (levels > 0)
        {
            clone->extendedData = (AbilityLevelData*)((byte*)clone + size);
            Buffer.MemoryCopy(this.extendedData, clone->extendedData, levelsSize, levelsSize);
        }
        clone->UIDef = (AbilityUIDef*)((byte*)clone + size + levelsSize);
        *clone->UIDef = *UIDef;
        var copies = (TSFixedArray<Pointer<byte>>*)clone->UIDef;
        var items = (Pointer<byte>*)(clone->UIDef + 1);
        for (var i = 0; i < listCount; i++)
        {
            copies[i].CopyItemsTo(items);
            items += copies[i].Length;
        }
        return clone;
    }

    public static void Validate()
    {
        // Expected record size; the four inlined levels of 0x70 bytes each start at 0x4C and end
        // at 0x20C, followed by two ints.
        var size = 0x214;
        if (sizeof(AbilDataCacheNode) != size)
            throw new InvalidOperationException();
    }

    /// <summary>
    /// Runs the size check before any member is used, so a layout mismatch fails early instead of
    /// misreading game memory.
    /// </summary>
    static AbilDataCacheNode() => Validate();
}
