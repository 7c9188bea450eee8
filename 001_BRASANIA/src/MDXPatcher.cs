/*
 * Hooks four routines of the game's MDX model loader and injects an assembly stub inside the
 * material layer loader. The GEOS and MTLS hooks push the model's version onto a stack, run the
 * original loader, then pop it, so code reached during that call can read the current version with
 * Peek. The stub runs before the original instructions at its address: it moves eax into ecx,
 * pushes ebx and calls v1000MTLX, whose return value lands in eax. For versions between 800 and
 * 1100, exclusive, that callback skips 0x50 bytes of the file and adds them to the byte count.
 */
using System.Runtime.InteropServices;
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.Enums;
using Reloaded.Hooks.Definitions.X86;
using Reloaded.Hooks.Tools;
using BRASANIA.Warcraft3;

namespace BRASANIA;
internal partial class MDXPatcher
{
    private readonly IHook<LoadMDXGeosetPrototype> LoadMDXGeosetHook;
    private readonly IHook<LoadGEOSPrototype> LoadGEOSHook;
    private readonly IHook<LoadMDXLayerPrototype> LoadMDXLayerHook;
    private readonly IAsmHook v1000MaterialHook;
    private readonly IHook<LoadMTLSPrototype> LoadMTLSHook;
    /// <summary>
    /// A stack rather than one field, so a nested load restores the outer version when it pops.
    /// Peek on an empty stack throws InvalidOperationException, so v1000MTLX depends on running
    /// inside an MTLS or GEOS load.
    /// </summary>
    private readonly Stack<int> version = new();

    /// <summary>
    /// Held in a field so the reverse wrapper, the native target of the stub's call, stays alive.
    /// </summary>
    private IReverseWrapper<v1000MTLXMov> _v1000MTLXMov;

    public unsafe MDXPatcher(ReloadedHooks hooks)
    {
        LoadMDXGeosetHook = hooks.CreateHook<LoadMDXGeosetPrototype>(LoadMDXGeoset, Module.ToModule(0x900830).ToInt64()).Activate();
        LoadGEOSHook = hooks.CreateHook<LoadGEOSPrototype>(LoadGEOS, Module.ToModule(0x900A90).ToInt64()).Activate();
        LoadMDXLayerHook = hooks.CreateHook<LoadMDXLayerPrototype>(LoadMDXLayer, Module.ToModule(0x8FC830).ToInt64()).Activate();
        LoadMTLSHook = hooks.CreateHook<LoadMTLSPrototype>(LoadMTLS, Module.ToModule(0x8FCA10).ToInt64()).Activate();
        // Thiscall takes its first argument in ecx and the second from the stack, so eax becomes
        // bytesRead and ebx becomes the file pointer.
        var v1000MaterialAsm = new string[]
        {
            "use32",
            "mov ecx, eax",
            "push ebx",
            Utilities.GetAbsoluteCallMnemonics<v1000MTLXMov>(v1000MTLX, out _v1000MTLXMov) ?? ""
        };

        v1000MaterialHook = hooks.CreateAsmHook(v1000MaterialAsm, Module.ToModule(0x8FC944).ToInt64(), AsmHookBehaviour.ExecuteFirst).Activate();
    }

    private unsafe int LoadGEOS(SFile* file, int chunkSize, nint model, nint state)
    {
        // The version is the int at byte offset 936 (234 * 4) of the model.
        version.Push(*(int*)(model + 234 * 4));
        int Result = LoadGEOSHook.OriginalFunction(file, chunkSize, model, state);
        version.Pop();

        return Result;
    }

    private unsafe int v1000MTLX(int bytesRead, SFile* file)
    {
        // Both bounds are exclusive: version 1000 skips, while 800 and 1100 do not.
        if (version.Peek() > 800 && version.Peek() < 1100)
        {
            // Moves the position and the returned count forward together by 0x50 (80) bytes, so
            // the caller's byte count stays in step with the file.
            file->Position += 0x50;
            bytesRead += 0x50;
        }

        return bytesRead;
    }

    private unsafe int LoadMTLS(SFile* file, int chunkSize, nint model, nint state)
    {
        version.Push(*(int*)(model + 234 * 4));
        int Result = LoadMTLSHook.OriginalFunction(file, chunkSize, model, state);
        version.Pop();

        return Result;
    }

    /// <summary>
    /// Static delegates over game routines at fixed offsets, created once when the type is
    /// initialized.
    /// </summary>
    public static readonly LoadMDXTextureIDTrackPrototype LoadMDXTextureIDTrack = Marshal.GetDelegateForFunctionPointer<LoadMDXTextureIDTrackPrototype>(Module.ToModule(0x8FAE40));
    public static readonly LoadMDXVisibilityTrackPrototype LoadMDXVisibilityTrack = Marshal.GetDelegateForFunctionPointer<LoadMDXVisibilityTrackPrototype>(Module.ToModule(0x8FAD40));
    public static readonly MDXBufferOverrunErrorPrototype MDXBufferOverrunError = Marshal.GetDelegateForFunctionPointer<MDXBufferOverrunErrorPrototype>(Module.ToModule(0x8F40A0));

    /// <summary>
    /// Loads an individual GEOS chunk.
    /// </summary>
    [Function(CallingConventions.Cdecl)]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int LoadGEOSPrototype(SFile* file, int chunkSize, nint model, nint state);

    /// <summary>
    /// Loads a singular MDX geoset.
    /// </summary>
    [Function(CallingConventions.Cdecl)]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int LoadMDXGeosetPrototype(SModelFile* file, Geoset* geoset, nint state, IntPtr bytesRead);

    /// <summary>
    /// Loads a (material) Layer from a MDX file.
    /// </summary>
    [Function(CallingConventions.Cdecl)]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int LoadMDXLayerPrototype(SModelFile* file, IntPtr state, IntPtr bytesRead, Layer* layer);

    /// <summary>
    /// Loads a MDX TextureID track.
    /// </summary>
    [Function(CallingConventions.Cdecl)]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int LoadMDXTextureIDTrackPrototype(IntPtr dest, SModelFile* file, IntPtr bytesRead);

    /// <summary>
    /// Loads a MDX Visibility track.
    /// </summary>
    [Function(CallingConventions.Cdecl)]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int LoadMDXVisibilityTrackPrototype(IntPtr dest, SModelFile* file, IntPtr bytesRead);

    /// <summary>
    /// Loads a chunk with tag 'MTLS'.
    /// </summary>
    [Function(CallingConventions.Cdecl)]
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate int LoadMTLSPrototype(SFile* file, int chunkSize, IntPtr model, IntPtr state);

    /// <summary>
    /// Notifies the user of a buffer overrun in an MDX.
    /// </summary>
    [Function(CallingConventions.MicrosoftThiscall)]
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    public delegate int MDXBufferOverrunErrorPrototype(IntPtr state, IntPtr section, int line);

    /// <summary>
    /// Thiscall matches the stub, which places the first argument in ecx and pushes the second.
    /// </summary>
    [Function(CallingConventions.MicrosoftThiscall)]
    [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
    public unsafe delegate int v1000MTLXMov(int position, SFile* file);
}
