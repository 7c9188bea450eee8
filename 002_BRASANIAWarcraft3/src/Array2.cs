namespace BRASANIA.Warcraft3;

/// <summary>
/// Two values held inline. By the offsets in CAbilityAttack, Array2&lt;int&gt; takes 12 bytes,
/// Array2&lt;FloatMini&gt; 20 and Array2&lt;FloatMiniB&gt; 36: one 4-byte slot and two elements.
/// The first commit does not say where the slot sits; no caller reads any of them.
/// </summary>
public struct Array2<T>
    where T : unmanaged
{
    private readonly int field0;
    private readonly T item0;
    private readonly T item1;
}
