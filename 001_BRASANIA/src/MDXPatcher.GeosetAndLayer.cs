namespace BRASANIA;
internal partial class MDXPatcher
{
    /// <summary>
    /// Runs inside LoadGEOS, so version.Peek() is the model's version for this call. Only the
    /// game's own parsing is known here, so every version goes to the original.
    /// </summary>
    private unsafe int LoadMDXGeoset(SModelFile* file, Geoset* geoset, nint state, IntPtr bytesRead)
    {
        return LoadMDXGeosetHook.OriginalFunction(file, geoset, state, bytesRead);
    }

    /// <summary>
    /// Runs inside LoadMTLS, so version.Peek() is the model's version for this call. Only the
    /// game's own parsing is known here, so every version goes to the original.
    /// </summary>
    private unsafe int LoadMDXLayer(SModelFile* file, IntPtr state, IntPtr bytesRead, Layer* layer)
    {
        return LoadMDXLayerHook.OriginalFunction(file, state, bytesRead, layer);
    }
}
