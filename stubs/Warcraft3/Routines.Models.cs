// Stand-in for Warcraft III's Game.dll: its model loader, which reads an MDX file's version and chunks
// and loads the materials (MTLS) and geosets (GEOS) through the routines the plug-in hooks.
using System.Runtime.InteropServices;
using System.Text;
using BRASANIA.Warcraft3;

namespace Warcraft3;

public static unsafe partial class Routines
{
    // The loader's routines (their delegates are private to 001's MDXPatcher).
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LoadChunkPrototype(SFile* file, int chunkSize, nint model, nint state);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LoadGeosetPrototype(SFile* file, nint geoset, nint state, int* bytesRead);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LoadLayerPrototype(SFile* file, nint state, int* bytesRead, nint layer);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int MaterialHookPrototype(int bytesRead, SFile* file);

    /// <summary>
    /// An open model file: the Storm file (its read position) and the file's bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct ModelFile
    {
        public SFile File;
        public int Size;
        public byte* Data;
    }

    /// <summary>
    /// The model keeps its version in its 4-byte slot 234, where MDXPatcher reads it.
    /// </summary>
    private const int ModelVersionSlot = 234;

    private static LoadChunkPrototype? loadGEOS, loadMTLS;
    private static LoadGeosetPrototype? loadMDXGeoset;
    private static LoadLayerPrototype? loadMDXLayer;
    private static MaterialHookPrototype? materialHook;

    private static void WriteModelEntries()
    {
        Entry(PluginOffsets.LoadMDXGeoset, "LoadMDXGeoset", new LoadGeosetPrototype(LoadGeoset));
        Entry(PluginOffsets.LoadGEOS, "LoadGEOS", new LoadChunkPrototype(LoadGeosets));
        Entry(PluginOffsets.LoadMDXLayer, "LoadMDXLayer", new LoadLayerPrototype(LoadLayer));
        Entry(PluginOffsets.LoadMTLS, "LoadMTLS", new LoadChunkPrototype(LoadMaterials));
        // The game's own instructions there leave the count as it is.
        Entry(PluginOffsets.V1000Material, "v1000MaterialHook", new MaterialHookPrototype((bytesRead, _) => bytesRead));
    }

    /// <summary>
    /// Loads an MDX file of the map: "MDLX", then chunks of a tag and a size. VERS gives the version,
    /// MTLS and GEOS go to their loaders, the others are passed over.
    /// </summary>
    private static void LoadModel(string path)
    {
        loadGEOS ??= Marshal.GetDelegateForFunctionPointer<LoadChunkPrototype>(GameImage.At(PluginOffsets.LoadGEOS));
        loadMTLS ??= Marshal.GetDelegateForFunctionPointer<LoadChunkPrototype>(GameImage.At(PluginOffsets.LoadMTLS));
        var pPath = Marshal.StringToCoTaskMemUTF8(path);
        var file = (ModelFile*)Allocate(sizeof(ModelFile));
        War3.Raw.ReadAllBytes(pPath, (nint*)&file->Data, &file->Size, 1);
        Marshal.FreeCoTaskMem(pPath);
        var model = Allocate((ModelVersionSlot + 1) * sizeof(int));
        if (ReadTag(file) != "MDLX") Game.Say($"model {path}: no MDX file");
        else
            while (file->File.Position + 8 <= file->Size)
            {
                var tag = ReadTag(file);
                var size = ReadInt(file);
                var end = file->File.Position + size;
                if (tag == "VERS") ((int*)model)[ModelVersionSlot] = ReadInt(file);
                else if (tag == "MTLS") loadMTLS((SFile*)file, size, model, 0);
                else if (tag == "GEOS") loadGEOS((SFile*)file, size, model, 0);
                file->File.Position = end;
            }
        Free((nint)file->Data);
        Free((nint)file);
        Free(model);
    }

    /// <summary>
    /// Each material: its size, priority plane and flags; then, at the material hook's address, the
    /// game holds the bytes read in eax and the file in ebx (what MDXPatcher's text passes to the
    /// call it names) and goes on with what eax then holds; then "LAYS" and its layers.
    /// </summary>
    private static int LoadMaterials(SFile* file, int chunkSize, nint model, nint state)
    {
        loadMDXLayer ??= Marshal.GetDelegateForFunctionPointer<LoadLayerPrototype>(GameImage.At(PluginOffsets.LoadMDXLayer));
        materialHook ??= Marshal.GetDelegateForFunctionPointer<MaterialHookPrototype>(GameImage.At(PluginOffsets.V1000Material));
        var version = ((int*)model)[ModelVersionSlot];
        var layerObject = stackalloc byte[0x10];
        for (int read = 0, material = 0; read < chunkSize; material++)
        {
            var start = file->Position;
            var size = ReadInt((ModelFile*)file);
            ReadInt((ModelFile*)file);
            ReadInt((ModelFile*)file);
            var bytesRead = materialHook(12, file);
            var skipped = file->Position - start - 12;
            if (ReadTag((ModelFile*)file) != "LAYS")
            {
                Game.Say($"LoadMTLS: material {material} of version {version} has no layers at byte {file->Position - 4}");
                return 0;
            }
            var layers = ReadInt((ModelFile*)file);
            bytesRead += 8;
            for (var layer = 0; layer < layers; layer++) loadMDXLayer(file, state, &bytesRead, (nint)layerObject);
            Game.Say($"LoadMTLS: material {material} of version {version}: {skipped} bytes skipped at the material hook, {layers} layer(s), {bytesRead} of {size} bytes read");
            file->Position = start + size;
            read += size;
        }
        return 1;
    }

    private static int LoadLayer(SFile* file, nint state, int* bytesRead, nint layer)
    {
        var size = ReadInt((ModelFile*)file);
        file->Position += size - 4;
        *bytesRead += size;
        return 1;
    }

    private static int LoadGeosets(SFile* file, int chunkSize, nint model, nint state)
    {
        loadMDXGeoset ??= Marshal.GetDelegateForFunctionPointer<LoadGeosetPrototype>(GameImage.At(PluginOffsets.LoadMDXGeoset));
        var read = 0;
        var geoset = stackalloc byte[0x10];
        while (read < chunkSize) loadMDXGeoset(file, (nint)geoset, state, &read);
        return 1;
    }

    /// <summary>
    /// A geoset: its size, then "VRTX" and its vertex count.
    /// </summary>
    private static int LoadGeoset(SFile* file, nint geoset, nint state, int* bytesRead)
    {
        var start = file->Position;
        var size = ReadInt((ModelFile*)file);
        var vertices = ReadTag((ModelFile*)file) == "VRTX" ? ReadInt((ModelFile*)file) : 0;
        Game.Say($"LoadMDXGeoset: {size} bytes, {vertices} vertices");
        file->Position = start + size;
        *bytesRead += size;
        return 1;
    }

    /// <summary>
    /// The next 4 bytes of the file, as a number or a tag; past its end, 0.
    /// </summary>
    private static int ReadInt(ModelFile* file)
    {
        var at = file->File.Position;
        file->File.Position += 4;
        return at >= 0 && at + 4 <= file->Size ? *(int*)(file->Data + at) : 0;
    }

    private static string ReadTag(ModelFile* file)
    {
        var value = ReadInt(file);
        return Encoding.ASCII.GetString((byte*)&value, 4);
    }
}
