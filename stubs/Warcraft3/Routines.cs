// Stand-in for Warcraft III's Game.dll: the game routines the plug-in calls or hooks, written as entries
// of the module image, and the game globals the plug-in reads, written at their offsets with the
// project's own struct types.
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Net;

namespace Warcraft3;

public static unsafe partial class Routines
{
    /// <summary>
    /// Offsets that 001's hooks give as Module.ToModule literals inside their constructors or private
    /// members (so no type of the project can be asked for them); each names where it comes from.
    /// </summary>
    private static class PluginOffsets
    {
        public const uint JassErrorHandler = 0x4FDC78; // JassErrorLogging constructor
        public const uint JassErrorTable = 0x10DBBB0; // JassErrorLogging.Errors
        public const uint DeclareType = 0x8D09A0; // JassTypes constructor (sub_8D09A0)
        public const uint CObserverDispatchEvent = 0x83EDD0; // GameEvents.Addresses (class internal)
        public const uint CObserverRegisterEvent = 0x83F470; // GameEvents.Addresses (class internal)
        public const uint LoadTextureFile = 0x9721B0; // TextureLoader.Addresses (class internal)
        public const uint LoadMDXGeoset = 0x900830; // MDXPatcher constructor
        public const uint LoadGEOS = 0x900A90; // MDXPatcher constructor
        public const uint LoadMDXLayer = 0x8FC830; // MDXPatcher constructor
        public const uint LoadMTLS = 0x8FCA10; // MDXPatcher constructor
        public const uint V1000Material = 0x8FC944; // MDXPatcher constructor (v1000MaterialHook, an assembly hook)
        public const uint SetupGameUI = 6190064; // Frame constructor
        public const uint SetupMultiboardFrame = 6242192; // Frame constructor
        public const uint ShowTimerDialogFrame = 6201872; // Frame constructor
        public const uint HideTimerDialogFrame = 6236032; // Frame constructor
        public const uint ReadCNetCommandSyncStoreInteger = 0x5B33F0; // Sync.ReadCNetCommandSyncStoreIntegerPtr (private)
        public const uint CUnitDealDamage = 0x6677C0; // Damage constructor
        public const uint CUnitDispatchDamagedEvent = 0x68B2A0; // Damage constructor
    }

    // Routines of the game that 002 declares no delegate for (their callers' delegates are private
    // to 001). All are cdecl here: on 64-bit, thiscall and stdcall are the platform convention too.
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void JassErrorHandlerPrototype(nint fileName, int errorCode, int a3, int line, nint text);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int DeclareTypePrototype(nint self, nint declaration);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int DispatchEventPrototype(CObserver* observer, CEvent* e);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate int LoadTextureFilePrototype(nint path, int a2, int a3, int a4, int a5);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void ReadNetCommandPrototype(int a1, CNetCommandSyncStoreInteger* message);

    /// <summary>
    /// What the type routine's second argument points to (001 JassTypes.TypeDeclaration): one
    /// "type Name extends Parent" of common.j, both names NUL-terminated.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct TypeDeclaration
    {
        public nint Name;
        public nint Parent;
    }

    /// <summary>
    /// One entry of the game's JASS error table (001 JassErrorLogging.JassError): a code, whether
    /// the message takes the text argument (before the line), and the printf-style message. The
    /// table ends at code 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct JassErrorEntry
    {
        public int Code;
        public int TakesText;
        public nint Message;
    }

    /// <summary>
    /// The stand-in's own error table (the game's texts are not in the first commit).
    /// </summary>
    private static readonly (ScriptError Code, bool TakesText, string Message)[] errorTable =
    {
        (ScriptError.UndeclaredFunction, true, "Undeclared function %s (line %d)"),
        (ScriptError.UndeclaredVariable, true, "Undeclared variable %s (line %d)"),
        (ScriptError.SyntaxError, true, "Syntax error: %s (line %d)"),
        (ScriptError.WrongArgumentCount, true, "Wrong number of arguments to %s (line %d)"),
    };

