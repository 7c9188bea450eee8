/*
 * Lets native modules register delegates as script natives by namespace, name and signature, with
 * a helper that registers a warning-only native.
 */
using System;
using System.Runtime.InteropServices;

namespace BRASANIA.Natives;

internal interface INativeBinder
{
    void BindNative<T>(T func, string luaNamespace, string name, string args) where T : Delegate;

    public void BindPlaceholder(string luaNamespace, string name, string args)
    {
        // Returns 0 whatever the signature declares.
        BindNative(new CdeclNative(() =>
        {
            Serilog.Log.Warning("Native {name} called, but it is not implemented.", name);
            return 0;
        }), luaNamespace, name, args);
    }
    
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    private delegate int CdeclNative();
}
