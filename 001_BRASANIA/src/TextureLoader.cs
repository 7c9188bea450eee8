/*
 * Hooks the game's texture loader to retry loads that return 0. A path without an extension is
 * tried first with .blp and then with .tga appended, and after that the path is tried as given. If
 * that also fails and the path starts with one of the listed mod folder prefixes, the prefix is
 * cut off and the whole procedure repeats on the rest.
 */
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using System.Runtime.InteropServices;

namespace BRASANIA
{

    internal class TextureLoader
    {
        public static class Addresses
        {
            public static readonly nint LoadTexture = BRASANIA.Warcraft3.Module.ToModule(0x9721B0);

        }

        public static class Raw
        {
         
            [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
            [Function(CallingConventions.Cdecl)]
            public delegate int LoadTexturePrototype(nint str, int a2, int a3, int a4, int a5);
        }

        public readonly IHook<Raw.LoadTexturePrototype> LoadTextureHook;

        /// <summary>
        /// Checked in order, and only the first match is stripped per pass; e.g.
        /// "_hd.w3mod:units\x.blp" is retried as "units\x.blp".
        /// </summary>
        public readonly string[] CascModFolders = { "_hd.w3mod:", "_teen.w3mod:", "_deprecated.w3mod:", "_war3.w3mod:" };



        public TextureLoader(Reloaded.Hooks.ReloadedHooks hooks) {
            LoadTextureHook = hooks.CreateHook<Raw.LoadTexturePrototype>(LoadTexture, Addresses.LoadTexture.ToInt64()).Activate();
        }

        int LoadTexture(nint pTexturePath, int a2, int a3, int a4, int a5) {
            var texturePath = Marshal.PtrToStringAnsi(pTexturePath);
            var result = 0;
            if (texturePath != null) {
                var ext = System.IO.Path.GetExtension(texturePath);
                // GetExtension returns an empty string for a path with no extension, so "foo" is
                // tried as "foo.blp", then "foo.tga".
                if (ext == null || ext == string.Empty) {
                    using var blpPath = new BRASANIA.Warcraft3.SafeAnsiString(texturePath + ".blp");
                    // A nonzero result counts as success; the temporary ANSI copy is freed when
                    // the enclosing block ends.
                    result = LoadTextureHook.OriginalFunction.Invoke(blpPath.DangerousGetHandle(), a2, a3, a4, a5);
                    if (result != 0)
                        return result;
                    using var tgaPath = new BRASANIA.Warcraft3.SafeAnsiString(texturePath + ".tga");
                    result = LoadTextureHook.OriginalFunction.Invoke(tgaPath.DangerousGetHandle(), a2, a3, a4, a5);
                    if (result != 0)
                        return result;
                }


                result = LoadTextureHook.OriginalFunction.Invoke(pTexturePath, a2, a3, a4, a5);
                if (result == 0) {
                    foreach (var cascMod in CascModFolders) {
                        if (texturePath.StartsWith(cascMod)) {
                            using var strippedPath = new BRASANIA.Warcraft3.SafeAnsiString(texturePath.Substring(cascMod.Length));
                            // The recursive call runs the full procedure on the stripped path,
                            // extension fallback included, and its result is returned even when it
                            // is 0.
                            return LoadTexture(strippedPath.DangerousGetHandle(), a2, a3, a4, a5);
                        }
                    }
                }

            }


            return result;
        }

    }
}
