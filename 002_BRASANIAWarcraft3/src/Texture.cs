/*
 * Loads an image through a native loader into a Texture, a block of nine ARGB pixel pointers that
 * can be read by level index. ARGB stores its bytes in the order B, G, R, A, so a little-endian
 * 32-bit read gives 0xAARRGGBB.
 */
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using ReloadedX86 = Reloaded.Hooks.Definitions.X86;

namespace BRASANIA.Warcraft3;

public unsafe struct ARGB
{
    public static ARGB White { get; } =
        new ARGB { A = 0xFF, R = 0xFF, G = 0xFF, B = 0xFF };

    public byte B;
    public byte G;
    public byte R;
    public byte A;
}

public unsafe struct Texture
{
    public static class Addresses
    {
        public static readonly nint LoadMipmapImage = Module.ToModule(0x71BA80);
    }

    public static class Raw
    {
        /// <summary>
        /// Only the .NET marshaller is told this routine is cdecl; width and height are out values
        /// the native call fills.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate Texture* LoadMipmapImagePrototype(nint path, out int width, out int height);

        public static readonly LoadMipmapImagePrototype LoadMipmapImage =
            Marshal.GetDelegateForFunctionPointer<LoadMipmapImagePrototype>(Addresses.LoadMipmapImage);
    }

    public static unsafe Texture* Load(nint path, out int width, out int height)
    {
        return Raw.LoadMipmapImage(path, out width, out height);
    }

    public static unsafe Texture* Load(string path, out int width, out int height)
    {
        // The ANSI copy lives only until this method returns, after the native call has finished
        // with it.
        using var safePath = new SafeAnsiString(path);
        return Load(safePath.DangerousGetHandle(), out width, out height);
    }

    public ARGB* Level0;
    public ARGB* Level1;
    public ARGB* Level2;
    public ARGB* Level3;
    public ARGB* Level4;
    public ARGB* Level5;
    public ARGB* Level6;
    public ARGB* Level7;
    public ARGB* Level8;

    public unsafe ARGB* this[int index]
    {
        // Maps 0 to 8 onto Level0 to Level8; any other index, including a negative one, throws.
        get => index switch
        {
            0 => Level0,
            1 => Level1,
            2 => Level2,
            3 => Level3,
            4 => Level4,
            5 => Level5,
            6 => Level6,
            7 => Level7,
            8 => Level8,
            _ => throw new IndexOutOfRangeException(),
        };
    }
}