    /// <summary>
    /// The script types of common.j that the stand-in game declares, in declaration order.
    /// </summary>
    private static readonly (string Name, string Parent)[] commonTypes =
    {
        ("agent", "handle"), ("event", "agent"), ("player", "agent"), ("widget", "agent"),
        ("unit", "widget"), ("destructable", "widget"), ("item", "widget"), ("ability", "agent"),
        ("buff", "ability"), ("force", "agent"), ("group", "agent"), ("trigger", "agent"),
        ("triggercondition", "agent"), ("triggeraction", "agent"), ("timer", "agent"),
        ("location", "agent"), ("region", "agent"), ("rect", "agent"), ("boolexpr", "agent"),
        ("sound", "agent"), ("conditionfunc", "boolexpr"), ("filterfunc", "boolexpr"),
        ("effect", "agent"), ("eventid", "handle"), ("gameevent", "eventid"),
        ("playerevent", "eventid"), ("playerunitevent", "eventid"), ("unitevent", "eventid"),
        ("widgetevent", "eventid"), ("image", "handle"), ("hashtable", "agent"),
        ("framehandle", "handle"), ("oskeytype", "handle"),
    };

    public const int MapInstanceIndex = 0;
    public static JassInstance* MapInstance { get; private set; }
    private static JassThreadLocal* threadLocal;
    private static int rentedIndices;

    /// <summary>
    /// The game path the last successful ReadAllBytes served.
    /// </summary>
    public static string? LastRead { get; private set; }

    private static readonly HashSet<nint> allocations = new();
    private static readonly Dictionary<string, int> textures = new();
    private static readonly Dictionary<nint, (string Name, nint Entry)> entryJumps = new();

    public static HashSet<string> NativeNames { get; } = new();
    private static readonly Dictionary<string, nint> nativeAddresses = new();
    private static readonly List<NativeDefinition> natives = Natives.Definitions();

    /// <summary>
    /// Entries of the natives of the game's AI script, which no file of the first commit gives an
    /// address.
    /// </summary>
    private static readonly Dictionary<string, uint> aiNativeOffsets = new()
    {
        ["DebugS"] = 0x1230000, // Not in the first commit: the stand-in game serves this value.
        ["GetPlayerUnitTypeCount"] = 0x1230010, // Not in the first commit: the stand-in game serves this value.
    };
    private static readonly List<NativeDefinition> aiNatives = Natives.AiDefinitions();
    public static HashSet<string> AiNativeNames { get; } = aiNatives.Select(n => n.Name).ToHashSet();

    // The host's own calls into routines that the plug-in hooks go through these entries.
    public static JassInstance.Raw.RunFunctionPrototype RunFunctionByName = null!;
    public static JassErrorHandlerPrototype JassErrorHandler = null!;
    public static DeclareTypePrototype DeclareType = null!;
    public static DispatchEventPrototype DispatchEvent = null!;
    public static LoadTextureFilePrototype LoadTextureFile = null!;
    public static ReadNetCommandPrototype ReadNetCommand = null!;

    private static void Entry(nint address, string name, Delegate implementation) => GameImage.Entry(address, name, implementation);
    private static void Entry(uint offset, string name, Delegate implementation) => GameImage.Entry(GameImage.At(offset), name, implementation);

