// Stand-in for Warcraft III's Game.dll: the routines behind units, their abilities, widgets' models
// and textures, and damage, doing their work on the game objects (CUnit, CAbility, AbilDataCacheNode)
// that the host writes with the project's own struct types.
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using BRASANIA.Warcraft3;

namespace Warcraft3;

public static unsafe partial class Routines
{
    // CUnit::DealDamage and CUnit::DispatchDamagedEvent (thiscall in the game; the platform
    // convention here).
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate float* DealDamagePrototype(CUnit* unit, float* damage, DamageData* data, int a4, int a5);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void DispatchDamagedEventPrototype(CUnit* unit, float* damage, CUnit* source);

    /// <summary>
    /// Entries of the game's Convert natives of common.j, which no file of the first commit gives an
    /// address: the script reaches them only by name, through BindNative.
    /// </summary>
    private static readonly Dictionary<string, uint> convertNatives = new()
    {
        ["ConvertPlayerUnitEvent"] = 0x1220010, // Not in the first commit: the stand-in game serves this value.
        ["ConvertAttackType"] = 0x1220020, // Not in the first commit: the stand-in game serves this value.
        ["ConvertDamageType"] = 0x1220030, // Not in the first commit: the stand-in game serves this value.
        ["ConvertWeaponType"] = 0x1220040, // Not in the first commit: the stand-in game serves this value.
        ["ConvertUnitEvent"] = 0x1220050, // Not in the first commit: the stand-in game serves this value.
    };

    private static DealDamagePrototype? dealDamage;
    private static DispatchDamagedEventPrototype? dispatchDamagedEvent;

    /// <summary>
    /// Adds the natives of units, abilities and damage to the game's natives, and writes the entries
    /// of those that have no address in Native.Addresses.
    /// </summary>
    private static void WriteUnitEntries()
    {
        natives.AddRange(Natives.UnitDefinitions());
        foreach (var native in natives.Where(n => convertNatives.ContainsKey(n.Name)))
        {
            Entry(convertNatives[native.Name], native.Name, native.Implementation);
            NativeNames.Add(native.Name);
            nativeAddresses[native.Name] = GameImage.At(convertNatives[native.Name]);
        }
    }

    /// <summary>
    /// A new unit's game object: its owner and its name (a C string, the unit field 'unam').
    /// </summary>
    private static void MakeUnit(Unit unit, CUnit* gameUnit)
    {
        gameUnit->OwnerId = unit.Owner.Id;
        gameUnit->Name = CString(unit.TypeName);
    }

    public static void MarkDead(Unit unit) => ((CUnit*)ObjectOf(unit))->Flags1 |= UnitFlags1.Dead;

    private static nint CString(string text)
    {
        var bytes = Encoding.UTF8.GetBytes(text);
        var block = Allocate(bytes.Length + 1);
        Marshal.Copy(bytes, 0, block, bytes.Length);
        return block;
    }

    private static int CreateHandle(CAgent* agent) => AgentOf((nint)agent)?.Handle ?? 0;

    private static void SetModel(CWidget* widget, nint path)
    {
        if (AgentOf((nint)widget) is not Widget target) return;
        target.Model = Marshal.PtrToStringUTF8(path);
        Game.Say($"{target}: model {target.Model}");
        if (target.Model is { } model && model.EndsWith(".mdx", StringComparison.OrdinalIgnoreCase) && Game.FindGameFile(model) is not null)
            LoadModel(model);
    }

    /// <summary>
    /// Puts a loaded texture on a sprite; the widget keeps the texture's file by slot (null for no
    /// texture).
    /// </summary>
    private static void SetSpriteTexture(nint sprite, int texture, int slot)
    {
        if (sprites.GetValueOrDefault(sprite) is not Widget target) return;
        target.Textures[slot] = textures.Where(t => t.Value == texture).Select(t => t.Key).FirstOrDefault();
        Game.Say($"{target}: texture {texture} ({target.Textures[slot] ?? "none"}) in slot {slot}");
    }

