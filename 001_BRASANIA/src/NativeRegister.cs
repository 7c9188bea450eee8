using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;

namespace BRASANIA;

/// <summary>
/// One script native: its name, its signature in the script's type notation and the function the
/// game calls. The game keeps the three pointers once the native is bound, so a native made from a
/// managed delegate keeps the delegate and its ANSI strings for the life of the process.
/// </summary>
internal class NativeRegister
{
    /// <summary>
    /// Held only so the delegate behind NativeFunctionPtr is never collected.
    /// </summary>
    private readonly Delegate? function;

    public string Name { get; }
    public string Args { get; }
    public nint NamePtr { get; }
    public nint ArgsPtr { get; }
    public nint NativeFunctionPtr { get; }

    /// <summary>
    /// A native the game binds itself: its own pointers are kept, and the strings read from them.
    /// </summary>
    public NativeRegister(nint pName, nint pArgs, nint pFunction)
    {
        NamePtr = pName;
        ArgsPtr = pArgs;
        NativeFunctionPtr = pFunction;
        Name = Memory.ReadString(pName);
        Args = Memory.ReadString(pArgs);
    }

    /// <summary>
    /// A native made from a managed delegate. The ANSI copies are never freed: the game reads them
    /// for as long as the native stays bound.
    /// </summary>
    public NativeRegister(string name, string args, Delegate function)
    {
        this.function = function;
        Name = name;
        Args = args;
        NamePtr = Marshal.StringToHGlobalAnsi(name);
        ArgsPtr = Marshal.StringToHGlobalAnsi(args);
        NativeFunctionPtr = Marshal.GetFunctionPointerForDelegate(function);
    }
}