    /// <summary>
    /// Writes an entry for every routine the plug-in calls or hooks.
    /// </summary>
    public static void WriteEntries()
    {
        // The script engine.
        Entry(War3.Addresses.BindGameNatives, "BindGameNatives", new War3.Raw.BindGameNativesPrototype(BindGameNatives));
        Entry(War3.Addresses.BindAiNatives, "BindAiNatives", new War3.Raw.BindAiNativesPrototype(BindAiNatives));
        Entry(War3.Addresses.BindNative, "BindNative", new War3.Raw.BindNativePrototype(BindNative));
        Entry(War3.Addresses.RunFunction, "RunFunction", new War3.Raw.RunFunctionPrototype(RunFunction));
        Entry(JassInstance.Raw.RunFunctionPtr, "JassInstance::RunFunction", new JassInstance.Raw.RunFunctionPrototype(RunFunctionByNameImplementation));
        Entry(War3.Addresses.GetThreadLocalObject, "GetThreadLocalObject", new War3.Raw.GetThreadLocalObjectPrototype(index => index == 5 ? (void*)threadLocal : null));
        Entry(War3.Addresses.RentJassInstanceIndex, "RentJassInstanceIndex", new War3.Raw.RentJassInstanceIndexPrototype(a1 => { rentedIndices++; return a1; }));
        Entry(War3.Addresses.ReturnJassInstanceIndex, "ReturnJassInstanceIndex", new War3.Raw.ReturnJassInstanceIndexPrototype(_ => rentedIndices--));
        Entry(War3.Addresses.StringToHandle, "StringToHandle", new War3.Raw.StringToHandlePrototype(Strings.ToHandle));
        Entry(War3.Addresses.HandleToNativeString, "HandleToNativeString", new War3.Raw.HandleToNativeStringPrototype((_, handle) => Strings.Record(handle)));
        Entry(PluginOffsets.JassErrorHandler, "JassErrorHandler", new JassErrorHandlerPrototype(JassErrorHandlerImplementation));
        Entry(PluginOffsets.DeclareType, "DeclareType", new DeclareTypePrototype(DeclareTypeImplementation));

        // Files, memory, textures, models.
        Entry(War3.Addresses.ReadAllBytes, "ReadAllBytes", new War3.Raw.ReadAllBytesPrototype(ReadAllBytes));
        Entry(War3.Addresses.Free, "Free", new War3.Raw.FreePrototype((handle, _) => Free(handle)));
        Entry(Storm.Addresses.SMemAlloc, "SMemAlloc", new Storm.Raw.SMemAllocPrototype((size, _, _, _) => Allocate((int)size)));
        Entry(Storm.Addresses.SMemFree, "SMemFree", new Storm.Raw.SMemFreePrototype((handle, _, _) => Free(handle) ? 1 : 0));
        Entry(PluginOffsets.LoadTextureFile, "LoadTextureFile", new LoadTextureFilePrototype(LoadTextureFileImplementation));
        Entry(War3.Addresses.LoadTexture, "LoadTexture", new War3.Raw.LoadTexturePrototype((path, _) => LoadTextureFile(path, 0, 0, 0, 0)));
        WriteModelEntries();

        // The game and its user interface.
        Entry(CGameWar3.Addresses.CGameWar3__UpdateVariable, "CGameWar3::UpdateVariable", new CGameWar3.Raw.CGameWar3__UpdateVariablePrototype(UpdateVariable));
        Entry(CGameState.Addresses.CGameState__DispatchEvent, "CGameState::DispatchEvent", new CGameState.Raw.CGameState__DispatchEventPrototype((_, id, _) =>
        {
            Game.Say($"CGameState::DispatchEvent: game event {id - 0x80200}");
            Natives.Fire(id - 0x80200, null, null);
        }));
        Entry(CGameState.Addresses.CGameState__CreateHandle, "CGameState::CreateHandle", new CGameState.Raw.CGameState__CreateHandlePrototype((_, agent) => CreateHandle(agent)));
        Entry(PluginOffsets.CObserverDispatchEvent, "CObserver::DispatchEvent", new DispatchEventPrototype(DispatchEventImplementation));
        Entry(CSimpleMessageFrame.Addresses.CSimpleMessageFrame__AppendLine, "CSimpleMessageFrame::AppendLine",
            new CSimpleMessageFrame.Raw.CSimpleMessageFrame__AppendLinePrototype((_, text) => Game.Say($"unit message: {Marshal.PtrToStringUTF8(text)}", Game.IsVerbose)));
        WriteFrameEntries();
        WriteGameUIEntries();
        Entry(CLayer.Addresses.CLayer__FindLayerUnderCursor, "CLayer::FindLayerUnderCursor", new CLayer.Raw.CLayer__FindLayerUnderCursorPrototype(FindFrameUnderCursor));
        Entry(Key.Addresses.Lookup, "Key::Lookup", new Key.Raw.LookupPrototype(LookupKey));
        Entry(HashTable.Addresses.Get, "HashTable::Get", new HashTable.Raw.GetPrototype((_, _, _) => null));

        // Players, units and widgets: the game's objects behind the script handles.
        Entry(CGameWar3.Addresses.CGameWar3__GetPlayerFromId, "CGameWar3::GetPlayerFromId", new CGameWar3.Raw.CGameWar3__GetPlayerFromIdPrototype((_, id) => (CPlayerWar3*)ObjectOf(Game.World.GetPlayer(id))));
        Entry(CPlayerWar3.Addresses.CPlayerWar3__DispatchPlayerEvent, "CPlayerWar3::DispatchPlayerEvent", new CPlayerWar3.Raw.CPlayerWar3__DispatchPlayerEventPrototype(DispatchPlayerEvent));
        Entry(CPlayerWar3.Addresses.CPlayerWar3__DispatchPlayerUnitEvent, "CPlayerWar3::DispatchPlayerUnitEvent", new CPlayerWar3.Raw.CPlayerWar3__DispatchPlayerUnitEventPrototype(DispatchPlayerUnitEvent));
        Entry(War3.Addresses.GetUnitFromHandle, "GetUnitFromHandle", new War3.Raw.GetUnitFromHandlePrototype(handle => ObjectOf(Game.World.Get<Unit>(handle))));
        Entry(CWidget.Addresses.GetWidgetFromHandle, "GetWidgetFromHandle", new CWidget.Raw.GetWidgetFromHandlePrototype(handle => (CWidget*)ObjectOf(Game.World.Get<Widget>(handle))));
        Entry(CWidget.Addresses.CWidget__SetModel, "CWidget::SetModel", new CWidget.Raw.CWidget__SetModelPrototype(SetModel));
        Entry(War3.Addresses.SpriteSetTexture, "SpriteSetTexture", new War3.Raw.SpriteSetTexturePrototype(SetSpriteTexture));
        Entry(CUnit.Addresses.CUnit__DispatchUnitEvent, "CUnit::DispatchUnitEvent", new CUnit.Raw.CUnit__DispatchUnitEventPrototype(DispatchUnitEvent));
        Entry(CUnit.Addresses.CUnit__GetAbilityById, "CUnit::GetAbilityById", new CUnit.Raw.CUnit__GetAbilityByIdPrototype((unit, id, _, _, _, _) => GetAbilityById(unit, id)));
        Entry(PluginOffsets.CUnitDealDamage, "CUnit::DealDamage", new DealDamagePrototype(DealDamageImplementation));
        Entry(PluginOffsets.CUnitDispatchDamagedEvent, "CUnit::DispatchDamagedEvent", new DispatchDamagedEventPrototype(DispatchDamagedEventImplementation));

        // The network: a broadcast command comes back to every player on the next turn.
        Entry(CNetCommandSyncStoreInteger.Addresses.Broadcast, "CNetCommandSyncStoreInteger::Broadcast", new CNetCommandSyncStoreInteger.Raw.BroadcastPrototype(Broadcast));
        Entry(PluginOffsets.ReadCNetCommandSyncStoreInteger, "ReadCNetCommandSyncStoreInteger", new ReadNetCommandPrototype((_, _) => { }));

        WriteUnitEntries();
        foreach (var native in aiNatives) Entry(aiNativeOffsets[native.Name], native.Name, native.Implementation);

        // The script natives, at their own addresses. The game's others answer 0 and say so.
        var played = natives.ToDictionary(n => n.Name);
        foreach (var field in typeof(Native.Addresses).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            var address = (nint)field.GetValue(null)!;
            if (played.TryGetValue(field.Name, out var native))
            {
                Entry(address, field.Name, native.Implementation);
                NativeNames.Add(field.Name);
                nativeAddresses[field.Name] = address;
            }
            else
            {
                var name = field.Name;
                Entry(address, name, new Native0(() => { Game.Say($"native {name} is not played by the stand-in game: returns 0"); return 0; }));
            }
        }
        foreach (var native in natives.Where(n => !NativeNames.Contains(n.Name)))
            throw new InvalidOperationException($"Native {native.Name} has no address in Native.Addresses.");

        foreach (var (offset, (name, _)) in GameImage.Entries)
            entryJumps[GameImage.Base + offset] = (name, ReadLiteral(GameImage.Base + offset));

        RunFunctionByName = Marshal.GetDelegateForFunctionPointer<JassInstance.Raw.RunFunctionPrototype>(JassInstance.Raw.RunFunctionPtr);
        JassErrorHandler = Marshal.GetDelegateForFunctionPointer<JassErrorHandlerPrototype>(GameImage.At(PluginOffsets.JassErrorHandler));
        DeclareType = Marshal.GetDelegateForFunctionPointer<DeclareTypePrototype>(GameImage.At(PluginOffsets.DeclareType));
        DispatchEvent = Marshal.GetDelegateForFunctionPointer<DispatchEventPrototype>(GameImage.At(PluginOffsets.CObserverDispatchEvent));
        LoadTextureFile = Marshal.GetDelegateForFunctionPointer<LoadTextureFilePrototype>(GameImage.At(PluginOffsets.LoadTextureFile));
        ReadNetCommand = Marshal.GetDelegateForFunctionPointer<ReadNetCommandPrototype>(GameImage.At(PluginOffsets.ReadCNetCommandSyncStoreInteger));
    }

