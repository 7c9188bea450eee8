using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3;

namespace BRASANIA;

/// <summary>
/// The game's record of one custom object: the object it is based on, its own id, and its
/// changed fields.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
internal unsafe struct CustomObject
{
    public ObjectIdR BaseId; // Not in the first commit: the stand-in game serves this value.
    public ObjectIdR NewId; // Not in the first commit: the stand-in game serves this value.
    public FieldArray Fields; // Not in the first commit: the stand-in game serves this value.

    public static class Addresses
    {
        public static readonly nint FieldArray__Resize = Module.ToModule(0x12FFE00); // Not in the first commit: the stand-in game serves this value.
    }

    public static class Raw
    {
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate void FieldArrayResizePrototype(FieldArray* self, int count);

        public static readonly FieldArrayResizePrototype FieldArray__Resize = Marshal.GetDelegateForFunctionPointer<FieldArrayResizePrototype>(Addresses.FieldArray__Resize);
    }

    /// <summary>
    /// The game's growable array of fields; the game owns the items, so it also resizes them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct FieldArray
    {
        public int Count; // Not in the first commit: the stand-in game serves this value.
        public CustomObjectField* Items; // Not in the first commit: the stand-in game serves this value.

        /// <summary>
        /// No bounds check: the index must be below Count.
        /// </summary>
        public ref CustomObjectField this[int index] => ref Items[index];

        public void Resize(int count)
        {
            fixed (FieldArray* self = &this) Raw.FieldArray__Resize(self, count);
        }
    }
}
