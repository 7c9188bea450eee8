namespace BRASANIA.Warcraft3;

/// <summary>
/// Five values held inline. The three Array5&lt;int&gt;-sized fields of CAbilityHero run from 0xF4
/// to 0x13C, 24 bytes each: one 4-byte slot and five elements. The first commit does not say where
/// the slot sits; no caller reads any of them.
/// </summary>
public struct Array5<T>
    where T : unmanaged
{
    private readonly int field0;
    private readonly T item0;
    private readonly T item1;
    private readonly T item2;
    private readonly T item3;
    private readonly T item4;
}
