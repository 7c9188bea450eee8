/*
 * Mirrors the native memory layout of a text frame object, so managed code can read its fields
 * through a pointer and call five native routines on it. Each routine's location is computed once
 * from an offset in Addresses and turned into a thiscall delegate in Raw. An instance wrapper pins
 * the struct and passes its own address as the this argument. VirtualFunctionTable describes the
 * object's virtual method slots by position and is reached through the first field. The wrappers
 * affect the native object only when called on a CTextFrame reached by pointer into native memory,
 * never on a managed copy.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3
{

    /// <summary>
    /// Sequential layout keeps the fields in declaration order, so each field lands at the offset
    /// its hex suffix names when nint is 4 bytes wide, as in a 32-bit thiscall process. Size fixes
    /// the struct at 508 bytes (0x1FC) unless the fields need more. Adding, removing or resizing
    /// any field shifts every later offset and breaks reads of Level, Color, VisibilityFlag and
    /// Text.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 508)]
    public unsafe struct CTextFrame
    {
        /// <summary>
        /// Offset 0. It points at the native vtable, whose slots VirtualFunctionTable lays out by
        /// position.
        /// </summary>
        public VirtualFunctionTable* VirtualFunctions;
        /// <summary>
        /// Offset 4. Declared as int so it stays 4 bytes whatever the width of nint.
        /// </summary>
        public int ReferenceCount;
        public nint Field8;
        public nint FieldC;
        public nint Field10;
        public nint Field14;
        public nint Field18;
        /// <summary>
        /// Offset 0x1C, held as a raw address; its contents are not typed here.
        /// </summary>
        public nint Children;
        /// <summary>
        /// Offset 0x20, typed as a pointer to CGameUI so callers can dereference it directly.
        /// </summary>
        public CGameUI* GameUI;
        public nint Field24;
        public nint Field28;
        public nint Field2C;
        public nint Field30;
        public nint Field34;
        public nint Field38;
        public nint Field3C;
        public nint Field40;
        public nint Field44;
        public nint Field48;
        public nint Field4C;
        public nint Field50;
        public nint Field54;
        public nint Field58;
        public nint Field5C;
        public nint Field60;
        public nint Field64;
        public nint Field68;
        public nint Field6C;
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
        /// <summary>
        /// Level, Color and VisibilityFlag sit at 0xB0, 0xB4 and 0xB8, filling the gap between
        /// FieldAC and FieldBC. They are int, so their width does not follow nint.
        /// </summary>
        public int Level;
        public int Color;
        public int VisibilityFlag;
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
        public nint Field158;
        public nint Field15C;
        public nint Field160;
        public nint Field164;
        public nint Field168;
        public nint Field16C;
        public nint Field170;
        public nint Field174;
        public nint Field178;
        public nint Field17C;
        public nint Field180;
        public nint Field184;
        public nint Field188;
        public nint Field18C;
        public nint Field190;
        public nint Field194;
        public nint Field198;
        public nint Field19C;
        public nint Field1A0;
        public nint Field1A4;
        public nint Field1A8;
        public nint Field1AC;
        public nint Field1B0;
        public nint Field1B4;
        public nint Field1B8;
        public nint Field1BC;
        public nint Field1C0;
        public nint Field1C4;
        public nint Field1C8;
        public nint Field1CC;
        public nint Field1D0;
        public nint Field1D4;
        public nint Field1D8;
        public nint Field1DC;
        public nint Field1E0;
        public nint Field1E4;
        public nint Field1E8;
        public nint Field1EC;
        public nint Field1F0;
        public nint Field1F4;
        /// <summary>
        /// Starts at 0x1F8 (504), right after Field1F4. With Size = 508 this leaves 4 bytes before
        /// the declared end of the struct.
        /// </summary>
        public AnsiString Text;

        /// <summary>
        /// Each address is read once, when the class is first touched, by passing the offset to
        /// Module.ToModule. The Raw delegates read these fields during their own static setup, so
        /// Addresses is always set up before any delegate is built.
        /// </summary>
        public static class Addresses
        {
            /// <summary>
            /// The hex constant is the routine's offset; the resolved value, not the constant, is
            /// what the delegates call.
            /// </summary>
            public static readonly nint CTextFrame__SetText = Module.ToModule(0x87E380);
            public static readonly nint CTextFrame__SetHorizontalJustification = Module.ToModule(0x87E190);
            public static readonly nint CTextFrame__SetVerticalJustification = Module.ToModule(0x87E570);
            public static readonly nint CTextFrame__UpdateControl = Module.ToModule(0x87E590);
            public static readonly nint CTextFrame__SetTextColor = Module.ToModule(0x87E4A0);
        }

        /// <summary>
        /// Holds one delegate per native routine. Each is built once at static setup from an
        /// address in Addresses and then reused by the instance wrappers below.
        /// </summary>
        public static class Raw
        {
            /// <summary>
            /// Function tells Reloaded.Hooks the native convention, and UnmanagedFunctionPointer
            /// tells the marshaller to pass the first argument as the thiscall this pointer. A
            /// signature that does not match the native routine corrupts the call.
            /// </summary>
            [Function(CallingConventions.MicrosoftThiscall)]
            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            public unsafe delegate int CTextFrameSetTextPrototype(CTextFrame* frame, nint text);
            /// <summary>
            /// GetDelegateForFunctionPointer wraps the raw address in a callable delegate. If the
            /// address is wrong, the failure shows up only when the delegate is called.
            /// </summary>
            public static readonly CTextFrameSetTextPrototype CTextFrame__SetText =
                Marshal.GetDelegateForFunctionPointer<CTextFrameSetTextPrototype>(Addresses.CTextFrame__SetText);

            [Function(CallingConventions.MicrosoftThiscall)]
            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            public unsafe delegate int CTextFrameSetHorizontalJustificationPrototype(CTextFrame* frame, int horz);
            public static readonly CTextFrameSetHorizontalJustificationPrototype CTextFrame__SetHorizontalJustification =
                Marshal.GetDelegateForFunctionPointer<CTextFrameSetHorizontalJustificationPrototype>(
                    Addresses.CTextFrame__SetHorizontalJustification);

            [Function(CallingConventions.MicrosoftThiscall)]
            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            public unsafe delegate int CTextFrameSetVerticalJustificationPrototype(CTextFrame* frame, int vert);

            public static readonly CTextFrameSetVerticalJustificationPrototype CTextFrame__SetVerticalJustification =
                Marshal.GetDelegateForFunctionPointer<CTextFrameSetVerticalJustificationPrototype>(
                    Addresses.CTextFrame__SetVerticalJustification);

            [Function(CallingConventions.MicrosoftThiscall)]
            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            public unsafe delegate int CTextFrameUpdateControlPrototype(CTextFrame* frame);
            public static readonly CTextFrameUpdateControlPrototype CTextFrame__UpdateControl =
                Marshal.GetDelegateForFunctionPointer<CTextFrameUpdateControlPrototype>(
                    Addresses.CTextFrame__UpdateControl);

            /// <summary>
            /// The color goes in by pointer rather than by value, so callers pass the address of an
            /// int.
            /// </summary>
            [Function(CallingConventions.MicrosoftThiscall)]
            [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
            public unsafe delegate int CTextFrameSetTextColorPrototype(CTextFrame* frame, int* color);

            public static readonly CTextFrameSetTextColorPrototype CTextFrame__SetTextColor =
                Marshal.GetDelegateForFunctionPointer<CTextFrameSetTextColorPrototype>(
                    Addresses.CTextFrame__SetTextColor);
        }

        /// <summary>
        /// Declared in slot order: field N is the Nth pointer in the native table, counting from 0.
        /// So Hide is slot 52, Show 53, Destroy 54 and Enable 69; on 32-bit, Hide sits at byte
        /// 0xD0. The MethodN names match their slot index. Inserting or removing a field misaligns
        /// every later slot.
        /// </summary>
        public struct VirtualFunctionTable
        {
            /// <summary>
            /// Function pointer fields are called directly, with no delegate wrapping. The declared
            /// parameters must match the native method for a call through a slot to work.
            /// </summary>
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> CompleteObjectDestructor;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> DeletingDestructor;
            /// <summary>
            /// The only early slot with extra parameters: two EventId values and a CFrame pointer
            /// after the this pointer.
            /// </summary>
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, EventId, EventId, CFrame*, void> RegisterEvent;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method3;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method4;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method5;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method6;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method7;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method8;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method9;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method10;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method11;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method12;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method13;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method14;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method15;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method16;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method17;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method18;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method19;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method20;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method21;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method22;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method23;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method24;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method25;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method26;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method27;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method28;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method29;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method30;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method31;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method32;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method33;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method34;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method35;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method36;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method37;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method38;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method39;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method40;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method41;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method42;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method43;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method44;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method45;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method46;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method47;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method48;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method49;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method50;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method51;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Hide;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Show;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Destroy;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method55;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method56;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method57;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method58;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method59;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method60;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method61;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method62;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method63;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method64;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method65;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method66;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method67;
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, void> Method68;
            /// <summary>
            /// Takes a bool after the this pointer, unlike the parameterless slots before it.
            /// </summary>
            public unsafe delegate* unmanaged[Thiscall]<CTextFrame*, bool, void> Enable;
        }

        /// <summary>
        /// The text is passed on as a raw native address, so the caller must supply memory the
        /// native routine can read. The routine's int result is discarded.
        /// </summary>
        public void SetText(nint text)
        {
            // Inside a struct method, &this is the address of whatever instance the call was made
            // on. Called through a pointer into native memory, that address is the native object.
            // Called on a local copy, the native routine would write to the copy.
            fixed (CTextFrame* thisPtr = &this)
            {
                // Passes thisPtr as the thiscall this, the same pattern every wrapper below
                // follows.
                Raw.CTextFrame__SetText(thisPtr, text);
            }
        }

        /// <summary>
        /// Forwards vert unchanged and drops the native int result; no range is checked here.
        /// </summary>
        public void SetVerticalJustification(int vert)
        {
            fixed (CTextFrame* thisPtr = &this)
            {
                Raw.CTextFrame__SetVerticalJustification(thisPtr, vert);
            }
        }

        /// <summary>
        /// Forwards horz unchanged and drops the native int result; no range is checked here.
        /// </summary>
        public void SetHorizontalJustification(int horz)
        {
            fixed (CTextFrame* thisPtr = &this)
            {
                Raw.CTextFrame__SetHorizontalJustification(thisPtr, horz);
            }
        }

        /// <summary>
        /// Calls the native update routine with no arguments beyond the frame itself.
        /// </summary>
        public void Update()
        {
            fixed (CTextFrame* thisPtr = &this)
            {
                Raw.CTextFrame__UpdateControl(thisPtr);
            }
        }

        /// <summary>
        /// Takes the color by value, while the native routine expects a pointer to it.
        /// </summary>
        public void SetTextColor(int color)
        {
            fixed (CTextFrame* thisPtr = &this)
            {
                // &color points at this method's own parameter, so the pointer is valid only for
                // the length of the call. The native routine must not keep it after returning.
                Raw.CTextFrame__SetTextColor(thisPtr, &color);
            }
        }
    }
}