    // Keys: a key holds the number of its target in this list (1, 2, ...), 0 when it refers to
    // nothing.
    private static readonly List<nint> keyTargets = new();

    private static void SetKey(Key* key, void* target)
    {
        keyTargets.Add((nint)target);
        *(int*)key = keyTargets.Count;
    }

    private static void* LookupKey(Key* key)
    {
        var index = *(int*)key;
        return index > 0 && index <= keyTargets.Count ? (void*)keyTargets[index - 1] : null;
    }

    /// <summary>
    /// The unit's ability of that id, following its ability list (AbilitiesKey, then each
    /// ability's NextKey) through Key::Lookup; null when it has none.
    /// </summary>
    private static CAbility* GetAbilityById(CUnit* unit, ObjectId id)
    {
        for (var node = unit->AbilitiesKey.Lookup(); node != null; node = node->Object->NextKey.Lookup())
            if (node->Object->AbilityId == id) return node->Object;
        return null;
    }

    /// <summary>
    /// Gives the unit an ability of that id at the end of its ability list; the ability shares its
    /// type's data. False when the unit already has one.
    /// </summary>
    public static bool AddAbility(Unit unit, int id)
    {
        var gameUnit = (CUnit*)ObjectOf(unit);
        if (GetAbilityById(gameUnit, new ObjectId(id)) != null) return false;

        var ability = (CAbility*)Allocate(sizeof(CAbility));
        ability->AbilityId = new ObjectId(id);
        ability->Data = AbilityData(id);
        var node = (CUnitRefList*)Allocate(sizeof(CUnitRefList));
        node->Object = ability;

        var key = (Key*)&gameUnit->AbilitiesKey;
        for (var last = (CUnitRefList*)LookupKey(key); last != null; last = (CUnitRefList*)LookupKey(key))
            key = (Key*)Unsafe.AsPointer(ref last->Object->NextKey);
        SetKey(key, node);
        Game.Say($"UnitAddAbility: {unit} gets ability '{Unit.ObjectIdText(id)}' (data 0x{(nint)ability->Data:X})");
        return true;
    }

    /// <summary>
    /// The abilities of a unit, in list order: their ids and data.
    /// </summary>
    public static List<(string Id, nint Data)> AbilitiesOf(Unit unit)
    {
        var list = new List<(string, nint)>();
        for (var node = ((CUnit*)ObjectOf(unit))->AbilitiesKey.Lookup(); node != null; node = node->Object->NextKey.Lookup())
            list.Add((Unit.ObjectIdText(node->Object->AbilityId.Value), (nint)node->Object->Data));
        return list;
    }

    /// <summary>
    /// The data of each ability type, which every ability of that type shares.
    /// </summary>
    private static readonly Dictionary<int, nint> abilityData = new();

    public static nint SharedAbilityData(int id) => abilityData.GetValueOrDefault(id);

    public static bool IsAllocated(nint block) => allocations.Contains(block);

    /// <summary>
    /// The stand-in's ability types have one level (inlined) and a UI record whose texts are empty
    /// but the name, which is the ability's id.
    /// </summary>
    private static AbilDataCacheNode* AbilityData(int id)
    {
        if (abilityData.TryGetValue(id, out var known)) return (AbilDataCacheNode*)known;

        var node = (AbilDataCacheNode*)Allocate(sizeof(AbilDataCacheNode));
        node->InlinedLevels = 1;
        *(int*)((byte*)node + Marshal.OffsetOf<AbilDataCacheNode>("inlinedLevels")) = 1;

        // On 64-bit the UIDef pointer overlaps HasUIDef, which is left unwritten.
        var ui = (AbilityUIDef*)Allocate(sizeof(AbilityUIDef));
        var lists = (FixedArray*)ui;
        for (var i = 0; i < sizeof(AbilityUIDef) / sizeof(TSFixedArray<Pointer<byte>>); i++)
        {
            lists[i].Size1 = 1;
            lists[i].Data = Allocate(sizeof(nint));
            *(nint*)lists[i].Data = CString("");
        }
        *(nint*)((FixedArray*)&ui->TextName)->Data = CString(Unit.ObjectIdText(id));
        node->UIDef = ui;

        abilityData[id] = (nint)node;
        return node;
    }

