// Stand-in for the Reloaded.Hooks package (not served by any registry here). It holds only the
// members BRASANIA calls. A hook works on the stand-in game's entry stubs (see shared DESIGN.md):
// an entry is an indirect jump through an 8-byte literal; hooking swaps the literal.
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.Enums;

namespace Reloaded.Hooks
{
    public class ReloadedHooks
    {
        public static ReloadedHooks Instance { get; } = new();

        public IHook<T> CreateHook<T>(T function, long address) where T : Delegate => new Hook<T>(function, (nint)address);

        // x86 assembly cannot run in this process: the hook keeps and checks its arguments, and leads
        // the entry at its address to the routine that the text's call names.
        public IAsmHook CreateAsmHook(string[] asm, long address, AsmHookBehaviour behaviour) => new AsmHook(asm, (nint)address, behaviour);

        /// <summary>Offset of the 8-byte target literal inside the entry stub at <paramref name="address"/>; throws when no stub stands there.</summary>
        internal static unsafe int LiteralOffset(nint address)
        {
            byte* p = (byte*)address;
            if (address != 0 && RuntimeInformation.ProcessArchitecture == Architecture.Arm64
                && *(uint*)p == 0x58000050u && *(uint*)(p + 4) == 0xD61F0200u)
                return 8;
            if (address != 0 && RuntimeInformation.ProcessArchitecture == Architecture.X64
                && p[0] == 0xFF && p[1] == 0x25 && *(int*)(p + 2) == 0)
                return 6;
            throw new InvalidOperationException($"No hookable entry stands at 0x{address:X}.");
        }
    }

    internal sealed class Hook<T>(T function, nint address) : IHook<T> where T : Delegate
    {
        private readonly T function = function;

        public T OriginalFunction { get; private set; } = null!;

        public unsafe IHook<T> Activate()
        {
            var literal = (nint*)(address + ReloadedHooks.LiteralOffset(address));
            OriginalFunction = ToDelegate(*literal);
            *literal = Marshal.GetFunctionPointerForDelegate(function);
            return this;
        }

        /// <summary>
        /// A pointer that came from a managed delegate of another type cannot be marshalled back as
        /// <typeparamref name="T"/>, so that case calls through the pointer with calli.
        /// </summary>
        private static T ToDelegate(nint pointer)
        {
            try
            {
                return Marshal.GetDelegateForFunctionPointer<T>(pointer);
            }
            catch (InvalidCastException)
            {
                var invoke = typeof(T).GetMethod("Invoke")!;
                var parameters = invoke.GetParameters().Select(p => p.ParameterType).ToArray();
                var method = new System.Reflection.Emit.DynamicMethod("Original", invoke.ReturnType, parameters, typeof(Hook<T>).Module, true);
                var il = method.GetILGenerator();
                for (short i = 0; i < parameters.Length; i++)
                    il.Emit(System.Reflection.Emit.OpCodes.Ldarg, i);
                il.Emit(System.Reflection.Emit.OpCodes.Ldc_I8, (long)pointer);
                il.Emit(System.Reflection.Emit.OpCodes.Conv_I);
                il.EmitCalli(System.Reflection.Emit.OpCodes.Calli, CallingConvention.Cdecl, invoke.ReturnType, parameters);
                il.Emit(System.Reflection.Emit.OpCodes.Ret);
                return (T)method.CreateDelegate(typeof(T));
            }
        }
    }

    internal sealed class AsmHook(string[] asm, nint address, AsmHookBehaviour behaviour) : IAsmHook
    {
        public string[] Asm { get; } = asm;
        public AsmHookBehaviour Behaviour { get; } = behaviour;

        public unsafe IAsmHook Activate()
        {
            var literal = (nint*)(address + ReloadedHooks.LiteralOffset(address));
            if (Asm.Length == 0 || Asm[0] != "use32")
                throw new ArgumentException("An assembly hook must start with 'use32'.", nameof(asm));
            if (Asm.FirstOrDefault(line => line.StartsWith("call 0x")) is { } call)
                *literal = nint.Parse(call[7..], System.Globalization.NumberStyles.HexNumber);
            return this;
        }
    }
}

namespace Reloaded.Hooks.Definitions
{
    public interface IHook<T>
    {
        T OriginalFunction { get; }
        IHook<T> Activate();
    }

    public interface IAsmHook
    {
        IAsmHook Activate();
    }

    public interface IReverseWrapper<T>
    {
    }
}

namespace Reloaded.Hooks.Definitions.Enums
{
    public enum AsmHookBehaviour
    {
        ExecuteFirst,
    }
}

namespace Reloaded.Hooks.Definitions.X86
{
    public enum CallingConventions
    {
        Cdecl,
        Stdcall,
        MicrosoftThiscall,
    }

    [AttributeUsage(AttributeTargets.Delegate)]
    public class FunctionAttribute(CallingConventions callingConvention) : Attribute
    {
        public CallingConventions CallingConvention { get; } = callingConvention;
    }
}

namespace Reloaded.Hooks.Tools
{
    using System.Runtime.InteropServices;
    using Reloaded.Hooks.Definitions;

    public static class Utilities
    {
        /// <summary>A "call 0x..." mnemonic to the delegate's function pointer; the wrapper keeps the delegate alive.</summary>
        public static string? GetAbsoluteCallMnemonics<T>(T function, out IReverseWrapper<T> reverseWrapper) where T : Delegate
        {
            var wrapper = new ReverseWrapper<T>(function);
            reverseWrapper = wrapper;
            return $"call 0x{wrapper.WrapperPointer:X}";
        }

        private sealed class ReverseWrapper<T>(T function) : IReverseWrapper<T> where T : Delegate
        {
            private readonly T function = function;
            public nint WrapperPointer { get; } = Marshal.GetFunctionPointerForDelegate(function);
        }
    }
}
