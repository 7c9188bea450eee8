/*
 * Gives managed code direct access to game engine functions and data tables. Addresses resolves
 * module offsets once, Raw wraps each entry point as a delegate whose calling convention must
 * match the engine's, and War3 adds thin wrappers plus delegate fields built from the same
 * addresses. Two pieces of shared state, the static jassInstanceIndices stack and
 * JassInstanceOverride, choose which JASS instance the string conversion helpers use. A caller
 * must either set the override or push an index before converting strings. RunCode rents an
 * instance index from the engine and always hands it back.
 */
namespace BRASANIA.Warcraft3;
#pragma warning disable
using System.Runtime.InteropServices;
using Reloaded.Hooks.Definitions.X86;
using Serilog;


public static class War3
{
    /// <summary>
    /// Passes the callback and state pointer straight to the engine, with the engine's fourth
    /// argument fixed at 0. The engine calls the callback with each agent it finds.
    /// </summary>
    public static unsafe void EnumerateAgents(
        ObjectId agentId,
        EnumeratedAgentPrototype? callback,
        void* state = null
    )
    {
        Raw.EnumerateAgents.Invoke(agentId, callback, state, 0);
    }

    public static unsafe IntPtr ReadAllBytes(string path)
    {
        // The engine needs an ANSI path, so the string is copied to unmanaged memory and freed
        // right after the call.
        IntPtr ansiPath = Marshal.StringToHGlobalAnsi(path);
        IntPtr data = IntPtr.Zero;
        int size = 0;
        // The engine writes the buffer pointer into data and the length into size. Only the pointer
        // is returned; the size is discarded. If the engine writes nothing, data stays zero.
        Raw.ReadAllBytes.Invoke(ansiPath, &data, &size, 1);
        Marshal.FreeHGlobal(ansiPath);
        // The buffer belongs to the engine. A caller can give it back through Free, as ReadAllText
        // does.
        return data;
    }

    /// <summary>
    /// Reads a game file as UTF-8 text, or null when the engine finds no such file. Unlike
    /// ReadAllBytes this keeps the size the engine reports, and it hands the buffer back through
    /// Free once the text is copied.
    /// </summary>
    public static unsafe string? ReadAllText(string path)
    {
        IntPtr ansiPath = Marshal.StringToHGlobalAnsi(path);
        IntPtr data = IntPtr.Zero;
        int size = 0;
        // The try/finally frees the ANSI path even if the engine call throws.
        try
        {
            Raw.ReadAllBytes.Invoke(ansiPath, &data, &size, 1);
        }
        finally
        {
            Marshal.FreeHGlobal(ansiPath);
        }
        // No buffer means no file. Free is skipped because there is nothing to release.
        if (data == IntPtr.Zero) return null;
        // Exactly size bytes are decoded, so no terminator is needed. For example, size 5 yields a
        // string built from the five bytes at data.
        var text = System.Text.Encoding.UTF8.GetString((byte*)data, size);
        // GetString has already copied the bytes into a managed string, so the engine buffer can
        // be freed at this point.
        Free(data);
        return text;
    }

    /// <summary>
    /// The handle and a2 are forwarded unchanged. a2 defaults to 1, the same value ReadAllBytes
    /// passes as its last argument.
    /// </summary>
    public static void Free(nint handle, int a2 = 1)
    {
        Raw.Free.Invoke(handle, a2);
    }

    /// <summary>
    /// Asks the engine for its thread-local object at slot 5 on every access. Nothing is cached, so
    /// the result belongs to the calling thread.
    /// </summary>
    public static unsafe Jass.JassThreadLocal* CurrentJassThreadLocal => (Jass.JassThreadLocal*)Raw.GetThreadLocalObject(5);

    public static unsafe Jass.CodeResult RunFunction(
        int jassInstanceIndex,
        int functionHandle,
        int a3,
        int* returnValue,
        int a5,
        int a6,
        int a7
    )
    {
        // A thin pass-through, so all seven arguments reach the engine in the same order.
        return Raw.RunFunction.Invoke(jassInstanceIndex, functionHandle, a3, returnValue, a5, a6, a7);
    }

