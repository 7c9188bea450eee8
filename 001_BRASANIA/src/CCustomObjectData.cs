namespace BRASANIA;

/// <summary>
/// The game's owner of one kind of custom object data. Its methods are reached through its
/// virtual table, each slot numbered as the method's name says.
/// </summary>
internal unsafe struct CCustomObjectData
{
    /// <summary>
    /// Must stay first: the game reads the table pointer from offset 0 of the object.
    /// </summary>
    public VirtualFunctionTable* VirtualFunctions;

    /// <summary>
    /// Whether fields of this format version carry a repeat index and a data index.
    /// </summary>
    public bool Method5(int version)
    {
        fixed (CCustomObjectData* self = &this) return VirtualFunctions->Method5(self, version) != 0;
    }

    /// <summary>
    /// Hands a filled object back to the game.
    /// </summary>
    public void Method7(ref CustomObject customObject, int version)
    {
        fixed (CCustomObjectData* self = &this)
        fixed (CustomObject* pCustomObject = &customObject)
            VirtualFunctions->Method7(self, pCustomObject, version);
    }

    /// <summary>
    /// Hands a filled field back to the game.
    /// </summary>
    public void Method8(ref CustomObjectField field, int version)
    {
        fixed (CCustomObjectData* self = &this)
        fixed (CustomObjectField* pField = &field)
            VirtualFunctions->Method8(self, pField, version);
    }

    /// <summary>
    /// Slot order is the game's, and each entry's index is its position; the MethodN placeholders
    /// keep Method5, Method7 and Method8 in their slots.
    /// </summary>
    public struct VirtualFunctionTable
    {
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, void> Method0;
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, void> Method1;
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, void> Method2;
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, void> Method3;
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, void> Method4;
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, int, int> Method5;
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, void> Method6;
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, CustomObject*, int, void> Method7;
        public delegate* unmanaged[Thiscall]<CCustomObjectData*, CustomObjectField*, int, void> Method8;
    }
}