    /// <summary>
    /// Writes the game's globals: the game object, the game UI, the input observer, the script
    /// thread-local with its instance table, and the JASS error table.
    /// </summary>
    public static void WriteData()
    {
        var gameState = (CGameState*)Allocate(0x10);
        var game = (CGameWar3*)Allocate(sizeof(CGameWar3));
        game->Field0008 = MapInstanceIndex;
        game->GameState = gameState;
        *(CGameWar3**)War3.Addresses.CGameWar3Object = game;

        var gameUI = NewGameUI();
        gameUI->UnitMessage = (CSimpleMessageFrame*)Allocate(0x10);
        *(CGameUI**)War3.Addresses.CGameUIObject = gameUI;
        WriteInput(gameUI);

        *(CInputObserver**)CInputObserver.Addresses.CurrentInputObserver = (CInputObserver*)Allocate(0x10);

        MapInstance = (JassInstance*)Allocate(0x40);
        threadLocal = (JassThreadLocal*)Allocate(sizeof(JassThreadLocal));
        threadLocal->JassInstances.Capacity = 4;
        threadLocal->JassInstances.Instances = (JassInstance**)Allocate(4 * sizeof(nint));
        threadLocal->JassInstances.Instances[MapInstanceIndex] = MapInstance;
        threadLocal->JassInstances.Count = 1;
        threadLocal->JassInstanceStack.Capacity = 4;
        threadLocal->JassInstanceStack.Instances = (JassInstance**)Allocate(4 * sizeof(nint));
        threadLocal->JassInstanceStack.Instances[0] = MapInstance;
        threadLocal->JassInstanceStack.Count = 1;

        var table = (JassErrorEntry*)GameImage.At(PluginOffsets.JassErrorTable);
        for (var i = 0; i < errorTable.Length; i++)
        {
            table[i].Code = (int)errorTable[i].Code;
            table[i].TakesText = errorTable[i].TakesText ? 1 : 0;
            table[i].Message = Marshal.StringToCoTaskMemUTF8(errorTable[i].Message);
        }
        table[errorTable.Length] = default;
    }