    /// <summary>
    /// Runs a compiled JASS code handle on an instance index rented from the engine. The rented
    /// index is not pushed onto jassInstanceIndices, so HandleToNativeString and
    /// StringToNativeString cannot see it unless the caller pushes it as well.
    /// </summary>
    public static unsafe Jass.CodeResult RunCode(
        Jass.Primitives.JassCode code,
        int* returnValue = null
    )
    {
        var world = CGameWar3.Current;
        // When there is no world, the method returns 0 and runs nothing, which a caller cannot
        // tell apart from a default CodeResult.
        if ((nint)world == 0) return 0;
        Jass.CodeResult result = default;
        // The index is rented against the world's Field0008. Every rented index must be returned,
        // which the finally block below takes care of.
        var jassInstanceIndex = RentJassInstanceIndex(world->Field0008);
        try
        {
            // The handle is narrowed to 32 bits. 3000000 is passed as a5 unchanged.
            result = RunFunction(jassInstanceIndex, code.Handle.ToInt32(), 0, returnValue, 3000000, 0, 0);
        }
        finally
        {
            // Returned in finally, so an exception thrown while running does not leave the index
            // rented.
            ReturnJassInstanceIndex(jassInstanceIndex);
        }
        return result;
    }

    /// <summary>
    /// Pushes and pops must balance. The most recent push decides which instance the string helpers
    /// use.
    /// </summary>
    public static void PushJassInstanceIndex(int index)
    {
        jassInstanceIndices.Push(index);
    }

    public static int PopJassInstanceIndex()
    {
        // Stack<int> throws InvalidOperationException when it is empty, so every pop needs a
        // matching earlier push.
        return jassInstanceIndices.Pop();
    }

    public static int PeekJassInstanceIndex()
    {
        return jassInstanceIndices.Peek();
    }

    /// <summary>
    /// When this is non-null it takes priority over jassInstanceIndices in both string helpers, and
    /// the stack is not consulted at all.
    /// </summary>
    public static unsafe Jass.JassInstance* JassInstanceOverride = null;
    /// <summary>
    /// Picks the JASS instance in this order: the override, then the top of jassInstanceIndices
    /// looked up in the current thread's instance table. It then asks the engine to turn the handle
    /// into a native string.
    /// </summary>
    public static unsafe NativeString1* HandleToNativeString(int handle)
    {
        var jassInstance = JassInstanceOverride;
        if ((nint)jassInstance == 0)
        {
            if (jassInstanceIndices.Count == 0)
            {
                Log.Error("Attempted to call {method} while no {jassInstance} was active.", nameof(HandleToNativeString), nameof(Jass.JassInstance));
                // An empty stack with no override is logged and yields null rather than throwing.
                return null;
            }
            // The top index is used as given, with no range check against the thread's Instances
            // table.
            jassInstance = CurrentJassThreadLocal->JassInstances.Instances[jassInstanceIndices.Peek()];
            // An empty slot in the instance table yields null without logging.
            if ((nint)jassInstance == 0) return null;
        }
        return Raw.HandleToNativeString.Invoke(jassInstance, handle);
    }

    public static unsafe NativeString1* StringToNativeString(nint text)
    {
        var jassInstance = JassInstanceOverride;
        if ((nint)jassInstance == 0)
        {
            if (jassInstanceIndices.Count == 0)
            {
                Log.Error("Attempted to call {method} while no {jassInstance} was active.", nameof(StringToNativeString), nameof(Jass.JassInstance));
                return null;
            }
            jassInstance = CurrentJassThreadLocal->JassInstances.Instances[jassInstanceIndices.Peek()];
            if ((nint)jassInstance == 0) return null;
        }
        // Converts in two steps: StringToHandle needs no instance and produces a handle, and that
        // handle is then resolved in the chosen instance, exactly as HandleToNativeString does.
        return Raw.HandleToNativeString.Invoke(jassInstance, Raw.StringToHandle.Invoke(text));
    }

