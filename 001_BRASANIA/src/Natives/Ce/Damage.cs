/*
 * Hooks the game's unit damage routine and its damage natives so that scripts can read and change
 * a damage instance while it is being dealt. Each hooked DealDamage call pushes the target and its
 * DamageData pointer onto eventDataStack, raises the custom damaging events, runs the game's
 * routine and then pops, so nested damage always finds its own entry on top. The damage getters
 * and setters answer from that top entry. With an empty stack they fall back to the game's own
 * natives or to zero values. The damaged-event hook raises the player damaged event and copies the
 * stored amount into the game's damage value, before and after the game's own dispatch.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Reloaded.Hooks;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;
using static BRASANIA.Warcraft3.Native;
using static BRASANIA.Warcraft3.Native.Raw;

namespace BRASANIA.Natives.Ce;

internal partial class Damage
{
    /// <summary>
    /// Event ids that the constructor passes to customEvents.Allow and that the two CUnit hooks
    /// dispatch, so changing one value changes both the allowed id and the dispatched id.
    /// </summary>
    public const JassUnitEvent EVENT_UNIT_DAMAGING = (JassUnitEvent) 314;
    public const JassPlayerUnitEvent EVENT_PLAYER_UNIT_DAMAGED = (JassPlayerUnitEvent) 308;
    public const JassPlayerUnitEvent EVENT_PLAYER_UNIT_DAMAGING = (JassPlayerUnitEvent) 315;
    
    /// <summary>
    /// Cdecl shapes for script natives. The constructor binds four of them: GetEventDamageTypes,
    /// SetEventDamageTypes, GetEventAttackFlags and GetEventIsRanged.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate DamageTypeIndex GetEventDamageTypePrototype();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate WeaponSound GetEventWeaponTypePrototype();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate AttackType GetEventAttackTypePrototype();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate DamageType GetEventDamageTypesPrototype();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassHandle GetEventAttackFlagsPrototype();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean GetEventIsAttackPrototype();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean GetEventIsRangedPrototype();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean SetEventDamageTypePrototype(DamageTypeIndex damageTypeIndex);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean SetEventWeaponTypePrototype(WeaponSound weaponSound);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean SetEventAttackTypePrototype(AttackType attackType);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean SetEventDamageTypesPrototype(DamageType damageType);

    /// <summary>
    /// Each hook handle is kept for the object's lifetime because the redirect methods fall back to
    /// its OriginalFunction, the game code that the hook replaced.
    /// </summary>
    private readonly IHook<GetEventDamageSourcePrototype> GetEventDamageSourceHook;
    private readonly IHook<GetEventDamagePrototype> GetEventDamageHook;
    private readonly IHook<BlzSetEventDamagePrototype> BlzSetEventDamageHook;
    private readonly IHook<CUnit__DealDamagePrototype> CUnit__DealDamageHook;
    private readonly IHook<CUnit__DispatchDamagedEventPrototype> CUnit__DispatchDamagedEventHook;
    
    private readonly CustomEvents customEvents;
    
    /// <summary>
    /// Holds an entry for each DealDamage call still running, with the innermost on top. An entry
    /// is pushed before the damaging events and popped after the game's routine returns, so the
    /// stack is empty between damage instances.
    /// </summary>
    private readonly Stack<DamageEventData> eventDataStack = new();

    public unsafe Damage(ReloadedHooks hooks, INativeManager nativeManager, CustomEvents customEvents)
    {
        // Each hook is activated as it is created, so from this point calls to that address reach
        // the matching method of this object.
        GetEventDamageSourceHook =
            hooks.CreateHook<GetEventDamageSourcePrototype>(GetEventDamageSource,
                Addresses.GetEventDamageSource.ToInt64()).Activate();
        GetEventDamageHook = hooks.CreateHook<GetEventDamagePrototype>(GetEventDamage,
            Addresses.GetEventDamage.ToInt64()).Activate();
        BlzSetEventDamageHook =
            hooks.CreateHook<BlzSetEventDamagePrototype>(SetEventDamage, Addresses.BlzSetEventDamage.ToInt64())
                .Activate();
        // The two CUnit routines are located by offsets into the game module rather than through
        // Addresses.
        CUnit__DealDamageHook =
            hooks.CreateHook<CUnit__DealDamagePrototype>(CUnit__DealDamage,
                Module.ToModule(0x6677C0u).ToInt64()).Activate();
        CUnit__DispatchDamagedEventHook = hooks.CreateHook<CUnit__DispatchDamagedEventPrototype>(
                CUnit__DispatchDamagedEvent,
                Module.ToModule(0x68B2A0u).ToInt64())
            .Activate();

        // The handler runs each time the manager raises BindNatives and registers four natives in
        // the Ce namespace. A signature string lists the argument types in parentheses and then
        // the return type: H with a type name and semicolon is a handle, and B is a boolean.
        nativeManager.BindNatives += binder =>
        {
            binder.BindNative(new GetEventDamageTypesPrototype(GetEventDamageTypes), "Ce", "GetEventDamageTypes", 
                "()Hdamagetypes;");
            binder.BindNative(new SetEventDamageTypesPrototype(SetEventDamageTypes), "Ce", "SetEventDamageTypes", 
                "(Hdamagetypes;)B");
            binder.BindNative(new GetEventAttackFlagsPrototype(GetEventAttackFlags), "Ce", "GetEventAttackFlags", 
                "()Hattackflags;");
            binder.BindNative(new GetEventIsRangedPrototype(GetEventIsRanged), "Ce", "GetEventIsRanged", 
                "()B");
        };

        this.customEvents = customEvents;
        
        // Allows the three ids that this class raises. EVENT_UNIT_DAMAGING is a unit event and the
        // other two are player unit events.
        this.customEvents.Allow(EVENT_UNIT_DAMAGING);
        this.customEvents.Allow(EVENT_PLAYER_UNIT_DAMAGED);
        this.customEvents.Allow(EVENT_PLAYER_UNIT_DAMAGING);
    }

    /// <summary>
    /// Holds pointers into game memory, and the game owns both. They stay usable only while the
    /// DealDamage call that pushed them is still running.
    /// </summary>
    private unsafe struct DamageEventData
    {
        public CUnit* Target;
        public DamageData* Data;
    }

    /// <summary>
    /// Thiscall shape: the target unit comes in as self, damage is a float slot that the routine
    /// fills, and a4 and a5 are passed through to the game untouched.
    /// </summary>
    [Function(CallingConventions.MicrosoftThiscall)]
    private unsafe delegate float* CUnit__DealDamagePrototype(CUnit* self, float* damage, DamageData* damageData, int a4, int a5);
 
    [Function(CallingConventions.MicrosoftThiscall)]
    private unsafe delegate void CUnit__DispatchDamagedEventPrototype(CUnit* self, float* damage, CUnit* source);
    
    private unsafe float* CUnit__DealDamage(CUnit* self, float* damageDealt, DamageData* damageData, int a4, int a5)
    {
        // A dead target takes no damage. The amount is zeroed and the same pointer is returned.
        // Nothing is pushed, no event is raised and the game's routine is skipped.
        if (self->Flags1.HasFlag(UnitFlags1.Dead))
        {
            *damageDealt = 0;
            return damageDealt;
        }

        // Pushing before the events lets damaging-event handlers reach this instance through the
        // natives below. Anything they write into DamageData is already in place when the game's
        // routine receives the same pointer.
        eventDataStack.Push(new()
        {
            Target = self,
            Data = damageData
        });
        
        // If the owner id maps to no player, only the unit event is raised, because the player
        // event needs a player object.
        var owner = CGameWar3.Current->GetPlayerFromId(self->GetOwnerId());
        
        if (owner != null)
        {
            customEvents.DispatchPlayerUnitEvent(owner, EVENT_PLAYER_UNIT_DAMAGING, self);
        }
        
        customEvents.DispatchUnitEvent(self, EVENT_UNIT_DAMAGING);

        // Any damaged-event dispatch or nested damage during this call sees this entry, or an
        // entry pushed above it.
        var original = CUnit__DealDamageHook.OriginalFunction(self, damageDealt, damageData, a4, a5);
        
        // Popping here keeps push and pop paired, so the natives fall back to the game once this
        // damage is done.
        eventDataStack.Pop();

        return original;
    }

    private unsafe void CUnit__DispatchDamagedEvent(CUnit* self, float* damage, CUnit* source)
    {
        var owner = CGameWar3.Current->GetPlayerFromId(self->GetOwnerId());

        // The hook acts only while a DealDamage is running. With an empty stack, no custom event
        // is raised and the game's value is left alone. The peeked struct is a copy but still
        // holds the DamageData pointer, so it reads the current amount, including any
        // SetEventDamage write.
        if (owner != null && eventDataStack.TryPeek(out var unitDamagingEventData))
        {
            customEvents.DispatchPlayerUnitEvent(owner, EVENT_PLAYER_UNIT_DAMAGED, self);

            // This is being restored here, because you may change the value within the EVENT_UNIT_DAMAGED event
            *damage = unitDamagingEventData.Data->Amount;
        }
        
        CUnit__DispatchDamagedEventHook.OriginalFunction(self, damage, source);

        // And again after the game's own EVENT_UNIT_DAMAGED, whose handlers may change it too.
        if (owner != null && eventDataStack.TryPeek(out unitDamagingEventData))
            *damage = unitDamagingEventData.Data->Amount;
    }

    /// <summary>
    /// Inside a DealDamage call the natives answer from its DamageData; outside one the game's own
    /// native runs.
    /// </summary>
    private unsafe JassUnit GetEventDamageSource()
    {
        // The top entry is the innermost damage being dealt.
        if (eventDataStack.TryPeek(out var eventData))
            return CreateUnitHandle(eventData.Data->Source);

        return GetEventDamageSourceHook.OriginalFunction();
    }

    private unsafe JassRealRet GetEventDamage()
    {
        // Reads the stored amount directly, so a value written by SetEventDamage in an earlier
        // handler is what later handlers see.
        if (eventDataStack.TryPeek(out var eventData))
            return eventData.Data->Amount;

        return GetEventDamageHook.OriginalFunction();
    }

    /// <summary>
    /// The new amount reaches the game when CUnit__DispatchDamagedEvent copies it back, before and
    /// after the game's own damaged event.
    /// </summary>
    private unsafe void SetEventDamage(JassRealArg damage)
    {
        // Inside a damage event the write goes only to DamageData, and the game's setter is not
        // called. Example: a handler sets 50 on a 120-point hit, and DispatchDamagedEvent then
        // writes 50 into the game's damage slot.
        if (eventDataStack.TryPeek(out var eventData))
        {
            eventData.Data->Amount = damage;
            return;
        }

        BlzSetEventDamageHook.OriginalFunction(damage);
    }

    /// <summary>
    /// The damage natives below give 0 or false outside a damage event, and their setters change
    /// nothing there.
    /// </summary>
    public unsafe JassUnit GetEventDamageTarget()
    {
        // The target is the unit whose DealDamage was hooked, taken from the stack entry rather
        // than from DamageData.
        return eventDataStack.TryPeek(out var eventData) ? CreateUnitHandle(eventData.Target) : (JassUnit)JassHandle.None;
    }

    public unsafe DamageType GetEventDamageTypes()
    {
        // Outside a damage event the result is the enum's default value.
        return eventDataStack.TryPeek(out var eventData) ? eventData.Data->DamageTypes : default;
    }

    public unsafe JassBoolean SetEventDamageTypes(DamageType damageType)
    {
        // Returns false and writes nothing when no damage is being dealt. A true result means the
        // value now sits in the game's DamageData for the rest of this instance.
        if (!eventDataStack.TryPeek(out var eventData))
            return false;

        eventData.Data->DamageTypes = damageType;
        return true;
    }

    public unsafe DamageTypeIndex GetEventDamageType()
    {
        // Reads the index field of DamageData, which is separate from the DamageTypes field used
        // by the plural getter.
        return eventDataStack.TryPeek(out var eventData) ? eventData.Data->DamageTypeIndex : default;
    }

    public unsafe JassBoolean SetEventDamageType(DamageTypeIndex damageTypeIndex)
    {
        if (!eventDataStack.TryPeek(out var eventData))
            return false;

        // The change is written into the game's own DamageData through the stored pointer, not
        // into a copy.
        eventData.Data->DamageTypeIndex = damageTypeIndex;
        return true;
    }

    public unsafe WeaponSound GetEventWeaponType()
    {
        // Outside a damage event the result is the enum's default value.
        return eventDataStack.TryPeek(out var eventData) ? eventData.Data->WeaponSound : default;
    }

    public unsafe JassBoolean SetEventWeaponType(WeaponSound weaponSound)
    {
        if (!eventDataStack.TryPeek(out var eventData))
            return false;

        // Same pattern as the other setters: true only when an entry exists and the field was
        // written.
        eventData.Data->WeaponSound = weaponSound;
        return true;
    }

    public unsafe AttackType GetEventAttackType()
    {
        // Outside a damage event the result is the enum's default value.
        return eventDataStack.TryPeek(out var eventData) ? eventData.Data->AttackType : default;
    }

    public unsafe JassBoolean SetEventAttackType(AttackType attackType)
    {
        if (!eventDataStack.TryPeek(out var eventData))
            return false;

        // Same pattern as the other setters: true only when an entry exists and the field was
        // written.
        eventData.Data->AttackType = attackType;
        return true;
    }

    /// <summary>
    /// The flags go to the script as the value of an attackflags handle.
    /// </summary>
    public unsafe JassHandle GetEventAttackFlags()
    {
        // The raw AttackFlags value is wrapped directly, without going through the game state's
        // CreateHandle.
        return eventDataStack.TryPeek(out var eventData) ? new JassHandle(eventData.Data->AttackFlags) : JassHandle.None;
    }

    public unsafe JassBoolean GetEventIsAttack()
    {
        // The && stops before any dereference when the stack is empty, and any nonzero IsAttack
        // counts as true.
        return eventDataStack.TryPeek(out var eventData) && eventData.Data->IsAttack != 0;
    }

    public unsafe JassBoolean GetEventIsRanged()
    {
        // Same test as GetEventIsAttack, applied to IsRanged.
        return eventDataStack.TryPeek(out var eventData) && eventData.Data->IsRanged != 0;
    }

    /// <summary>
    /// The unit's script handle, made as Mouse makes it; no handle for damage without a unit.
    /// </summary>
    private static unsafe JassUnit CreateUnitHandle(CUnit* unit)
    {
        // Damage with a null Source maps to JassHandle.None instead of a unit handle.
        if (unit == null)
            return (JassUnit)JassHandle.None;

        // The unit is passed as a CAgent to the current game state's CreateHandle, which yields
        // the script-side handle.
        return (JassUnit)CGameWar3.Current->GetGameState()->CreateHandle((CAgent*)unit);
    }
}
