/*
 * Reads one field of a custom object: id, type code, a repeat and data index only when the owner's
 * Method5 accepts the version, then a value chosen by the type code, and a trailing id when the
 * version is above 0. Type 0 is an int that is also kept as an unreal float, 1 a real, 2 an
 * unreal, and 3 a 1024-byte text buffer; any other code throws. CopyTo writes the same members
 * back into a native field, copying only the value that matches the type, then passes the field to
 * the owner's Method8.
 */
using BRASANIA.Warcraft3;

namespace BRASANIA;

internal class ManagedCustomObjectField
{
    public int Version { get; init; }
    public ObjectIdR Id { get; init; }
    public int RepeatIndex { get; init; }
    public int DataIndex { get; init; }
    public int Type { get; init; }
    public int Integer { get; init; }
    public float Real { get; init; }
    public float Unreal { get; init; }
    public Byte[] Text { get; init; }
    public ObjectIdR TailId { get; init; }

    public static unsafe ManagedCustomObjectField FromDataStore(CCustomObjectData* owner, CDataStore* dataStore, int version)
    {
        var id = dataStore->ReadObjectIdR();
        var type = dataStore->ReadInt();
        var repeatIndex = 0;
        var dataIndex = 0;

        if (owner->Method5(version))
        {
            repeatIndex = dataStore->ReadInt();
            dataIndex = dataStore->ReadInt();
        }

        int? integer = null;
        float? real = null;
        float? unreal = null;
        Byte[] text = null;

        switch (type)
        {
            case 0:
                integer = dataStore->ReadInt();
                // The int is also kept as a float, e.g. 5 becomes 5.0f; above 2^24 precision is
                // lost, so 16777217 becomes 16777216.
                unreal = (float?)integer;
                break;
            case 1:
                real = dataStore->ReadReal();
                break;
            case 2:
                unreal = dataStore->ReadUnreal();
                break;
            case 3:
                // The buffer is exactly 1024 bytes, the length CopyTo later copies.
                text = new Byte[1024];

                fixed (Byte* buffer = text)
                    dataStore->ReadString(buffer, 1024);
                break;
            default:
                throw new InvalidOperationException();
        }

        var tailId = new ObjectIdR();
        // With version 0 the tail id keeps its default value.
        if (version > 0)
            tailId = dataStore->ReadObjectIdR();

        // Members the type code did not read come out as 0, or null for Text.
        return new ManagedCustomObjectField
        {
            Version = version,
            Id = id,
            RepeatIndex = repeatIndex,
            DataIndex = dataIndex,
            Type = type,
            Integer = integer.GetValueOrDefault(),
            Real = real.GetValueOrDefault(),
            Unreal = unreal.GetValueOrDefault(),
            Text = text,
            TailId = tailId
        };
    }

    public unsafe void CopyTo(CCustomObjectData* owner, ref CustomObjectField other)
    {
        other.Id = Id;
        other.RepeatIndex = RepeatIndex;
        other.DataIndex = DataIndex;
        other.Type = Type;

        // An unknown type copies no value here, where FromDataStore would have thrown.
        switch (Type)
        {
            case 0:
                other.Integer = Integer;
                other.Unreal = Integer;
                break;
            case 1:
                other.Real = Real;
                break;
            case 2:
                other.Unreal = Unreal;
                break;
            case 3:
                if (Text == null) throw new InvalidOperationException();

                fixed (byte* dest = other.Text)
                    System.Runtime.InteropServices.Marshal.Copy(Text, 0, (IntPtr)dest, 1024);

                break;
        }

        other.TailId = TailId;
        owner->Method8(ref other, Version);
    }
}