    /// <summary>
    /// The entries whose literal no longer leads to the host's own routine: the plug-in hooked them.
    /// </summary>
    public static List<string> HookedEntries() =>
        entryJumps.Where(e => ReadLiteral(e.Key) != e.Value.Entry).Select(e => e.Value.Name).OrderBy(n => n).ToList();

    private static nint ReadLiteral(nint entry) =>
        *(nint*)(entry + (RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? 8 : 6));

    /// <summary>
    /// Declares common.j's types through the type routine (hooked by the plug-in).
    /// </summary>
    public static void DeclareTypes()
    {
        var table = Allocate(0x10);
        foreach (var (name, parent) in commonTypes)
        {
            var declaration = new TypeDeclaration
            {
                Name = Marshal.StringToCoTaskMemUTF8(name),
                Parent = Marshal.StringToCoTaskMemUTF8(parent),
            };
            DeclareType(table, (nint)(&declaration));
            Marshal.FreeCoTaskMem(declaration.Name);
            Marshal.FreeCoTaskMem(declaration.Parent);
        }
    }

    private static nint Allocate(int size)
    {
        var block = (nint)NativeMemory.AllocZeroed((nuint)size);
        allocations.Add(block);
        return block;
    }

    private static bool Free(nint block)
    {
        if (!allocations.Remove(block)) return false;
        NativeMemory.Free((void*)block);
        return true;
    }