    public static int StringToHandle(nint value)
    {
        return Raw.StringToHandle.Invoke(value);
    }

    public static int StringToHandle(string value)
    {
        // The text goes through StormString, and only its Handle reaches the engine.
        return StringToHandle(new StormString(value).Handle);
    }

    /// <summary>
    /// Each pointer is computed once, at type initialization, from a fixed module offset. The
    /// tables are engine-owned and keyed by ObjectId.
    /// </summary>
    public static readonly unsafe HashTableT<ObjectId, AbilDataCacheNode>* AbilityDataCacheNodes = (HashTableT<ObjectId, AbilDataCacheNode>*)Module.ToModule(0x113F048);
    public static readonly unsafe HashTableT<ObjectId, AbilityUIDef>* AbilityUIDefs = (HashTableT<ObjectId, AbilityUIDef>*)Module.ToModule(0x113D2A8);
    public static readonly unsafe HashTableT<ObjectId, DestructableDataNode>* DestructableDataNodes = (HashTableT<ObjectId, DestructableDataNode>*)Module.ToModule(0x113F2C8);
    public static readonly unsafe HashTableT<ObjectId, ItemDataNode>* ItemDataNodes = (HashTableT<ObjectId, ItemDataNode>*)Module.ToModule(0x113F270);
    public static readonly unsafe HashTableT<ObjectId, UnitDataNode>* UnitDataNodes = (HashTableT<ObjectId, UnitDataNode>*)Module.ToModule(0x113E8D8);
    public static readonly unsafe HashTableT<ObjectId, UnitUIDef>* UnitUIDefs = (HashTableT<ObjectId, UnitUIDef>*)Module.ToModule(0x113D410);

    /// <summary>
    /// These delegate fields are created during War3's static initialization, so first touching any
    /// War3 member resolves every one of these addresses.
    /// </summary>
    public static readonly Raw.BindAiNativesPrototype BindAiNatives =
        Marshal.GetDelegateForFunctionPointer<Raw.BindAiNativesPrototype>(
            Addresses.BindAiNatives
        );

    public static readonly Raw.BindGameNativesPrototype BindGameNatives =
        Marshal.GetDelegateForFunctionPointer<Raw.BindGameNativesPrototype>(
            Addresses.BindGameNatives
        );

    public static readonly Raw.RentJassInstanceIndexPrototype RentJassInstanceIndex =
        Marshal.GetDelegateForFunctionPointer<Raw.RentJassInstanceIndexPrototype>(
            Addresses.RentJassInstanceIndex
        );

    public static readonly Raw.ReturnJassInstanceIndexPrototype ReturnJassInstanceIndex =
        Marshal.GetDelegateForFunctionPointer<Raw.ReturnJassInstanceIndexPrototype>(
            Addresses.ReturnJassInstanceIndex
        );

    public static readonly Raw.BindNativePrototype BindNative =
        Marshal.GetDelegateForFunctionPointer<Raw.BindNativePrototype>(Addresses.BindNative);

    public static readonly Raw.FrameDefCreateFramePrototype FrameDefCreateFrame =
        Marshal.GetDelegateForFunctionPointer<Raw.FrameDefCreateFramePrototype>(
            Addresses.FrameDefCreateFrame
        );

    public static readonly Raw.FrameDefCreateSimpleFramePrototype FrameDefCreateSimpleFrame =
        Marshal.GetDelegateForFunctionPointer<Raw.FrameDefCreateSimpleFramePrototype>(
            Addresses.FrameDefCreateSimpleFrame
        );

    public static readonly Raw.GetUnitFromHandlePrototype GetUnitFromHandle =
        Marshal.GetDelegateForFunctionPointer<Raw.GetUnitFromHandlePrototype>(
            Addresses.GetUnitFromHandle
        );