    /// <summary>
    /// TSFixedArray's layout: a count, the items, a second count.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    private struct FixedArray
    {
        public int Size1;
        public nint Data;
        public int Size2;
    }

    /// <summary>
    /// Deals damage through CUnit::DealDamage (hooked by the plug-in), with the damage record the
    /// game fills; the amount it returns is what the target took.
    /// </summary>
    public static float DealDamage(Unit? source, Unit target, float amount, bool attack, bool ranged, int attackType, int damageType, int weaponType)
    {
        dealDamage ??= Marshal.GetDelegateForFunctionPointer<DealDamagePrototype>(GameImage.At(PluginOffsets.CUnitDealDamage));

        var data = (DamageData*)Allocate(sizeof(DamageData));
        data->Source = (CUnit*)ObjectOf(source);
        data->Amount = amount;
        data->AttackType = (AttackType)attackType;
        data->DamageTypeIndex = (DamageTypeIndex)damageType;
        data->WeaponSound = (WeaponSound)weaponType;
        data->IsAttack = attack ? 1 : 0;
        data->IsRanged = ranged ? 1 : 0;
        // The stand-in's packing: the attack, damage and weapon type a byte each, from the lowest;
        // the attack flags 1 for an attack, 2 for a ranged one.
        data->DamageTypes = (DamageType)(attackType | damageType << 8 | weaponType << 16);
        data->AttackFlags = data->IsAttack | data->IsRanged << 1;
        var damage = (float*)Allocate(sizeof(float));
        *damage = amount;
        try
        {
            return *dealDamage((CUnit*)ObjectOf(target), damage, data, 0, 0);
        }
        finally
        {
            Free((nint)data);
            Free((nint)damage);
        }
    }

    /// <summary>
    /// The game's CUnit::DealDamage: raises the damaged event, then takes the damage as it then
    /// stands off the target's life.
    /// </summary>
    private static float* DealDamageImplementation(CUnit* unit, float* damage, DamageData* data, int a4, int a5)
    {
        if (AgentOf((nint)unit) is not Unit target) return damage;
        dispatchDamagedEvent ??= Marshal.GetDelegateForFunctionPointer<DispatchDamagedEventPrototype>(GameImage.At(PluginOffsets.CUnitDispatchDamagedEvent));
        dispatchDamagedEvent(unit, damage, data->Source);

        var life = target.Life;
        target.Life -= *damage;
        Game.Say(string.Create(CultureInfo.InvariantCulture, $"CUnit::DealDamage: {target} takes {*damage} damage from {AgentOf((nint)data->Source)?.ToString() ?? "no unit"}, life {life} -> {target.Life}"));
        if (target.Life <= 0)
        {
            MarkDead(target);
            Game.Say($"{target} died");
        }
        return damage;
    }

    /// <summary>
    /// The game's CUnit::DispatchDamagedEvent: EVENT_UNIT_DAMAGED of the target.
    /// </summary>
    private static void DispatchDamagedEventImplementation(CUnit* unit, float* damage, CUnit* source)
    {
        if (AgentOf((nint)unit) is not Unit target) return;
        Game.Say(string.Create(CultureInfo.InvariantCulture, $"CUnit::DispatchDamagedEvent: {target} is damaged by {AgentOf((nint)source)?.ToString() ?? "no unit"}, {*damage}"));
        Natives.Damaged(target, damage, AgentOf((nint)source) as Unit);
    }
}