    private static void BindGameNatives()
    {
        Game.Say($"BindGameNatives: binding the game's {natives.Count} natives through BindNative");
        Game.BoundNatives.Clear();
        foreach (var native in natives)
        {
            // The game keeps the name and signature for as long as the native is bound.
            var name = Marshal.StringToCoTaskMemUTF8(native.Name);
            var signature = Marshal.StringToCoTaskMemUTF8(native.Signature);
            War3.BindNative(nativeAddresses[native.Name], name, signature);
        }
    }

    private static void BindAiNatives()
    {
        Game.Say($"BindAiNatives: binding the game's {aiNatives.Count} AI natives through BindNative");
        foreach (var native in aiNatives)
            War3.BindNative(GameImage.At(aiNativeOffsets[native.Name]), Marshal.StringToCoTaskMemUTF8(native.Name), Marshal.StringToCoTaskMemUTF8(native.Signature));
    }

    private static void BindNative(nint function, nint name, nint signature)
    {
        Game.BoundNatives.Add((Marshal.PtrToStringUTF8(name)!, Marshal.PtrToStringUTF8(signature)!, function));
    }

    private static CodeResult RunFunctionByNameImplementation(JassInstance* instance, nint pName, int* returnValue, nint a4, uint limit, nint a6)
    {
        var name = Marshal.PtrToStringUTF8(pName) ?? "";
        if (instance != MapInstance) return 0;
        if (!Game.Script.HasFunction(name))
        {
            Game.Say($"run {name}: the map script has no function {name}");
            return 0;
        }

        Game.Say($"run {name}: the map script's {name} runs");
        return RunScript(returnValue, () => Game.Script.Run(name));
    }

    private static CodeResult RunFunction(int jassInstanceIndex, int functionHandle, int a3, int* returnValue, int a5, int a6, int a7)
    {
        if (jassInstanceIndex < 0 || jassInstanceIndex >= threadLocal->JassInstances.Count
            || threadLocal->JassInstances.Instances[jassInstanceIndex] != MapInstance)
            return 0;
        if (Game.Script.FunctionName(functionHandle) is null)
        {
            Game.Say($"RunFunction: code {functionHandle} is no function of the map script");
            return 0;
        }
        return RunScript(returnValue, () => Game.Script.Run(functionHandle));
    }

    private static CodeResult RunScript(int* returnValue, Func<object?> run)
    {
        try
        {
            var value = run();
            if (returnValue != null)
                *returnValue = value switch
                {
                    int i => i,
                    bool b => b ? 1 : 0,
                    float f => BitConverter.SingleToInt32Bits(f),
                    nint h => (int)h,
                    Code c => c.Id,
                    string s => Strings.ToHandle(s),
                    _ => 0,
                };
            return CodeResult.Code;
        }
        catch (ScriptException e)
        {
            Game.RaiseError(e.Error, e.Line, e.Text);
            return 0;
        }
    }

