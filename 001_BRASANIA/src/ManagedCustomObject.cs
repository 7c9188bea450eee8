/*
 * Reads one custom object record from a data store and writes it back into the game's native
 * structures. A record holds a base id and a new id, then, for version 3 and up, a variation count
 * that must be 1 plus a variation index, then a field count and that many fields. CopyTo fills a
 * native object from the record and passes it to the owner's Method7 with the version. MergeIn
 * appends the fields of another record that has the same ids and version.
 */
using Serilog;
using BRASANIA.Warcraft3;

namespace BRASANIA;

internal class ManagedCustomObject
{
    public static unsafe ManagedCustomObject FromDataStore(CCustomObjectData* owner, CDataStore* dataStore, int version)
    {
        ObjectIdR baseId = dataStore->ReadObjectIdR();
        ObjectIdR newId = dataStore->ReadObjectIdR();
        
        if (version >= 3)
        {
            var variation = dataStore->ReadInt();
            if (variation != 1)
            {
                Log.ForContext("SourceContext", "ManagedCustomObject").Error("DataStore contains multiple variations, which is not supported.");
                throw new NotSupportedException();
            }

            var variationObjectIndex = dataStore->ReadInt();
        }

        var fieldCount = dataStore->ReadInt();
        // A negative count throws, while a count of zero gives an empty field list.
        if (fieldCount < 0)
            throw new InvalidOperationException();

        List<ManagedCustomObjectField> fields = new();
        for (var i = 0; i < fieldCount; i++)
        {
            fields.Add(ManagedCustomObjectField.FromDataStore(owner, dataStore, version));
        }

        return new() { Version = version, BaseId = baseId, NewId = newId, Fields = fields };
    }

    public int Version { get; init; }
    public ObjectIdR BaseId { get; init; }
    public ObjectIdR NewId { get; init; }
    public List<ManagedCustomObjectField> Fields { get; init; } = new();

    public unsafe void CopyTo(CCustomObjectData* owner, ref CustomObject other)
    {
        other.BaseId = BaseId;
        other.NewId = NewId;
        // Resized first so that each other.Fields[i] written below exists.
        other.Fields.Resize(Fields.Count);

        for (int i = 0; i < Fields.Count; i++)
        {
            Fields[i].CopyTo(owner, ref other.Fields[i]);
        }

        owner->Method7(ref other, Version);
    }

    public void MergeIn(ManagedCustomObject other)
    {
        // On a mismatch the error is logged and this record is left unchanged.
        if (other.BaseId != BaseId || other.NewId != NewId || other.Version != Version)
        {
            Log.ForContext("SourceContext", "ManagedCustomObject").Error("Tried to merge objects with different ids.");
            return;
        }

        // No check for duplicates is made, so two fields with the same id are both kept.
        Fields.AddRange(other.Fields);
    }
}
