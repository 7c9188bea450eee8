/*
 * Mirrors the engine's in-memory record for a synchronized store-integer network command and lets
 * managed code send one. Its fields follow in declaration order, and the three string properties
 * pin their 256-byte buffers and read each one back through Memory.ReadString. Broadcast converts
 * the file name, mission key and key to ANSI strings, builds a small value block and calls the
 * engine entry point held in Raw.Broadcast.
 */
namespace BRASANIA.Warcraft3.Net;
using System.Runtime.InteropServices;

public unsafe struct CNetCommandSyncStoreInteger
{
    public readonly nint VirtualFunctions;
    private readonly nint field4;
    public readonly int EventId;
    private readonly nint fieldC;
    private readonly nint field10;
    public readonly byte CommandId;
    public readonly byte Sender;
    private readonly short padding16;
    private fixed byte fileName[256];
    private fixed byte missionKey[256];
    private fixed byte key[256];
    public readonly nint DataStore;
    private readonly nint field31C;
    private readonly nint field320;
    private readonly nint field324;
    private readonly nint field328;
    private readonly nint field32C;
    public readonly int Value;

    public static void Broadcast(string fileName, string missionKey, string key, int value)
    {
        using(var fileNameString = new SafeAnsiString(fileName))
        using(var missionKeyString = new SafeAnsiString(missionKey))
        using(var keyString = new SafeAnsiString(key))
        {
            // Seven ints, the same count as the struct's DataStore through Value fields in a
            // 32-bit process, with the value in the last slot and the six before it zeroed.
            int* valueObject = stackalloc int[7] { 0, 0, 0, 0, 0, 0, value };
            // Runs inside the using blocks because each handle points into a SafeAnsiString that
            // is released when its block ends.
            Raw.Broadcast.Invoke(fileNameString.DangerousGetHandle(), missionKeyString.DangerousGetHandle(), keyString.DangerousGetHandle(), valueObject);
        }
    }

    public string FileName { get
    {
        fixed (byte* p = this.fileName)
        {
            return Memory.ReadString(new IntPtr(p));
        }
    } }
    public string MissionKey { get
    {
        fixed (byte* p = this.missionKey)
        {
            return Memory.ReadString(new IntPtr(p));
        }
    } }
    public string Key { get
    {
        fixed (byte* p = this.key)
        {
            return Memory.ReadString(new IntPtr(p));
        }
    } }

    public static class Addresses
    {
        /// <summary>
        /// The entry offset is turned into a live address by Module.ToModule once, when Addresses
        /// is first used.
        /// </summary>
        public static readonly nint Broadcast = Module.ToModule(0x4D8300);
    }

    public static class Raw
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void BroadcastPrototype(nint fileName, nint missionKey, nint key, int* valueObject);

        public static readonly BroadcastPrototype Broadcast = Marshal.GetDelegateForFunctionPointer<BroadcastPrototype>(Addresses.Broadcast);
    }
}