    private static void JassErrorHandlerImplementation(nint fileName, int errorCode, int a3, int line, nint text)
    {
        var file = Marshal.PtrToStringUTF8(fileName) ?? "";
        var argument = Marshal.PtrToStringUTF8(text) ?? "";
        var entry = errorTable.FirstOrDefault(e => (int)e.Code == errorCode);
        var message = entry.Message is null
            ? $"error {errorCode}"
            : entry.Message.Replace("%s", argument).Replace("%d", line.ToString());
        Game.JassErrors.Add((errorCode, file, line, argument));
        Game.Say($"JASS error {errorCode} in {file}: {message}");
    }

    private static int DeclareTypeImplementation(nint self, nint declaration)
    {
        var type = (TypeDeclaration*)declaration;
        Game.Types[Marshal.PtrToStringUTF8(type->Name)!] = Marshal.PtrToStringUTF8(type->Parent);
        return 1;
    }

    private static nint ReadAllBytes(nint fileName, nint* data, int* size, int a4)
    {
        var name = Marshal.PtrToStringUTF8(fileName) ?? "";
        var path = Game.FindGameFile(name);
        if (path is null)
        {
            Game.Say($"ReadAllBytes {name}: not in the map");
            return 0;
        }

        var bytes = File.ReadAllBytes(path);
        var buffer = Allocate(bytes.Length + 1);
        Marshal.Copy(bytes, 0, buffer, bytes.Length);
        *data = buffer;
        if (size != null) *size = bytes.Length;
        LastRead = name;
        Game.Say($"ReadAllBytes {name}: {bytes.Length} bytes");
        return buffer;
    }

    private static int LoadTextureFileImplementation(nint path, int a2, int a3, int a4, int a5)
    {
        var name = Marshal.PtrToStringUTF8(path) ?? "";
        if (Game.FindGameFile(name) is null)
        {
            Game.Say($"LoadTexture {name}: no such file");
            return 0;
        }
        if (!textures.TryGetValue(name.ToLowerInvariant(), out var texture))
            textures[name.ToLowerInvariant()] = texture = textures.Count + 1;
        Game.Say($"LoadTexture {name}: texture {texture}");
        return texture;
    }

    private static void UpdateVariable(CGameWar3* game, nint name, float value)
    {
        var variable = Marshal.PtrToStringUTF8(name) ?? "";
        Game.Script.SetReal(variable, value);
        Game.Say(string.Create(CultureInfo.InvariantCulture, $"CGameWar3::UpdateVariable: the script's real {variable} = {value}"));
    }

    private static int DispatchEventImplementation(CObserver* observer, CEvent* e)
    {
        var to = observer == (CObserver*)CInputObserver.Current ? "the input observer" : $"observer 0x{(nint)observer:X}";
        Game.Say($"CObserver::DispatchEvent: event {e->Id} handled by {to}");
        return 1;
    }

    private static readonly Dictionary<nint, Agent> objects = new();
    private static readonly Dictionary<nint, Agent> sprites = new();

    /// <summary>
    /// The game's object of an agent, made on first use with the project's struct layout: a
    /// CPlayerWar3 for a player, a CUnit (a CWidget too) with its owner and a sprite for a unit.
    /// </summary>
    public static nint ObjectOf(Agent? agent)
    {
        if (agent is null) return 0;
        if (agent.Object != 0) return agent.Object;

        var size = agent is Widget ? Math.Max(sizeof(CUnit), sizeof(CWidget)) : 0x40;
        agent.Object = Allocate(size);
        if (agent is Widget)
        {
            ((CWidget*)agent.Object)->Sprite = Allocate(0x10);
            sprites[((CWidget*)agent.Object)->Sprite] = agent;
        }
        if (agent is Unit unit) MakeUnit(unit, (CUnit*)agent.Object);
        WriteAgentHeader(agent);
        objects[agent.Object] = agent;
        return agent.Object;
    }

    private static Agent? AgentOf(nint gameObject) => objects.GetValueOrDefault(gameObject);

