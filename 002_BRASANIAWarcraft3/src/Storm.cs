/*
 * Exposes native routines of the game module as managed calls in three layers. Addresses turns
 * fixed offsets into callable addresses through Module.ToModule, and Raw wraps each address in a
 * cdecl delegate built by Marshal.GetDelegateForFunctionPointer. The outer static methods forward
 * to those delegates and return the native int or pointer unchanged. Strings and buffers cross as
 * raw nint values, so callers such as StormString pass the address of zero-terminated memory they
 * own. No layer checks arguments, so every pointer passed must stay valid for the length of the
 * call.
 */
using System.Runtime.InteropServices;
using System.Threading;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using ReloadedX86 = Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

public static class Storm
{
    /// <summary>
    /// Each value is computed once, when this class is initialized; Raw's field initializers read
    /// these fields, so the first use of Raw also initializes this class.
    /// </summary>
    public static class Addresses
    {
        public static readonly nint SFileSetBasePath = Module.ToModule(0x428810);
        public static readonly nint SFileCloseArchive = Module.ToModule(0x437EF0);
        public static readonly nint SFileCloseFile = Module.ToModule(0x437FC0);
        public static readonly nint SFileFileExistsEx = Module.ToModule(0x438E80);
        public static readonly nint SFileGetArchiveName = Module.ToModule(0x4390D0);
        public static readonly nint SFileGetFileSize = Module.ToModule(0x4393B0);
        public static readonly nint SFileLoadFile = Module.ToModule(0x439570);
        public static readonly nint SFileLoadFileEx = Module.ToModule(0x4395D0);
        public static readonly nint SFileOpenArchive = Module.ToModule(0x439740);
        public static readonly nint SFileOpenFile = Module.ToModule(0x439970);
        public static readonly nint SFileOpenFileAsArchive = Module.ToModule(0x4399C0);
        public static readonly nint SFileOpenFileEx = Module.ToModule(0x439C20);
        public static readonly nint SFileOpenPathAsArchive = Module.ToModule(0x439FB0);
        public static readonly nint SFileReadFile = Module.ToModule(0x43A180);
        public static readonly nint SFileReadFileInternal = Module.ToModule(0x43A1D0);
        public static readonly nint SFileSetFilePointer = Module.ToModule(0x43A810);
        public static readonly nint SFileUnloadFile = Module.ToModule(0x43A940);
        public static readonly nint SRegLoadValue = Module.ToModule(0x43C9B0);
        public static readonly nint SMemAlloc = Module.ToModule(0x440610);
        public static readonly nint SMemFree = Module.ToModule(0x440C70);
    }

    /// <summary>
    /// Every delegate is marked cdecl twice: Function for Reloaded.Hooks and
    /// UnmanagedFunctionPointer for the .NET marshaller. On x86, cdecl leaves stack cleanup to the
    /// caller, so both markers must match the native routine or the stack pointer drifts after each
    /// call.
    /// </summary>
    public static class Raw
    {
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int SFileCloseArchivePrototype(nint archive);

        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int SFileCloseFilePrototype(nint file);

        /// <summary>
        /// pFileName is the address of a zero-terminated string, not a managed string, so the
        /// marshaller performs no conversion.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int SFileFileExistsExPrototype(nint archive, nint pFileName, uint flags);

        /// <summary>
        /// dest is a caller-owned buffer and size is passed as given; nothing here allocates, pins
        /// or bounds dest.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int SFileGetArchiveNamePrototype(nint archive, nint dest, uint size);

        /// <summary>
        /// Marked unsafe because pFileSizeHigh is a raw int pointer handed straight to native code.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileGetFileSizePrototype(nint file, int* pFileSizeHigh);

        /// <summary>
        /// pBuffer, size and overlapped are raw pointers, and nothing on the managed side pins or
        /// tracks what they point at, so their targets must not move or be freed during the call.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileLoadFileExPrototype(nint archive, nint fileName, nint* pBuffer, uint* size, uint reserveSize, uint searchScope, NativeOverlapped* overlapped);

