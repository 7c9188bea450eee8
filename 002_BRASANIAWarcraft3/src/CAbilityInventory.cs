/*
 * Mirrors, field for field, a native object's memory so managed code can read and write it in
 * place through a CAbilityInventory pointer, and can invoke the object's native virtual methods.
 * The object starts with a pointer to VirtualFunctionTable, and a call runs from the instance
 * through VirtualFunctions to one table entry and into native code, with the instance passed back
 * as the first argument. Two private key fields are exposed through ref properties that give typed
 * views of the same bytes, with no copy. Correctness rests on every field's order and size
 * matching the native object, and no member here allocates, frees or checks that memory.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3
{
    /// <summary>
    /// Sequential layout keeps the declared field order, so adding, removing or resizing any field
    /// shifts the offset of every later field. Size sets the total to 348 bytes, the footprint code
    /// gets when it steps across or copies whole instances. The nint and pointer fields take the
    /// process's pointer width, so the layout described here fits a single bitness.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 348)]
    [AgentType("AInv")]
    public unsafe struct CAbilityInventory
    {
        /// <summary>
        /// Holds the address of the native method table, and it must stay the first field. Every
        /// call through a table entry passes the instance pointer itself as the first argument.
        /// </summary>
        public VirtualFunctionTable* VirtualFunctions;
        public int ReferenceCount;
        public nint Field8;
        /// <summary>
        /// Kept private and untyped so that callers reach these bytes through the Key property,
        /// which gives the typed view.
        /// </summary>
        private Key key;
        public nint Field14;
        public nint Field18;
        public nint Field1C;
        public nint Field20;
        /// <summary>
        /// Same arrangement as key: storage here, typed access through NextKey, which views it as a
        /// key of a different target type.
        /// </summary>
        private Key nextKey;
        public nint Field2C;
        /// <summary>
        /// A raw pointer that this struct neither allocates nor frees, and nothing here checks it
        /// for null before use.
        /// </summary>
        public CUnit* Owner;
        public ObjectId AbilityId;
        public nint Field38;
        public nint Field3C;
        public nint Field40;
        public nint Field44;
        public nint Field48;
        public nint Field4C;
        public nint Field50;
        /// <summary>
        /// A raw pointer that is read as stored, with no null check or ownership in this struct.
        /// </summary>
        public AbilDataCacheNode* Data;
        public nint Field58;
        /// <summary>
        /// Embedded by value rather than by pointer, so the whole timer occupies space inside this
        /// layout, and any change to its size moves every field after it.
        /// </summary>
        public CAgentTimer _AgentTimer5C;
        public nint Field70;
        public nint Field74;
        public nint Field78;
        public nint Field7C;
        public nint Field80;
        public nint Field84;
        public nint Field88;
        public nint Field8C;
        public nint Field90;
        public nint Field94;
        public nint Field98;
        public nint Field9C;
        public nint FieldA0;
        public nint FieldA4;
        public nint FieldA8;
        public nint FieldAC;
        public nint FieldB0;
        public nint FieldB4;
        public nint FieldB8;
        public nint FieldBC;
        public nint FieldC0;
        public nint FieldC4;
        public nint FieldC8;
        public nint FieldCC;
        public nint FieldD0;
        public nint FieldD4;
        public nint FieldD8;
        public nint FieldDC;
        public nint FieldE0;
        public nint FieldE4;
        public nint FieldE8;
        public nint FieldEC;
        public nint FieldF0;
        public nint FieldF4;
        public nint FieldF8;
        public nint FieldFC;
        public nint Field100;
        public nint Field104;
        public nint Field108;
        public nint Field10C;
        public nint Field110;
        public nint Field114;
        public nint Field118;
        public nint Field11C;
        public nint Field120;
        public nint Field124;
        public nint Field128;
        public nint Field12C;
        public nint Field130;
        public nint Field134;
        public nint Field138;
        public nint Field13C;
        public nint Field140;
        public nint Field144;
        public nint Field148;
        public nint Field14C;
        public nint Field150;
        public nint Field154;
        /// <summary>
        /// Last declared field; the trailing bytes up to the fixed 348-byte Size belong to the
        /// struct even though no field names them.
        /// </summary>
        public nint Field158;

        /// <summary>
        /// Returns a reference to the private key storage, reinterpreted as
        /// Key&lt;CAbilityInventory&gt;, so a write through the result changes this struct
        /// directly. Unsafe.AsPointer takes the field's raw address, which stays valid only while
        /// the instance does not move. That holds when it is reached through a pointer into native
        /// memory, and not for an instance held in a movable managed location. The view is only
        /// meaningful if Key&lt;CAbilityInventory&gt; has the same size as Key.
        /// </summary>
        public ref Key<CAbilityInventory> Key => ref Unsafe.AsRef<Key<CAbilityInventory>>(Unsafe.AsPointer(ref key));

        /// <summary>
        /// Works the same way as Key: a no-copy, by-reference view of nextKey, here typed as
        /// Key&lt;CUnitRefList&gt;, with the same rules about a fixed address and matching size.
        /// </summary>
        public ref Key<CUnitRefList> NextKey => ref Unsafe.AsRef<Key<CUnitRefList>>(Unsafe.AsPointer(ref nextKey));

        /// <summary>
        /// Each field is one slot of the native method table, and its position gives its slot
        /// index, from 0 for the first entry to 192 for Method192. Entry i lies i pointer-widths
        /// from the table's start. With 4-byte pointers, GetCooldown at index 187 is read from byte
        /// 748. Inserting or dropping an entry sends every later call to the wrong native function.
        /// </summary>
        public struct VirtualFunctionTable
        {
            /// <summary>
            /// Slots 0 and 1 take only the instance. Invoking either one runs native code against
            /// the object that this struct views in place.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> CompleteObjectDestructor;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> DeletingDestructor;
            /// <summary>
            /// Slot 2 passes two EventId values and a CFrame pointer after the instance, in that
            /// order, under the thiscall convention.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, EventId, EventId, CFrame*, void> RegisterEvent;
            /// <summary>
            /// Numbered entries from here on exist to keep later slots at their correct index.
            /// Their declared type takes only the instance and returns void, so that is exactly
            /// what a call through them passes.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method3;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method4;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method5;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method6;
            /// <summary>
            /// Slot 7 returns a plain int, with no further parameters beyond the instance.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, int> GetTypeId;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method8;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method9;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method10;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method11;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method12;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method13;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method14;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method15;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method16;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method17;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method18;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method19;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method20;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method21;
            /// <summary>
            /// Slot 22 returns a native byte pointer that points into memory this struct does not
            /// own. The type carries no length or encoding, so how far to read is up to the caller.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, byte*> GetTypeName;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method23;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method24;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method25;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method26;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method27;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method28;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method29;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method30;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method31;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method32;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method33;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method34;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method35;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method36;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method37;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method38;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method39;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method40;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method41;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method42;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method43;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method44;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method45;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method46;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method47;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method48;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method49;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method50;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method51;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method52;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method53;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method54;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method55;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method56;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method57;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method58;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method59;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method60;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method61;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method62;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method63;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method64;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method65;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method66;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method67;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method68;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method69;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method70;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method71;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method72;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method73;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method74;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method75;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method76;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method77;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method78;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method79;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method80;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method81;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method82;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method83;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method84;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method85;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method86;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method87;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method88;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method89;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method90;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method91;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method92;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method93;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method94;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method95;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method96;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method97;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method98;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method99;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method100;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method101;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method102;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method103;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method104;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method105;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method106;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method107;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method108;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method109;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method110;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method111;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method112;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method113;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method114;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method115;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method116;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method117;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method118;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method119;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method120;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method121;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method122;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method123;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method124;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method125;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method126;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method127;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method128;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method129;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method130;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method131;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method132;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method133;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method134;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method135;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method136;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method137;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method138;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method139;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method140;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method141;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method142;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method143;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method144;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method145;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method146;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method147;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method148;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method149;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method150;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method151;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method152;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method153;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method154;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method155;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method156;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method157;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method158;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method159;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method160;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method161;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method162;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method163;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method164;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method165;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method166;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method167;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method168;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method169;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method170;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method171;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method172;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method173;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method174;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method175;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method176;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method177;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method178;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method179;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method180;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method181;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method182;
            /// <summary>
            /// Slot 183 returns void, takes an int pointer and an int, and any value it yields can
            /// only come back through memory that the int pointer refers to.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, int*, int, void> GetCooldownRemaining;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method184;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method185;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method186;
            /// <summary>
            /// Slot 187 has the same shape as slot 183: an int pointer and an int after the
            /// instance, and no direct return value.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, int*, int, void> GetCooldown;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method188;
            /// <summary>
            /// Slot 189 passes an int and then a float after the instance. Argument order follows
            /// the declared type, so swapping them changes what native code receives.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, int, float, void> SetCooldown;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method190;
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method191;
            /// <summary>
            /// Final declared slot, index 192, making 193 entries in all. The struct declares
            /// nothing past this entry, so a table slot beyond 192 has no field here.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilityInventory*, void> Method192;
        }
    }
}
