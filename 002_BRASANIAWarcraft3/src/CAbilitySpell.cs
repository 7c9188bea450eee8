/*
 * Mirrors the memory layout of a native spell ability object and its table of virtual methods, so
 * managed code holding a CAbilitySpell* can read fields in place and call native methods through
 * that table. The struct only makes sense when reached through a pointer into the native object.
 * Its field offsets, the SIZE constant and the thiscall slots all assume a 32-bit process, where
 * nint and every pointer take 4 bytes. A typical call reads VirtualFunctions from an instance,
 * picks a slot of VirtualFunctionTable, and calls it with that same instance pointer as the first
 * argument. Key and NextKey expose two stored keys as typed references without copying them, and
 * the layout ends with CooldownTimer at the close of the object.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3
{
    /// <summary>
    /// Sequential layout keeps fields in declaration order, and Size only sets a minimum total of
    /// SIZE. So if fields are added without removing others, the struct grows past SIZE, and every
    /// field after the change moves away from the native offset it must match.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = SIZE)]
    [AgentType("AAsp")]
    unsafe public struct CAbilitySpell
    {
        // Size of entirety of the CAbilitySpell class. Add new fields to the _End_Of_Custom_Fields region.
        const int SIZE = 0xE8;

        /// <summary>
        /// Offset 0x0. The struct neither allocates nor frees the table this points to. Read it
        /// from the same instance whose pointer is then passed as the first argument of the chosen
        /// slot, because under thiscall that pointer arrives as the hidden this in ECX.
        /// </summary>
        public CAbilitySpell.VirtualFunctionTable* VirtualFunctions;
        /// <summary>
        /// Offset 0x4. It is a plain int, so assigning it through a pointer writes the native value
        /// directly, with no atomic operation or other effect of its own.
        /// </summary>
        public int ReferenceCount;
        /// <summary>
        /// The FieldXX names carry each field's byte offset in hex, which holds when nint is 4
        /// bytes: 0x0 for the table pointer, plus 4 for ReferenceCount, plus 4 gives 0x8 here.
        /// </summary>
        public nint Field8;
        /// <summary>
        /// Kept private and untyped so the raw layout stays fixed. Field14 follows at 0x14, so Key
        /// must occupy 8 bytes (0xC to 0x14) for all later offsets to hold.
        /// </summary>
        private Key key; // 0xC
        /// <summary>
        /// Returns a reference that aliases the private key field, reinterpreted as
        /// Key&lt;CAbilitySpell&gt;, so reads and writes go straight to the stored bytes.
        /// Unsafe.AsPointer takes the field's address without pinning. That is sound only when the
        /// instance sits in native or otherwise immovable memory, as it does when reached through a
        /// CAbilitySpell*. On a local copy the reference points into the copy, and writes never
        /// reach the native object. It also relies on Key&lt;CAbilitySpell&gt; having the same size
        /// and layout as Key.
        /// </summary>
        public ref Key<CAbilitySpell> Key => ref Unsafe.AsRef<Key<CAbilitySpell>>(Unsafe.AsPointer(ref key));
        public nint Field14; // maybe fnCollapseCStr
        public nint Field18; // maybe fnCollapseCStr
        public nint Field1C; // maybe instanceEnd
        public nint Field20; // similar to Field18/Field1C? More predictable.
        /// <summary>
        /// Sits at 0x24, right after Field20 at 0x20. Like key it spans 8 bytes, which is why the
        /// next field is Field2C.
        /// </summary>
        private Key nextKey; // 0x24
        /// <summary>
        /// Uses the same aliasing as Key, with the same in-place precondition, but types the stored
        /// key as a key to a CUnitRefList instead of to this struct.
        /// </summary>
        public ref Key<CUnitRefList> NextKey => ref Unsafe.AsRef<Key<CUnitRefList>>(Unsafe.AsPointer(ref nextKey));
        public nint Field2C;
        /// <summary>
        /// Raw native pointer at 0x30. Nothing here checks it for null or keeps the target alive,
        /// so dereferencing it is valid only while the native side keeps that object.
        /// </summary>
        public CUnit* Owner; // Unconfirmed, guessing here based on spell pointer offset.
        /// <summary>
        /// At 0x34. Field38 follows it, so ObjectId must take exactly 4 bytes here.
        /// </summary>
        public ObjectId AbilityId;
        /// <summary>
        /// Field38 through Field50 are seven 4-byte slots: 0x38 + 7 × 4 = 0x54, which is where Data
        /// begins.
        /// </summary>
        public nint Field38;
        public nint Field3C;
        public nint Field40;
        public nint Field44;
        public nint Field48;
        public nint Field4C;
        public nint Field50;
        /// <summary>
        /// Raw pointer at 0x54, not owned or validated by this struct. It is read as whatever the
        /// native object currently holds.
        /// </summary>
        public AbilDataCacheNode* Data;
        /// <summary>
        /// At 0x58, the last 4-byte field before the embedded timer at 0x5C.
        /// </summary>
        public nint Field58;
        /// <summary>
        /// Embedded by value, not by pointer, so its whole size counts toward the layout. With the
        /// next field at 0x70, the timer spans 0x14 bytes (0x5C to 0x70).
        /// </summary>
        public CAgentTimer _AgentTimer5C;
        // _Start_Of_Custom_Fields
        public nint Field70;
        /// <summary>
        /// Field70 through FieldD0 are 25 slots of 4 bytes: 0x70 + 25 × 4 = 0xD4, the offset where
        /// CooldownTimer must begin. A new field fits in this region only by taking the place of
        /// slots of the same total size, so the region stays 100 bytes.
        /// </summary>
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
        public nint FieldCC; // might be cooldoncleartimer
        /// <summary>
        /// Last slot of the region, at 0xD0. CooldownTimer follows at 0xD4, and with the same
        /// 0x14-byte timer size it ends at 0xD4 + 0x14 = 0xE8, exactly SIZE. Removing this slot
        /// without a same-sized replacement would pull the timer to 0xD0.
        /// </summary>
        public nint FieldD0;
        // _End_Of_Custom_Fields
        public CAgentTimer CooldownTimer;


        /// <summary>
        /// This attribute only silences the IDE naming-style analyzer for the nested type. It has
        /// no effect at run time or on the layout.
        /// </summary>
        [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "BRASANIA Style")]
        public struct VirtualFunctionTable
        {
            /// <summary>
            /// Each member is one 4-byte function pointer, and its position is its slot index in
            /// the native table: this is slot 0 at offset 0x0, and slot n sits at n × 4. Deleting,
            /// inserting or reordering any member shifts every later slot, so calls through later
            /// members would reach a different native function.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> CompleteObjectDestructor;
            /// <summary>
            /// Slot 1, offset 0x4. Like slot 0, it takes only the instance and returns nothing.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> DeletingDestructor;
            /// <summary>
            /// Slot 2, offset 0x8. After the instance it takes two EventId values and a CFrame*,
            /// and returns nothing.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, EventId, EventId, CFrame*, void> RegisterEvent; // Unconfirmed Name
            /// <summary>
            /// Slots typed as taking only the instance and returning void reserve their position in
            /// the table. Their parameter list does not describe the native function, and a call
            /// through this type passes nothing beyond the instance pointer.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method3;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method4;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method5;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method6;
            /// <summary>
            /// Slot 7, offset 7 × 4 = 0x1C. It takes only the instance and returns an int.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, int> GetTypeId; // Unconfirmed Name
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method8;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method9;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method10;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method11;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method12;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method13;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method14;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method15;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method16;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method17;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method18;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method19;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method20;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method21;
            /// <summary>
            /// Slot 22, offset 22 × 4 = 0x58. The returned byte* points into native memory that
            /// this code does not own, so it is read in place and never freed here. The AgentType
            /// attribute on the struct carries the same four characters.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, byte*> GetTypeName; // Returns "AAsp"
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method23;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method24;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method25;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method26;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method27;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method28;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method29;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method30;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method31;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method32;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method33;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method34;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method35;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method36;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method37;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method38;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method39;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method40;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method41;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method42;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method43;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method44;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method45;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method46;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method47;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method48;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method49;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method50;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method51;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method52;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method53;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method54;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method55;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method56;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method57;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method58;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method59;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method60;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method61;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method62;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method63;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method64;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method65;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method66;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method67;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method68;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method69;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method70;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method71;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method72;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method73;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method74;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method75;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method76;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method77;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method78;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method79;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method80;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method81;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method82;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method83;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method84;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method85;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method86;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method87;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method88;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method89;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method90;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method91;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method92;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method93;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method94;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method95;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method96;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method97;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method98;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method99;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method100;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method101;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method102;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method103;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method104;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method105;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method106;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method107;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method108;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method109;
            /// <summary>
            /// Method182 is the last placeholder before the cooldown slots. Those slots depend on
            /// all 183 members before them staying in place.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method110;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method111;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method112;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method113;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method114;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method115;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method116;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method117;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method118;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method119;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method120;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method121;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method122;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method123;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method124;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method125;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method126;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method127;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method128;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method129;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method130;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method131;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method132;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method133;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method134;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method135;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method136;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method137;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method138;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method139;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method140;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method141;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method142;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method143;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method144;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method145;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method146;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method147;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method148;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method149;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method150;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method151;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method152;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method153;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method154;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method155;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method156;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method157;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method158;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method159;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method160;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method161;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method162;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method163;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method164;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method165;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method166;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method167;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method168;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method169;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method170;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method171;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method172;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method173;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method174;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method175;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method176;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method177;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method178;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method179;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method180;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method181;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method182;
            /// <summary>
            /// Slot 183, offset 183 × 4 = 0x2DC. After the instance it takes an int* and an int,
            /// and returns nothing, so any result has to come back through memory rather than a
            /// return value.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, int*, int, void> GetCooldownRemaining; // Thiscall?
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method184;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method185;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method186;
            /// <summary>
            /// Slot 187, offset 187 × 4 = 0x2EC. It has the same parameter shape as slot 183: an
            /// int* followed by an int.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, int*, int, void> GetCooldown; // Thiscall?
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method188;
            /// <summary>
            /// Slot 189, offset 189 × 4 = 0x2F4. After the instance it takes an int and then a
            /// float, each passed as a 4-byte stack argument under thiscall.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, int, float, void> SetCooldown; // Thiscall?
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method190;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method191;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method192;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method193;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method194;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method195;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method196;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method197;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method198;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method199;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method200;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method201;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method202;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method203;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method204;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method205;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method206;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method207;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method208;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method209;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method210;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method211;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method212;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method213;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method214;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method215;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method216;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method217;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method218;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method219;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method220;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method221;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method222;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method223;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method224;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method225;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method226;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method227;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method228;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method229;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method230;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method231;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method232;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method233;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method234;
            /// <summary>
            /// Slot 235, offset 235 × 4 = 0x3AC. It receives a pointer to a float rather than the
            /// float itself, so the caller must keep that float in addressable memory for the
            /// duration of the call.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, float*, void> StartCooldown; // Thiscall?
            /// <summary>
            /// Slot 236, offset 0x3B0, directly after StartCooldown. It takes only the instance.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> EndCooldown; // Thiscall?
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method237;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method238;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method239;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method240;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method241;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method242;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method243;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method244;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method245;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method246;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method247;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method248;
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method249;
            /// <summary>
            /// Final slot 250, at offset 0x3E8. The table has 251 members covering 251 × 4 = 1004
            /// bytes; any native entries past this point have no member here.
            /// </summary>
            public delegate* unmanaged[Thiscall]<CAbilitySpell*, void> Method250;
        }
    }
}