        /// <summary>
        /// Has the same call shape as SFileLoadFileExPrototype, minus the archive and searchScope
        /// arguments.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileLoadFilePrototype(nint fileName, nint* pBuffer, uint* size, uint reserveSize, NativeOverlapped* overlapped);

        /// <summary>
        /// pathName is an address, not a string, and pArchive is a raw pointer to an nint slot.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileOpenArchivePrototype(nint pathName, uint priority, uint flags, nint* pArchive);

        /// <summary>
        /// Shares its exact parameter list with SFileOpenPathAsArchivePrototype; only the address
        /// each delegate is bound to differs.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileOpenFileAsArchivePrototype(nint parentArchive, nint pathName, uint priority, uint flags, nint* pArchive);

        /// <summary>
        /// mode is an unsigned value passed through unchanged.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileOpenFileExPrototype(nint archive, nint fileName, uint mode, nint* pFile);

        /// <summary>
        /// The shortest open form, with no archive or mode argument.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileOpenFilePrototype(nint fileName, nint* pFile);

        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileOpenPathAsArchivePrototype(nint parentArchive, nint pathname, uint priority, uint flags, nint* pArchive);

        /// <summary>
        /// Takes two more int arguments than SFileReadFilePrototype; a6 and a7 reach native code
        /// exactly as given.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileReadFileInternalPrototype(nint file,
                                                                  nint buffer,
                                                                  int numberOfBytesToRead,
                                                                  int* numberOfBytesRead,
                                                                  int distanceToMoveHigh,
                                                                  int a6,
                                                                  int a7);

