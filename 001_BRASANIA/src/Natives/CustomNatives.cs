/*
 * Builds one object for each group of natives from six shared services, which the constructor
 * stores and passes on. The damage, frame, ability, unit, keyboard, mouse, sync and widget groups
 * are exposed as public read-only fields, while the Blz, Dz and YD groups are kept private.
 */
using Reloaded.Hooks;
using BRASANIA.Natives.Ce;
using BRASANIA.Warcraft3.Jass;

namespace BRASANIA.Natives;
internal class CustomNatives
{
    private readonly ReloadedHooks hooks;
    private readonly ManagedCallbacks managedCallbacks;
    private readonly INativeManager nativeManager;
    private readonly GameEvents gameEvents;
    private readonly StateEvents stateEvents;
    private readonly CustomEvents customEvents;

    public readonly Damage DamageNatives;
    public readonly Frame FrameNatives;
    public readonly InstanceAbility InstanceAbilityNatives;
    public readonly InstanceUnit InstanceUnitNatives;
    public readonly Keyboard KeyboardNatives;
    public readonly Mouse MouseNatives;
    public readonly Sync SyncNatives;
    public readonly Widget WidgetNatives;
    private readonly BlzNatives blzNatives;
    private readonly DzNatives dzNatives;
    private readonly YDNatives ydNatives;

    public CustomNatives(ReloadedHooks hooks, ManagedCallbacks managedCallbacks, INativeManager nativeManager, GameEvents gameEvents, StateEvents stateEvents, CustomEvents customEvents)
    {
        this.hooks = hooks;
        this.managedCallbacks = managedCallbacks;
        this.nativeManager = nativeManager;
        this.gameEvents = gameEvents;
        this.stateEvents = stateEvents;
        this.customEvents = customEvents;
        DamageNatives = new Damage(this.hooks, this.nativeManager, this.customEvents);
        InstanceAbilityNatives = new InstanceAbility(this.stateEvents, this.nativeManager);
        InstanceUnitNatives = new InstanceUnit(this.nativeManager);
        // Sync must be built before Frame and Keyboard, because both receive this instance. Moving
        // it below them would pass them null.
        SyncNatives = new Sync(this.hooks, this.managedCallbacks, this.nativeManager, this.customEvents);
        WidgetNatives = new Widget(this.nativeManager);
        FrameNatives = new Frame(this.gameEvents, this.nativeManager, this.customEvents, SyncNatives, this.stateEvents);
        KeyboardNatives = new Keyboard(this.gameEvents, this.nativeManager, this.customEvents, SyncNatives);
        MouseNatives = new Mouse(this.nativeManager);
        // Blz and Dz receive this partly built object, so they are created after every public
        // group field is assigned. Any of those fields they read through it is already set.
        blzNatives = new BlzNatives(this, this.managedCallbacks, this.nativeManager, this.stateEvents);
        dzNatives = new DzNatives(this, this.managedCallbacks, this.nativeManager);
        ydNatives = new YDNatives(this.nativeManager);
    }
}