    public static readonly Raw.LoadTexturePrototype LoadTexture =
        Marshal.GetDelegateForFunctionPointer<Raw.LoadTexturePrototype>(Addresses.LoadTexture);

    public static readonly Raw.SpriteSetTexturePrototype SpriteSetTexture =
        Marshal.GetDelegateForFunctionPointer<Raw.SpriteSetTexturePrototype>(
            Addresses.SpriteSetTexture
        );

    public static readonly Raw.BASEFRAMEHASHNODE_GrowListArrayPrototype
        BASEFRAMEHASHNODEGrowListArray =
            Marshal.GetDelegateForFunctionPointer<Raw.BASEFRAMEHASHNODE_GrowListArrayPrototype>(
                Addresses.BASEFRAMEHASHNODE_GrowListArray
            );

    public static readonly Raw.STRINGHASHNODE_GrowListArrayPrototype
        STRINGHASHNODEGrowListArray =
            Marshal.GetDelegateForFunctionPointer<Raw.STRINGHASHNODE_GrowListArrayPrototype>(
                Addresses.STRINGHASHNODE_GrowListArray
            );

    public static readonly Raw.BASEFRAMEHASHNODE_HASHKEY_STR__PtrPrototype
        BASEFRAMEHASHNODE_HASHKEY_STR__Ptr =
            Marshal.GetDelegateForFunctionPointer<Raw.BASEFRAMEHASHNODE_HASHKEY_STR__PtrPrototype>(
                Addresses.BASEFRAMEHASHNODE_HASHKEY_STR__Ptr
            );

    public static readonly Raw.BASEFRAMEHASHNODE_InheritPrototype
        BASEFRAMEHASHNODE_Inherit =
            Marshal.GetDelegateForFunctionPointer<Raw.BASEFRAMEHASHNODE_InheritPrototype>(
                Addresses.BASEFRAMEHASHNODE_Inherit
            );

    public static readonly Raw.CGameUIInitTooltipPrototype CGameUIInitTooltip =
        Marshal.GetDelegateForFunctionPointer<Raw.CGameUIInitTooltipPrototype>(
            Addresses.CGameUIInitTooltip
        );

    public static readonly Raw.CopyNativeStringPrototype CopyNativeString =
        Marshal.GetDelegateForFunctionPointer<Raw.CopyNativeStringPrototype>(
            Addresses.CopyNativeString
        );

    public static readonly Raw.FloatMultiplyPrototype FloatMultiply =
        Marshal.GetDelegateForFunctionPointer<Raw.FloatMultiplyPrototype>(Addresses.Float__Multiply);