    // Event ids reach these routines as 0x80200 + the script's event value (CustomEvents); triggers
    // are registered with the script's value.
    private static void DispatchPlayerEvent(CPlayerWar3* player, int eventId, int a3, int a4, int a5)
    {
        if (AgentOf((nint)player) is not Player target) return;
        Game.Say($"CPlayerWar3::DispatchPlayerEvent: event {eventId - 0x80200} of {target.Name}");
        Natives.Fire(eventId - 0x80200, target, target);
    }

    private static void DispatchPlayerUnitEvent(CPlayerWar3* player, int eventId, CUnit* unit)
    {
        if (AgentOf((nint)player) is not Player target) return;
        Game.Say($"CPlayerWar3::DispatchPlayerUnitEvent: event {eventId - 0x80200} of {target.Name}, {AgentOf((nint)unit)}");
        Natives.Fire(eventId - 0x80200, target, target);
    }

    private static void DispatchUnitEvent(CUnit* unit, int eventId)
    {
        if (AgentOf((nint)unit) is not Unit target) return;
        Game.Say($"CUnit::DispatchUnitEvent: event {eventId - 0x80200} of {target}");
        Natives.Fire(eventId - 0x80200, target, target.Owner);
    }

    private static readonly Queue<(string FileName, string MissionKey, string Key, int Value)> netCommands = new();

    private static void Broadcast(nint fileName, nint missionKey, nint key, int* valueObject)
    {
        (string FileName, string MissionKey, string Key, int Value) command = (Marshal.PtrToStringUTF8(fileName) ?? "", Marshal.PtrToStringUTF8(missionKey) ?? "", Marshal.PtrToStringUTF8(key) ?? "", valueObject[6]);
        netCommands.Enqueue(command);
        Game.Say($"net: broadcast sync store integer {command.FileName} / {command.MissionKey} / {command.Key} = 0x{command.Value:X}");
    }

    /// <summary>
    /// Hands each broadcast command back to the game (through the routine that reads a received sync
    /// command, hooked by the plug-in), as the next network turn does.
    /// </summary>
    public static void DeliverNetCommands()
    {
        while (netCommands.TryDequeue(out var command))
        {
            var message = (CNetCommandSyncStoreInteger*)Allocate(sizeof(CNetCommandSyncStoreInteger));
            var bytes = (byte*)message;
            // 655467 and 107 are what Sync expects of a sync store integer command (Sync.cs).
            *(int*)(bytes + Marshal.OffsetOf<CNetCommandSyncStoreInteger>(nameof(CNetCommandSyncStoreInteger.EventId))) = 655467;
            bytes[Marshal.OffsetOf<CNetCommandSyncStoreInteger>(nameof(CNetCommandSyncStoreInteger.CommandId))] = 107;
            WriteText(bytes + Marshal.OffsetOf<CNetCommandSyncStoreInteger>("fileName"), command.FileName);
            WriteText(bytes + Marshal.OffsetOf<CNetCommandSyncStoreInteger>("missionKey"), command.MissionKey);
            WriteText(bytes + Marshal.OffsetOf<CNetCommandSyncStoreInteger>("key"), command.Key);
            *(int*)(bytes + Marshal.OffsetOf<CNetCommandSyncStoreInteger>(nameof(CNetCommandSyncStoreInteger.Value))) = command.Value;

            Game.Say($"net: received sync store integer {command.FileName} / {command.MissionKey} / {command.Key} = 0x{command.Value:X}");
            ReadNetCommand(0, message);
            Free((nint)message);
        }
    }

    private static void WriteText(byte* buffer, string text)
    {
        var bytes = System.Text.Encoding.UTF8.GetBytes(text);
        var length = Math.Min(bytes.Length, 255);
        bytes.AsSpan(0, length).CopyTo(new Span<byte>(buffer, length));
        buffer[length] = 0;
    }

    /// <summary>
    /// The local player presses and releases a key: the input observer gets a key-down event and a
    /// key-up event with the typed character, through CObserver::DispatchEvent.
    /// </summary>
    public static void PressKey(char key)
    {
        KeyDown(key);
        KeyUp(key);
    }
}