        /// <summary>
        /// numberOfBytesToRead is signed, so a negative count reaches native code unchanged;
        /// numberOfBytesRead is a raw int pointer.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileReadFilePrototype(nint file,
                                                   nint buffer,
                                                   int numberOfBytesToRead,
                                                   int* numberOfBytesRead,
                                                   int distanceToMoveHigh);

        /// <summary>
        /// positionHigh is a raw uint pointer, while position and method are unsigned values.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate int SFileSetFilePointerPrototype(nint file, uint position, uint* positionHigh, uint method);

        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int SFileUnloadFilePrototype(nint file);

        /// <summary>
        /// These delegates are built once, during Raw's type initialization.
        /// GetDelegateForFunctionPointer throws ArgumentNullException for a zero address, which
        /// then surfaces as a TypeInitializationException on the first use of Raw and on every
        /// later use.
        /// </summary>
        public static readonly SFileCloseArchivePrototype SFileCloseArchive = Marshal.GetDelegateForFunctionPointer<SFileCloseArchivePrototype>(Addresses.SFileCloseArchive);
        public static readonly SFileCloseFilePrototype SFileCloseFile = Marshal.GetDelegateForFunctionPointer<SFileCloseFilePrototype>(Addresses.SFileCloseFile);
        public static readonly SFileFileExistsExPrototype SFileFileExistsEx = Marshal.GetDelegateForFunctionPointer<SFileFileExistsExPrototype>(Addresses.SFileFileExistsEx);
        public static readonly SFileGetArchiveNamePrototype SFileGetArchiveName = Marshal.GetDelegateForFunctionPointer<SFileGetArchiveNamePrototype>(Addresses.SFileGetArchiveName);
        public static readonly SFileGetFileSizePrototype SFileGetFileSize = Marshal.GetDelegateForFunctionPointer<SFileGetFileSizePrototype>(Addresses.SFileGetFileSize);
        public static readonly SFileLoadFilePrototype SFileLoadFile = Marshal.GetDelegateForFunctionPointer<SFileLoadFilePrototype>(Addresses.SFileLoadFile);
        public static readonly SFileLoadFileExPrototype SFileLoadFileEx = Marshal.GetDelegateForFunctionPointer<SFileLoadFileExPrototype>(Addresses.SFileLoadFileEx);
        public static readonly SFileOpenArchivePrototype SFileOpenArchive = Marshal.GetDelegateForFunctionPointer<SFileOpenArchivePrototype>(Addresses.SFileOpenArchive);
        public static readonly SFileOpenFilePrototype SFileOpenFile = Marshal.GetDelegateForFunctionPointer<SFileOpenFilePrototype>(Addresses.SFileOpenFile);
        public static readonly SFileOpenFileAsArchivePrototype SFileOpenFileAsArchive = Marshal.GetDelegateForFunctionPointer<SFileOpenFileAsArchivePrototype>(Addresses.SFileOpenFileAsArchive);
        public static readonly SFileOpenFileExPrototype SFileOpenFileEx = Marshal.GetDelegateForFunctionPointer<SFileOpenFileExPrototype>(Addresses.SFileOpenFileEx);
        public static readonly SFileOpenPathAsArchivePrototype SFileOpenPathAsArchive = Marshal.GetDelegateForFunctionPointer<SFileOpenPathAsArchivePrototype>(Addresses.SFileOpenPathAsArchive);
        public static readonly SFileReadFilePrototype SFileReadFile = Marshal.GetDelegateForFunctionPointer<SFileReadFilePrototype>(Addresses.SFileReadFile);
        public static readonly SFileReadFileInternalPrototype SFileReadFileInternal = Marshal.GetDelegateForFunctionPointer<SFileReadFileInternalPrototype>(Addresses.SFileReadFileInternal);
        public static readonly SFileSetFilePointerPrototype SFileSetFilePointer = Marshal.GetDelegateForFunctionPointer<SFileSetFilePointerPrototype>(Addresses.SFileSetFilePointer);
        public static readonly SFileUnloadFilePrototype SFileUnloadFile = Marshal.GetDelegateForFunctionPointer<SFileUnloadFilePrototype>(Addresses.SFileUnloadFile);

        /// <summary>
        /// traceName is an address and traceLine and flags are plain ints, all passed as given; the
        /// outer wrapper defaults them to zero.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate nint SMemAllocPrototype(uint size, nint traceName, int traceLine, int flags);

        /// <summary>
        /// Takes the allocation handle plus the same trace arguments as SMemAlloc, but no flags.
        /// </summary>
        [Function(ReloadedX86.CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int SMemFreePrototype(nint handle, nint traceName, int traceLine);

        public static readonly SMemAllocPrototype SMemAlloc = Marshal.GetDelegateForFunctionPointer<SMemAllocPrototype>(Addresses.SMemAlloc);
        public static readonly SMemFreePrototype SMemFree = Marshal.GetDelegateForFunctionPointer<SMemFreePrototype>(Addresses.SMemFree);
    }

    /// <summary>
    /// Each public method below mirrors one Raw delegate with the same parameters and adds no
    /// validation, so every precondition of the native routine still falls on the caller.
    /// </summary>
    public static int SFileCloseArchive(nint archive)
    {
        return Raw.SFileCloseArchive(archive);
    }

    public static int SFileCloseFile(nint file)
    {
        return Raw.SFileCloseFile(file);
    }

    public static int SFileFileExistsEx(nint archive, nint pFileName, uint flags)
    {
        return Raw.SFileFileExistsEx(archive, pFileName, flags);
    }

    public static int SFileGetArchiveName(nint archive, nint dest, uint size)
    {
        return Raw.SFileGetArchiveName(archive, dest, size);
    }

    public static unsafe int SFileGetFileSize(nint file, int* pFileSizeHigh)
    {
        return Raw.SFileGetFileSize(file, pFileSizeHigh);
    }

    /// <summary>
    /// The outer methods keep the unsafe pointer parameters, so callers also need an unsafe
    /// context.
    /// </summary>
    public static unsafe int SFileLoadFile(nint fileName,
                                    nint* pBuffer,
                                    uint* size,
                                    uint reserveSize,
                                    NativeOverlapped* overlapped)
    {
        return Raw.SFileLoadFile(fileName, pBuffer, size, reserveSize, overlapped);
    }

    public static unsafe int SFileLoadFileEx(nint archive,
                                      nint fileName,
                                      nint* pBuffer,
                                      uint* size,
                                      uint reserveSize,
                                      uint searchScope,
                                      NativeOverlapped* overlapped)
    {
        return Raw.SFileLoadFileEx(archive, fileName, pBuffer, size, reserveSize, searchScope, overlapped);
    }

    public static unsafe int SFileOpenArchive(nint pathName, uint priority, uint flags, nint* pArchive)
    {
        return Raw.SFileOpenArchive(pathName, priority, flags, pArchive);
    }

    /// <summary>
    /// fileName is forwarded as an address, so a managed string must first be copied into native
    /// memory, for example with StormString.
    /// </summary>
    public static unsafe int SFileOpenFile(nint fileName, nint* pFile)
    {
        return Raw.SFileOpenFile(fileName, pFile);
    }

    public static unsafe int SFileOpenFileAsArchive(nint parentArchive, nint pathName, uint priority, uint flags, nint* pArchive)
    {
        return Raw.SFileOpenFileAsArchive(parentArchive, pathName, priority, flags, pArchive);
    }

    public static unsafe int SFileOpenFileEx(nint archive, nint fileName, uint mode, nint* pFile)
    {
        return Raw.SFileOpenFileEx(archive, fileName, mode, pFile);
    }

    public static unsafe int SFileOpenPathAsArchive(nint parentArchive, nint pathname, uint priority, uint flags, nint* pArchive)
    {
        return Raw.SFileOpenPathAsArchive(parentArchive, pathname, priority, flags, pArchive);
    }

    public static unsafe int SFileReadFile(nint file,
                                    nint buffer,
                                    int numberOfBytesToRead,
                                    int* numberOfBytesRead,
                                    int distanceToMoveHigh)
    {
        return Raw.SFileReadFile(file, buffer, numberOfBytesToRead, numberOfBytesRead, distanceToMoveHigh);
    }

    public static unsafe int SFileReadFileInternal(nint file,
                                                   nint buffer,
                                                   int numberOfBytesToRead,
                                                   int* numberOfBytesRead,
                                                   int distanceToMoveHigh,
                                                   int a6,
                                                   int a7)
    {
        return Raw.SFileReadFileInternal(file, buffer, numberOfBytesToRead, numberOfBytesRead, distanceToMoveHigh, a6, a7);
    }

    public static unsafe int SFileSetFilePointer(nint file, uint position, uint* positionHigh, uint method)
    {
        return Raw.SFileSetFilePointer(file, position, positionHigh, method);
    }

    public static int SFileUnloadFile(nint file)
    {
        return Raw.SFileUnloadFile(file);
    }

    /// <summary>
    /// Called with only size, it sends zero for traceName, traceLine and flags; StormString uses
    /// exactly this form and frees the result with SMemFree.
    /// </summary>
    public static nint SMemAlloc(uint size, nint traceName = default, int traceLine = default, int flags = default)
    {
        return Raw.SMemAlloc(size, traceName, traceLine, flags);
    }

    /// <summary>
    /// Defaults traceName and traceLine to zero, matching the allocation wrapper.
    /// </summary>
    public static int SMemFree(nint handle, nint traceName = default, int traceLine = default)
    {
        return Raw.SMemFree(handle, traceName, traceLine);
    }

    /// <summary>
    /// Converts a typed pointer to nint and forwards it to the overload above with the same
    /// defaults.
    /// </summary>
    public static unsafe int SMemFree(void* handle, nint traceName = default, int traceLine = default)
    {
        return SMemFree(new nint(handle), traceName, traceLine);
    }
}