    /// <summary>
    /// Every entry is a module offset rebased through Module.ToModule once, the first time this
    /// class is used. Some entries address data objects rather than functions.
    /// </summary>
    public static class Addresses
    {
        public static readonly nint GetCurrentLocale = Module.ToModule(0x431DF0);
        public static readonly nint Free = Module.ToModule(0x45A0B0);
        public static readonly nint GetThreadLocalObject = Module.ToModule(0x45DF90);
        public static readonly nint StringToHandle = Module.ToModule(0x489CD0);
        public static readonly nint BindGameNatives = Module.ToModule(0x49B3C0);
        public static readonly nint ParseTags = Module.ToModule(0x5CEF30);
        public static readonly nint EnumerateAgents = Module.ToModule(0x7F4BA0);
        public static readonly nint RentJassInstanceIndex = Module.ToModule(0x8CC130);
        public static readonly nint ReturnJassInstanceIndex = Module.ToModule(0x8CCF00);
        public static readonly nint RunFunction = Module.ToModule(0x8CC230);
        public static readonly nint BindNative = Module.ToModule(0x8CCC80);
        public static readonly nint HandleToNativeString = Module.ToModule(0x8D3FE0);
        public static readonly nint BindAiNatives = Module.ToModule(0xAB5FC0);
        public static readonly nint ReadAllBytes = Module.ToModule(0x4593B0);
        public static readonly nint FrameDefCreateFrame = Module.ToModule(0x8958B0);
        public static readonly nint FrameDefCreateSimpleFrame = Module.ToModule(0x895970);
        public static readonly nint CGameWar3Object = Module.ToModule(0x113B6F4);
        public static readonly nint CGameUIObject = Module.ToModule(0x113D7F8);
        public static readonly nint GetUnitFromHandle = Module.ToModule(0x483940);
        public static readonly nint LoadTexture = Module.ToModule(0x87AA90);
        public static readonly nint SpriteSetTexture = Module.ToModule(0x967800);
        public static readonly nint CGameUIInitTooltip = Module.ToModule(0x5EC8E0);
        public static readonly nint BASEFRAMEHASHNODE_GrowListArray = Module.ToModule(0x84A410);
        public static readonly nint STRINGHASHNODE_GrowListArray = Module.ToModule(0x84AAA0);
        public static readonly nint BASEFRAMEHASHNODE_HASHKEY_STR__Ptr = Module.ToModule(0x84BE90);
        public static readonly nint BASEFRAMEHASHNODE_Inherit = Module.ToModule(0x8526D0);
        public static readonly nint CopyNativeString = Module.ToModule(0x468D40);
        public static readonly nint FrameHashTableList = Module.ToModule(0x1161D38);
        public static readonly nint Float__Multiply = Module.ToModule(0x99FFE0);
        public static readonly nint GetIsMultiplayer = Module.ToModule(0x5AD700);
    }


    /// <summary>
    /// Each prototype carries two attributes, Reloaded.Hooks' Function and the interop
    /// UnmanagedFunctionPointer. They must name the same convention, since a mismatch unbalances
    /// the native stack.
    /// </summary>
    public static class Raw
    {
        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void EnumerateAgentsPrototype(
            ObjectId agentId,
            EnumeratedAgentPrototype callback,
            void* state,
            int a4
        );

        /// <summary>
        /// Raw's delegates are created when Raw is first used, which is separate from when War3's
        /// own delegate fields are created.
        /// </summary>
        public static readonly EnumerateAgentsPrototype EnumerateAgents =
            Marshal.GetDelegateForFunctionPointer<EnumerateAgentsPrototype>(
                Addresses.EnumerateAgents
            );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate Jass.CodeResult RunFunctionPrototype(
            int jassInstanceIndex,
            int functionHandle,
            int a3,
            int* returnValue,
            int a5,
            int a6,
            int a7
        );

        public static readonly RunFunctionPrototype RunFunction =
            Marshal.GetDelegateForFunctionPointer<RunFunctionPrototype>(
                Addresses.RunFunction
            );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void* GetThreadLocalObjectPrototype(int index);

        public static readonly GetThreadLocalObjectPrototype GetThreadLocalObject =
            Marshal.GetDelegateForFunctionPointer<GetThreadLocalObjectPrototype>(
                Addresses.GetThreadLocalObject
            );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int StringToHandlePrototype(nint text);

        public static readonly StringToHandlePrototype StringToHandle =
            Marshal.GetDelegateForFunctionPointer<StringToHandlePrototype>(
                Addresses.StringToHandle
            );

        /// <summary>
        /// Under thiscall the first parameter, jassInstance, becomes the engine's this pointer and
        /// the handle follows as a normal argument.
        /// </summary>
        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate NativeString1* HandleToNativeStringPrototype(Jass.JassInstance* jassInstance, int handle);

        public static readonly HandleToNativeStringPrototype HandleToNativeString =
            Marshal.GetDelegateForFunctionPointer<HandleToNativeStringPrototype>(
                Addresses.HandleToNativeString
            );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate nint ReadAllBytesPrototype(nint fileName, nint* data, int* size, int a4);

        public static readonly ReadAllBytesPrototype ReadAllBytes =
            Marshal.GetDelegateForFunctionPointer<ReadAllBytesPrototype>(Addresses.ReadAllBytes);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FreePrototype(IntPtr handle, int a2);

