namespace BRASANIA.Warcraft3;

/// <summary>
/// Mirrors the game's fixed array as a length, a pointer and a second size field. The field order
/// sets the layout and must not change.
/// </summary>
public unsafe struct TSFixedArray<T>
    where T : unmanaged
{
    private readonly int size1;
    private T* data;
    private readonly int size2;

    public int Length => size1;

    public T* At(int index)
    {
        // The unsigned compare rejects negative indexes and indexes at or past size1 in one test.
        // For example, -1 becomes 0xFFFFFFFF.
        if ((uint)index >= (uint)size1) throw new IndexOutOfRangeException();
        return &data[index];
    }

    /// <summary>
    /// Copies the items into copy, which has room for Length of them, and makes this array use it.
    /// </summary>
    public void CopyItemsTo(T* copy)
    {
        Buffer.MemoryCopy(data, copy, size1 * sizeof(T), size1 * sizeof(T));
        data = copy;
    }
}
