/*
 * Declares the native virtual function table that CAbilityBuild.VirtualFunctions points to, as one
 * unmanaged thiscall function pointer per slot in slot order. A call goes through the object's own
 * table and passes the same object back as the first argument, for example
 * p->VirtualFunctions->GetTypeId(p). Only a few slots have named signatures with extra arguments
 * or results, and every MethodN slot is declared as taking only the instance and returning
 * nothing. Nothing in this code builds or fills the table; the struct only gives names and types
 * to the slots it reads.
 */
using System.Runtime.InteropServices;

namespace BRASANIA.Warcraft3;

public partial struct CAbilityBuild
{
    /// <summary>
    /// Every entry is a pointer of the same size, so Sequential layout leaves no gaps: a slot's
    /// index equals its position in this list, and its byte offset is index times pointer size.
    /// With 4-byte x86 pointers, CompleteObjectDestructor sits at 0x0, GetTypeId (index 7) at 0x1C
    /// and Method213 (index 213) at 0x354, giving 214 slots and 0x358 bytes. Removing, reordering
    /// or inserting an entry shifts every later slot, so a call by name would reach the wrong
    /// native function.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public unsafe struct VirtualFunctionTable
    {
        /// <summary>
        /// Index 0. As in every slot, the first parameter is the object whose table is used. Under
        /// the x86 thiscall convention it travels in ECX, not on the stack, so passing a different
        /// CAbilityBuild* runs the function on that other object.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> CompleteObjectDestructor;
        /// <summary>
        /// Index 1, at 0x4 with 4-byte pointers. Each slot is read from the table at call time, so
        /// the call reaches whatever function the object's table holds at that moment, not one
        /// fixed in managed code.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> DeletingDestructor;
        /// <summary>
        /// Index 2. Under thiscall the two EventId values and the CFrame* are pushed right to left
        /// and removed by the callee, so their declared count and sizes must match the native
        /// function exactly, or the stack pointer is wrong after return. The CFrame* is handed over
        /// unchecked, so a null or freed frame reaches native code as is.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, EventId, EventId, CFrame*, void> RegisterEvent;
        /// <summary>
        /// MethodN names carry their slot index, so Method3 is index 3 and Method213 is index 213.
        /// Invoking one is correct only when the native function at that slot really takes just the
        /// instance and returns nothing. Giving a slot a name or a fuller signature must keep its
        /// position in the list, and the same rule holds for every MethodN entry down to the end of
        /// the table.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method3;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method4;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method5;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method6;
        /// <summary>
        /// Index 7, at 0x1C with 4-byte pointers. The int result comes back in EAX. No argument
        /// beyond the instance is pushed, so the callee has nothing to pop.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, int> GetTypeId;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method8;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method9;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method10;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method11;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method12;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method13;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method14;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method15;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method16;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method17;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method18;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method19;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method20;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method21;
        /// <summary>
        /// Index 22, at 0x58 with 4-byte pointers. The result is a raw byte* into native memory,
        /// and nothing in this code allocates it, frees it or gives its length. Turning it into a
        /// managed string needs the length or terminator rule the native side uses, and a null
        /// result must be checked first.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, byte*> GetTypeName;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method23;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method24;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method25;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method26;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method27;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method28;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method29;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method30;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method31;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method32;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method33;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method34;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method35;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method36;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method37;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method38;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method39;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method40;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method41;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method42;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method43;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method44;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method45;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method46;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method47;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method48;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method49;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method50;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method51;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method52;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method53;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method54;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method55;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method56;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method57;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method58;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method59;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method60;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method61;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method62;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method63;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method64;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method65;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method66;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method67;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method68;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method69;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method70;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method71;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method72;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method73;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method74;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method75;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method76;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method77;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method78;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method79;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method80;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method81;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method82;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method83;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method84;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method85;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method86;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method87;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method88;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method89;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method90;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method91;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method92;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method93;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method94;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method95;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method96;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method97;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method98;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method99;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method100;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method101;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method102;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method103;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method104;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method105;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method106;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method107;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method108;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method109;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method110;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method111;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method112;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method113;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method114;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method115;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method116;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method117;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method118;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method119;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method120;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method121;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method122;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method123;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method124;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method125;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method126;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method127;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method128;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method129;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method130;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method131;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method132;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method133;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method134;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method135;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method136;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method137;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method138;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method139;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method140;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method141;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method142;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method143;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method144;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method145;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method146;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method147;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method148;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method149;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method150;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method151;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method152;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method153;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method154;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method155;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method156;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method157;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method158;
        /// <summary>
        /// The unnamed run from Method23 through Method182 follows the same numbering, for example
        /// Method159 at 159 × 4 = 636 = 0x27C.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method159;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method160;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method161;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method162;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method163;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method164;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method165;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method166;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method167;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method168;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method169;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method170;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method171;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method172;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method173;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method174;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method175;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method176;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method177;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method178;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method179;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method180;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method181;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method182;
        /// <summary>
        /// Index 183, at 0x2DC with 4-byte pointers. It returns nothing, and the int* is passed
        /// through unchecked. It must therefore point to memory the native function may access for
        /// the whole call, such as a local int's address, and not into a movable managed array
        /// unless that array is fixed.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, int*, int, void> GetCooldownRemaining;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method184;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method185;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method186;
        /// <summary>
        /// Index 187, at 0x2EC with 4-byte pointers. It has the same parameter shape as index 183:
        /// an int* and an int pushed right to left and popped by the callee, so the same pointer
        /// rule applies. Swapping these two entries in the list would silently swap which native
        /// function each name calls.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, int*, int, void> GetCooldown;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method188;
        /// <summary>
        /// Index 189, at 0x2F4 with 4-byte pointers. Under thiscall the float is a 4-byte stack
        /// argument pushed before the int. The declared float makes C# convert an int argument such
        /// as 5 to 5.0f before the call; declaring this slot with int instead would hand native
        /// code the integer's bits read as a float.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, int, float, void> SetCooldown;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method190;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method191;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method192;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method193;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method194;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method195;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method196;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method197;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method198;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method199;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method200;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method201;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method202;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method203;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method204;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method205;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method206;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method207;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method208;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method209;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method210;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method211;
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method212;
        /// <summary>
        /// Index 213, the last declared slot, at 0x354 with 4-byte pointers. Reading a slot past
        /// this one through the table pointer falls outside the declared layout. New slots belong
        /// after this line so that every earlier offset stays unchanged.
        /// </summary>
        public delegate* unmanaged[Thiscall]<CAbilityBuild*, void> Method213;
    }
}