        public static readonly FreePrototype Free = Marshal.GetDelegateForFunctionPointer<FreePrototype>(
            Addresses.Free
        );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate Locale GetCurrentLocalePrototype();

        public static readonly GetCurrentLocalePrototype GetCurrentLocale =
            Marshal.GetDelegateForFunctionPointer<GetCurrentLocalePrototype>(
                Addresses.GetCurrentLocale
            );

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int RentJassInstanceIndexPrototype(int a1);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void ReturnJassInstanceIndexPrototype(int jassInstanceIndex);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BindAiNativesPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BindGameNativesPrototype();

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void BindNativePrototype(nint pFunc, nint pName, nint pArgs);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate CFrame* FrameDefCreateFramePrototype(nint path, CFrame* parent, int a3, int a4, int createContext);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate CFrame* FrameDefCreateSimpleFramePrototype(nint path, CFrame* parent, int createContext);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate nint GetUnitFromHandlePrototype(int unitHandle);

        [Function(CallingConventions.Stdcall)]
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate int LoadTexturePrototype(nint texturePath, int a2);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void SpriteSetTexturePrototype(nint sprite, int texture, int textureId);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate int CGameUIInitTooltipPrototype(nint layer);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate void BASEFRAMEHASHNODE_GrowListArrayPrototype(nint t, int a2);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate void STRINGHASHNODE_GrowListArrayPrototype(nint t, int a2);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate nint BASEFRAMEHASHNODE_HASHKEY_STR__PtrPrototype(nint table, nint str);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate nint BASEFRAMEHASHNODE_InheritPrototype(nint baseFrame, nint str);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public unsafe delegate int CopyNativeStringPrototype(NativeString1* destination, NativeString1* source);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void FloatMultiplyPrototype(float* result, float* left, float* right);

        [Function(CallingConventions.MicrosoftThiscall)]
        [UnmanagedFunctionPointer(CallingConvention.ThisCall)]
        public delegate int GetJassStringIndexPrototype(int unk, nint value);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ParseTagsPrototype(nint dest, int length, nint format);

        public static readonly ParseTagsPrototype ParseTags =
            Marshal.GetDelegateForFunctionPointer<ParseTagsPrototype>(Addresses.ParseTags);

        [Function(CallingConventions.Cdecl)]
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate int GetIsMultiplayerPrototype();

        public static readonly GetIsMultiplayerPrototype GetIsMultiplayer =
            Marshal.GetDelegateForFunctionPointer<GetIsMultiplayerPrototype>(Addresses.GetIsMultiplayer);
    }

    /// <summary>
    /// A single stack shared by every thread in the process, while CurrentJassThreadLocal is looked
    /// up per thread. Stack&lt;T&gt; has no locking of its own.
    /// </summary>
    private static readonly Stack<int> jassInstanceIndices = new Stack<int>();
    public static void ParseTags(nint dest, int size, nint format)
    {
        Raw.ParseTags.Invoke(dest, size, format);
    }

    /// <summary>
    /// Expands the format into a 4096-character buffer of NULs and reads the result back through
    /// dest.ToString(). The buffer size and the length passed below must change together.
    /// </summary>
    public static string ParseTags(string format)
    {
        using (var dest = new SafeAnsiString(new string('\0', 4096)))
        using (var source = new SafeAnsiString(format))
        {
            ParseTags(dest.DangerousGetHandle(), 4096, source.DangerousGetHandle());
            return dest.ToString();
        }
    }
    /// <summary>
    /// The engine's int result is read as a flag, so any nonzero value gives true.
    /// </summary>
    public static bool GetIsMultiplayer() => Raw.GetIsMultiplayer() != 0;
}

/// <summary>
/// Called by the engine once for each agent that EnumerateAgents finds, with the state pointer the
/// caller gave. No code here invokes it.
/// </summary>
[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
public unsafe delegate void EnumeratedAgentPrototype(CAgent* agent, void* state);
