/*
 * Mirrors the memory layout of a native ability object so managed code can read and write it
 * through a CAbilityMove* pointer and call its native virtual methods. The struct is sequential
 * with a fixed size of 0xE8 (232) bytes. Its first field points at a VirtualFunctionTable whose
 * slots are thiscall function pointers that take the object itself as their first argument. Two
 * private Key fields are exposed through ref properties that reinterpret the same bytes as typed
 * Key<T> values, so edits through them land directly in the object. The layout only lines up with
 * native data when reached through a pointer into that memory; a managed copy is a detached
 * snapshot.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

/// <summary>
/// Size fixes the total at 0xE8 (232) bytes: the offset-named fields end with FieldE4, and a
/// four-byte field there ends exactly at 0xE8 when nint and pointers are four bytes wide, as in a
/// 32-bit process. Sequential layout keeps declaration order equal to memory order, so moving,
/// adding or removing a field shifts every later offset. Pointer arithmetic such as p + 1 advances
/// by this 232-byte size.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 0xE8)]
[AgentType("Amov")]
public unsafe struct CAbilityMove {
	/// <summary>
	/// Points at the native virtual table. The struct only reads through this pointer, and the
	/// table's slot order must match the native one exactly.
	/// </summary>
	public VirtualFunctionTable* VirtualFunctions;
	public int ReferenceCount;
	public nint Field8;
	/// <summary>
	/// Kept private and untyped; the Key property reinterprets these bytes as
	/// Key&lt;CAbilityMove&gt;. The jump in names from Field8 to Field14 leaves eight bytes here,
	/// so the Key type must stay eight bytes for the later offsets to hold.
	/// </summary>
	private Key key;
	public nint Field14;
	public nint Field18;
	public nint Field1C;
	public nint Field20;
	/// <summary>
	/// Same pattern as key: private storage exposed through NextKey as Key&lt;CUnitRefList&gt;. The
	/// names place it at 0x24, with eight bytes before Field2C.
	/// </summary>
	private Key nextKey;
	public nint Field2C;
	/// <summary>
	/// A native pointer at 0x30 by the naming. This struct only stores it and never reads through
	/// it.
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
	/// A pointer at 0x54 to an AbilDataCacheNode. Like Owner, it is only stored here and never
	/// dereferenced by this struct.
	/// </summary>
	public AbilDataCacheNode* Data;
	public nint Field58;
	/// <summary>
	/// Embedded by value rather than by pointer, so its whole size sits inline. The names put it at
	/// 0x5C and the next field at 0x70, which leaves 0x14 (20) bytes for CAgentTimer.
	/// </summary>
	public CAgentTimer _AgentTimer5C;
	/// <summary>
	/// The remaining nint fields up to FieldE4 are raw four-byte slots named by offset. They fill
	/// the object out to its 0xE8 size so that the total size and array strides stay correct.
	/// </summary>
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

	/// <summary>
	/// Returns a ref to the private key field viewed as Key&lt;CAbilityMove&gt;. Unsafe.AsPointer
	/// takes the field's address and Unsafe.AsRef turns it back into a typed ref, so no copy is
	/// made and writes change these bytes in place. When reached through a CAbilityMove* into
	/// native memory, a write reaches the native object; on a managed copy it only changes the
	/// copy. The address is taken without pinning, so the containing instance must not be one the
	/// garbage collector can move.
	/// </summary>
	public ref Key<CAbilityMove> Key => ref Unsafe.AsRef<Key<CAbilityMove>>(Unsafe.AsPointer(ref key));
	/// <summary>
	/// Same reinterpretation for nextKey, typed as Key&lt;CUnitRefList&gt;. The generic argument
	/// only changes the view, not the bytes, so both properties rely on Key&lt;T&gt; having the
	/// same layout as Key.
	/// </summary>
	public ref Key<CUnitRefList> NextKey => ref Unsafe.AsRef<Key<CUnitRefList>>(Unsafe.AsPointer(ref nextKey));

	/// <summary>
	/// Slot order is the native table's order, and each field is one function pointer, so slot N
	/// sits at N times the pointer size. For example, SetCooldown at index 189 lies at 189 * 4 =
	/// 756 (0x2F4) bytes in a 32-bit process. The unnamed MethodN entries only hold places so that
	/// the named slots keep their indices; there are 198 slots, indices 0 to 197.
	/// </summary>
	public struct VirtualFunctionTable {
		/// <summary>
		/// Every entry uses thiscall, which on x86 passes the first argument, the object pointer,
		/// in ECX. A call looks like p-&gt;VirtualFunctions-&gt;GetTypeId(p), passing the same
		/// object that owns the table.
		/// </summary>
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> CompleteObjectDestructor;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> DeletingDestructor;
		/// <summary>
		/// Index 2; takes two EventId values and a CFrame* after the object pointer. Argument types
		/// and count must match the native function, because under thiscall the callee removes its
		/// own stack arguments and a mismatch leaves the stack unbalanced.
		/// </summary>
		public delegate* unmanaged[Thiscall]<CAbilityMove*, EventId, EventId, CFrame*, void> RegisterEvent;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method3;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method4;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method5;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method6;
		/// <summary>
		/// Index 7; unlike the void placeholders around it, this slot declares an int result.
		/// </summary>
		public delegate* unmanaged[Thiscall]<CAbilityMove*, int> GetTypeId;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method8;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method9;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method10;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method11;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method12;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method13;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method14;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method15;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method16;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method17;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method18;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method19;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method20;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method21;
		/// <summary>
		/// Index 22; returns a raw byte* rather than a managed string, so any conversion to text
		/// happens at the call site.
		/// </summary>
		public delegate* unmanaged[Thiscall]<CAbilityMove*, byte*> GetTypeName;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method23;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method24;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method25;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method26;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method27;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method28;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method29;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method30;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method31;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method32;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method33;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method34;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method35;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method36;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method37;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method38;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method39;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method40;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method41;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method42;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method43;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method44;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method45;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method46;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method47;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method48;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method49;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method50;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method51;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method52;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method53;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method54;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method55;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method56;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method57;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method58;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method59;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method60;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method61;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method62;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method63;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method64;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method65;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method66;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method67;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method68;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method69;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method70;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method71;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method72;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method73;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method74;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method75;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method76;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method77;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method78;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method79;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method80;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method81;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method82;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method83;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method84;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method85;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method86;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method87;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method88;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method89;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method90;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method91;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method92;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method93;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method94;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method95;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method96;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method97;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method98;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method99;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method100;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method101;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method102;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method103;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method104;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method105;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method106;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method107;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method108;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method109;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method110;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method111;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method112;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method113;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method114;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method115;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method116;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method117;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method118;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method119;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method120;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method121;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method122;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method123;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method124;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method125;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method126;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method127;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method128;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method129;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method130;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method131;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method132;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method133;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method134;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method135;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method136;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method137;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method138;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method139;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method140;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method141;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method142;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method143;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method144;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method145;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method146;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method147;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method148;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method149;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method150;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method151;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method152;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method153;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method154;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method155;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method156;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method157;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method158;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method159;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method160;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method161;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method162;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method163;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method164;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method165;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method166;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method167;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method168;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method169;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method170;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method171;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method172;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method173;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method174;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method175;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method176;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method177;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method178;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method179;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method180;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method181;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method182;
		/// <summary>
		/// Index 183; the signature takes an int pointer and an int and returns void, so the int*
		/// argument is the only way a value can come back through this declaration.
		/// </summary>
		public delegate* unmanaged[Thiscall]<CAbilityMove*, int*, int, void> GetCooldownRemaining;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method184;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method185;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method186;
		/// <summary>
		/// Index 187; it has the same signature shape as GetCooldownRemaining four slots earlier,
		/// so swapping the two would still compile but would call the other native function.
		/// </summary>
		public delegate* unmanaged[Thiscall]<CAbilityMove*, int*, int, void> GetCooldown;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method188;
		/// <summary>
		/// Index 189; takes an int and a float after the object pointer. Both must keep these
		/// types, because an int and a float in the same argument position are not interchangeable
		/// at the native boundary.
		/// </summary>
		public delegate* unmanaged[Thiscall]<CAbilityMove*, int, float, void> SetCooldown;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method190;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method191;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method192;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method193;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method194;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method195;
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method196;
		/// <summary>
		/// Last slot, index 197. No slots are declared past this one, so the managed table ends
		/// here and nothing beyond it can be called through this struct.
		/// </summary>
		public delegate* unmanaged[Thiscall]<CAbilityMove*, void> Method197;
	}
}
