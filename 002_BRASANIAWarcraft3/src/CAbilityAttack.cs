/*
 * Mirrors a native attack-ability object field by field, so managed code can read and write it in
 * place through a CAbilityAttack pointer and call its virtual methods. Nothing here constructs an
 * instance. The first field points at a table of native function pointers, and each virtual call
 * goes through that table, passing the same instance back as the first argument. Two private key
 * fields are exposed through ref properties that reinterpret their bytes as typed keys, so writes
 * through those refs change the object's own memory. Field order and field sizes are the contract:
 * the layout is Sequential, with a fixed total Size of 0x414 bytes.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Represents an attack ability of a player's unit.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0x414)]
[AgentType("Aatk")]
public unsafe struct CAbilityAttack {
    /// <summary>
    /// Table of unmanaged thiscall function pointers in slot order. Each member's position, not its
    /// name, decides which native slot it reads, so a MethodN placeholder may be renamed or given a
    /// real signature but must not be moved, removed or added without shifting every later entry.
    /// The number in a placeholder name equals its zero-based slot: Method3 follows the entries at
    /// slots 0 to 2. A call looks like p-&gt;VirtualFunctions-&gt;GetTypeId(p), with the instance
    /// passed explicitly as the first argument.
    /// </summary>
    public struct VirtualFunctionTable {
        /// <summary>
        /// Slots 0 and 1 are separate entries with the same signature. Dropping either one would
        /// move RegisterEvent and every later entry onto the wrong slot.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> CompleteObjectDestructor;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> DeletingDestructor;
        /// <summary>
        /// Slot 2. After the instance it takes two EventId values and a CFrame pointer, in that
        /// order. Under thiscall the instance goes in a register and the rest go on the stack, so
        /// swapping arguments passes them in the wrong positions.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, EventId, EventId, CFrame*, void> RegisterEvent;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method3;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method4;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method5;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method6;
        /// <summary>
        /// Slot 7. It takes only the instance and returns an int by value.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, int> GetTypeId;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method8;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method9;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method10;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method11;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method12;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method13;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method14;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method15;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method16;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method17;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method18;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method19;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method20;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method21;
        /// <summary>
        /// Slot 22. It returns a raw byte pointer into native memory, not a managed string, and no
        /// length comes with it, so any conversion is up to the caller.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, byte*> GetTypeName;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method23;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method24;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method25;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method26;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method27;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method28;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method29;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method30;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method31;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method32;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method33;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method34;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method35;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method36;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method37;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method38;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method39;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method40;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method41;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method42;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method43;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method44;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method45;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method46;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method47;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method48;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method49;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method50;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method51;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method52;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method53;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method54;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method55;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method56;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method57;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method58;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method59;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method60;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method61;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method62;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method63;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method64;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method65;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method66;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method67;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method68;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method69;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method70;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method71;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method72;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method73;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method74;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method75;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method76;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method77;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method78;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method79;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method80;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method81;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method82;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method83;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method84;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method85;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method86;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method87;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method88;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method89;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method90;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method91;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method92;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method93;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method94;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method95;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method96;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method97;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method98;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method99;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method100;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method101;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method102;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method103;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method104;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method105;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method106;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method107;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method108;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method109;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method110;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method111;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method112;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method113;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method114;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method115;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method116;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method117;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method118;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method119;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method120;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method121;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method122;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method123;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method124;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method125;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method126;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method127;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method128;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method129;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method130;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method131;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method132;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method133;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method134;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method135;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method136;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method137;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method138;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method139;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method140;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method141;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method142;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method143;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method144;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method145;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method146;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method147;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method148;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method149;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method150;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method151;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method152;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method153;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method154;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method155;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method156;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method157;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method158;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method159;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method160;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method161;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method162;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method163;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method164;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method165;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method166;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method167;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method168;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method169;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method170;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method171;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method172;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method173;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method174;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method175;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method176;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method177;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method178;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method179;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method180;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method181;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method182;
        /// <summary>
        /// Slot 183. Like GetCooldown at slot 187, it takes an int pointer and an int and returns
        /// void. Any result can therefore only come back through the pointer, which has to point at
        /// writable memory.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, int*, int, void> GetCooldownRemaining;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method184;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method185;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method186;
        /// <summary>
        /// Slot 187. With 4-byte pointers its byte offset in the table is 187 × 4 = 748 (0x2EC).
        /// Inserting one entry above it would make this field read slot 188 instead.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, int*, int, void> GetCooldown;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method188;
        /// <summary>
        /// Slot 189. After the instance it takes an int and then a float, and that order must match
        /// the native signature.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, int, float, void> SetCooldown;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method190;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method191;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method192;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method193;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method194;
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method195;
        /// <summary>
        /// The last declared slot is 196, giving 197 entries in all. Slots beyond it cannot be
        /// reached through this struct.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityAttack*, void> Method196;
    }

    /// <summary>
    /// Offset 0. Each virtual call reads its slot through this pointer, so the table it points at
    /// must be the native one that belongs to this object.
    /// </summary>
    public VirtualFunctionTable* VirtualFunctions;
    /// <summary>
    /// With 4-byte pointers, as the thiscall entries imply, this sits at offset 4 and Field8 at
    /// offset 8.
    /// </summary>
    public int ReferenceCount;
    public nint Field8;
    /// <summary>
    /// Private and untyped. Callers reach these bytes through the Key property, which views them as
    /// Key&lt;CAbilityAttack&gt;.
    /// </summary>
    private Key key;
    public nint Field14;
    public nint Field18;
    public nint Field1C;
    public nint Field20;
    /// <summary>
    /// Same pattern as key: private storage exposed through NextKey, viewed with a different type
    /// argument.
    /// </summary>
    private Key nextKey;
    public nint Field2C;
    /// <summary>
    /// Raw native pointer. Nothing in this struct checks it for null or keeps the pointee alive, so
    /// each read must tolerate whatever the native side stored.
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
    /// Another raw native pointer. Following it reads memory this struct does not own.
    /// </summary>
    public AbilDataCacheNode* Data;
    public nint Field58;
    /// <summary>
    /// CAgentTimer fields are embedded by value, not by pointer. Each one takes up its full size
    /// inside this object, and every field after it depends on that size.
    /// </summary>
    public CAgentTimer _AgentTimer5C;
    public nint Field70;
    public nint Field74;
    public nint Field78;
    public nint Field7C;
    public nint Field80;
    public nint Field84;
    /// <summary>
    /// These Array2 fields sit back to back. Each one's size fixes where all the following damage,
    /// target and timing fields fall, so their element types must stay as declared.
    /// </summary>
    public Array2<int> DamageNumberOfDice;
    public Array2<int> DamageSidesPerDie;
    public Array2<int> DamageBase;
    public Array2<int> _Array2AC;
    /// <summary>
    /// FloatMini and FloatMiniB are distinct types. Each field must keep its declared one, because
    /// using the other type could change the field's size and shift every offset after it.
    /// </summary>
    public Array2<FloatMiniB> DamageLossFactor;
    public Array2<int> _Array2DC;
    public Array2<int> _Array2E8;
    public Array2<int> _Array2F4;
    public Array2<int> MaximumNumberOfTargets;
    public Array2<FloatMiniB> DamageSpillDistance;
    public Array2<FloatMiniB> DamageSpillRadius;
    /// <summary>
    /// CooldownTime uses FloatMini while its neighbours use FloatMiniB. That difference has to be
    /// kept for the fields after it to line up.
    /// </summary>
    public Array2<FloatMini> CooldownTime;
    public Array2<FloatMiniB> AnimationDamagePoint;
    public Array2<FloatMiniB> AnimationBackswingPoint;
    /// <summary>
    /// A single value, not an Array2. Turning it into an array would move the four timers that
    /// follow.
    /// </summary>
    public FloatMiniB _FloatMiniB1B0;
    public FloatMini _FloatMini1C0;
    public CAgentTimer _AgentTimer1C8;
    public CAgentTimer _AgentTimer1DC;
    public CAgentTimer _AgentTimer1F0;
    public CAgentTimer _AgentTimer204;
    /// <summary>
    /// The element type is Targets. As with the other Array2 fields, only its position and size
    /// matter to the layout.
    /// </summary>
    public Array2<Targets> TargetsAllowed;
    public nint Field224;
    public nint Field228;
    public nint Field22C;
    public nint Field230;
    public nint Field234;
    /// <summary>
    /// Each element is a Pointer wrapper around CSplashData rather than the data itself. Reading
    /// splash values means following one native pointer per element, and any of them may be unset.
    /// </summary>
    public Array2<Pointer<CSplashData>> SplashData;
    public FloatMini _AcquisitionRange;
    public FloatMini _FloatMini24C;
    /// <summary>
    /// Range and _RangeMotionBuffer both hold FloatMini and are adjacent. Their order is part of
    /// the layout even though their types match.
    /// </summary>
    public Array2<FloatMini> Range;
    public Array2<FloatMini> _RangeMotionBuffer;
    public FloatMini _FloatMini27C;
    public CAgentTimer _AgentTimer284;
    public CAgentTimer _AgentTimer298;
    public FloatMini _FloatMini2AC;
    public FloatMini _FloatMini2B4;
    public nint Field2BC;
    public nint Field2C0;
    public nint Field2C4;
    public nint Field2C8;
    public FloatMini _FloatMini2CC;
    public nint Field2D4;
    public nint Field2D8;
    public nint Field2DC;
    public nint Field2E0;
    public nint Field2E4;
    public nint Field2E8;
    public nint Field2EC;
    public nint Field2F0;
    public nint Field2F4;
    public nint Field2F8;
    public nint Field2FC;
    public nint Field300;
    public nint Field304;
    public nint Field308;
    public nint Field30C;
    public nint Field310;
    public nint Field314;
    public nint Field318;
    public nint Field31C;
    public nint Field320;
    public nint Field324;
    public nint Field328;
    public nint Field32C;
    public nint Field330;
    public nint Field334;
    public nint Field338;
    /// <summary>
    /// A run of nine embedded timers. Removing or reordering one moves all the later timers and the
    /// trailing fields.
    /// </summary>
    public CAgentTimer _AgentTimer33C;
    public CAgentTimer _AgentTimer350;
    public CAgentTimer _AgentTimer364;
    public CAgentTimer _AgentTimer378;
    public CAgentTimer _AgentTimer38C;
    public CAgentTimer _AgentTimer3A0;
    public CAgentTimer _AgentTimer3B4;
    public CAgentTimer _AgentTimer3C8;
    public CAgentTimer _AgentTimer3DC;
    /// <summary>
    /// The trailing fields run toward the fixed Size of 0x414. That attribute only pads: if the
    /// fields add up to less, the struct is padded to 0x414. If they add up to more, the struct
    /// grows past it, and pointer arithmetic over adjacent objects would then step by the wrong
    /// amount.
    /// </summary>
    public nint Field3F0;
    public nint Field3F4;
    public nint Field3F8;
    public FloatMini _FloatMini3FC;
    public FloatMini _FloatMini404;
    /// <summary>
    /// Last declared field. Any bytes between its end and 0x414 are padding supplied by the Size
    /// attribute, and nothing here reads them.
    /// </summary>
    public FloatMini _FloatMini40C;

    /// <summary>
    /// Returns a ref to the private key field, viewed as Key&lt;CAbilityAttack&gt;. AsPointer takes
    /// the field's address and AsRef reinterprets it, so nothing is copied and assignments through
    /// the ref change the object itself. This needs the instance to stay at one address, as it does
    /// when reached through a pointer into native memory. It also needs Key&lt;CAbilityAttack&gt;
    /// to match Key's layout.
    /// </summary>
    public ref Key<CAbilityAttack> Key => ref Unsafe.AsRef<Key<CAbilityAttack>>(Unsafe.AsPointer(ref key));

    /// <summary>
    /// The same reinterpretation applied to nextKey, typed with CUnitRefList, so reads and writes
    /// go straight to the object's own bytes.
    /// </summary>
    public ref Key<CUnitRefList> NextKey => ref Unsafe.AsRef<Key<CUnitRefList>>(Unsafe.AsPointer(ref nextKey));
}
