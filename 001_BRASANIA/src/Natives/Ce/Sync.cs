/*
 * Carries string messages between players using the game's sync-store-integer net command.
 * SendSyncData broadcasts a command tagged with the fileName brasania::Sync, with the prefix as
 * mission key, the data as key and the sender's 1-based player number as value. A hook on the
 * game's command reader runs the original reader and filters the command. It then raises
 * CommandSyncStoreInteger and, for tagged commands, pushes prefix and data onto stacks while the
 * player sync event is dispatched, so GetTriggerSyncPrefix and GetTriggerSyncData can read them
 * inside trigger handlers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Jass.Types;
using BRASANIA.Warcraft3.Net;

namespace BRASANIA.Natives.Ce;

internal class Sync
{
    public delegate JassStringRet GetTriggerSyncDataPrototype();

    public delegate JassStringRet GetTriggerSyncPrefixPrototype();

    /// <summary>
    /// Matches the game's reader at ReadCNetCommandSyncStoreIntegerPtr: cdecl, taking an int and a
    /// pointer to the parsed command.
    /// </summary>
    [Function(CallingConventions.Cdecl)]
    private unsafe delegate void ReadCNetCommandSyncStoreIntegerPrototype(int a1,
        CNetCommandSyncStoreInteger* message);

    public delegate JassBoolean SendSyncDataPrototype(JassStringArg prefix, JassStringArg data);

    public delegate JassEvent TriggerRegisterPlayerSyncEventPrototype(
        JassTrigger whichTrigger,
        JassPlayer whichPlayer,
        JassStringArg prefix,
        JassBoolean fromServer
    );

    private readonly ManagedCallbacks managedCallbacks;
    /// <summary>
    /// Stacks rather than single fields, so a sync dispatched inside a handler of another sync
    /// exposes its own values, and the outer values come back once it is popped.
    /// </summary>
    private readonly Stack<string> prefix = new();
    private readonly Stack<string> data = new();
    private readonly CustomEvents customEvents;

    /// <summary>
    /// Custom player event id, used both when registering triggers and when dispatching received
    /// syncs.
    /// </summary>
    public const JassPlayerEvent EVENT_PLAYER_SYNC_DATA = (JassPlayerEvent)309;

    /// <summary>
    /// An address inside the game module, converted by Module.ToModule.
    /// </summary>
    private static readonly nint ReadCNetCommandSyncStoreIntegerPtr = Module.ToModule(0x5B33F0);

    private readonly IHook<ReadCNetCommandSyncStoreIntegerPrototype>
        ReadCNetCommandSyncStoreIntegerHook;

    public unsafe Sync(
        Reloaded.Hooks.ReloadedHooks hooks,
        ManagedCallbacks managedCallbacks,
        INativeManager nativeManager,
        CustomEvents customEvents)
    {
        // Created and activated at construction; from then on every call to the game's reader runs
        // ReadCNetCommandSyncStoreInteger.
        ReadCNetCommandSyncStoreIntegerHook = hooks
            .CreateHook<ReadCNetCommandSyncStoreIntegerPrototype>(
                ReadCNetCommandSyncStoreInteger,
                ReadCNetCommandSyncStoreIntegerPtr
            ).Activate();
        
        this.managedCallbacks = managedCallbacks;
        nativeManager.BindNatives += binder =>
        {
            binder.BindNative<TriggerRegisterPlayerSyncEventPrototype>(
                TriggerRegisterPlayerSyncEvent,
                "Ce", "TriggerRegisterPlayerSyncEvent", "(Htrigger;Hplayer;SB)Hevent;");
            
            binder.BindNative<SendSyncDataPrototype>(SendSyncData, "Ce", "SendSyncData",
                "(SS)B");
            
            binder.BindNative<GetTriggerSyncPrefixPrototype>(GetTriggerSyncPrefix,
                "Ce", "GetTriggerSyncPrefix", "()S");
            
            binder.BindNative<GetTriggerSyncDataPrototype>(GetTriggerSyncData, "Ce",
                "GetTriggerSyncData", "()S");
        };

        this.customEvents = customEvents;
        this.customEvents.Allow(EVENT_PLAYER_SYNC_DATA);
    }

    private unsafe void ReadCNetCommandSyncStoreInteger(int a1, CNetCommandSyncStoreInteger* message)
    {
        // Call the original code to read the command
        ReadCNetCommandSyncStoreIntegerHook.OriginalFunction(a1, message);

        // Ensure that the passed net command is processed. Other commands will otherwise also try to process the message repeatedly
        const uint expectedEventId = 655467;
        if (message->EventId != expectedEventId
            || message->CommandId != 107)
        {
            return; // Other native command wants to process this message
        }

        // Raised for every command that passes the id check, whatever its fileName, and before the
        // brasania::Sync check below; the message is passed by reference straight from the native
        // pointer.
        if (CommandSyncStoreInteger != null)
            CommandSyncStoreInteger(in Unsafe.AsRef<CNetCommandSyncStoreInteger>(message));

        if (message->FileName == "brasania::Sync")
        {
            const int maxPlayers = 28;
            // Value holds the sender's player number plus one. Value 4 becomes player id 3, while
            // values 0 and 29 fall outside 0..27 and are logged and dropped.
            var playerId = message->Value - 1;
            if (playerId is < 0 or >= maxPlayers)
            {
                Serilog.Log.ForContext("SourceContext", "Sync").Error("Invalid player id: {playerId}", playerId);
                return;
            }

            // Pushed before dispatch and popped afterwards in reverse order, so the getters see
            // this message only while the handlers it triggers are running.
            prefix.Push(message->MissionKey);
            data.Push(message->Key);
            customEvents.DispatchPlayerEvent(Native.Player(playerId), EVENT_PLAYER_SYNC_DATA);
            data.Pop();
            prefix.Pop();
        }
    }

    public void SendSyncData(string fileName, string missionKey,
        string key, int value)
    {
        CNetCommandSyncStoreInteger.Broadcast(fileName, missionKey, key, value);
    }

    /// <summary>
    /// Registers whichTrigger through the regular player-event native with EVENT_PLAYER_SYNC_DATA,
    /// the id the hook dispatches for the sending player.
    /// </summary>
    public JassEvent TriggerRegisterPlayerSyncEvent(
        JassTrigger whichTrigger,
        JassPlayer whichPlayer,
        JassStringArg prefixHandle, JassBoolean fromServer)
    {
        Serilog.Log.ForContext("SourceContext", "Sync").Warning("TriggerRegisterPlayerSyncEvent is not yet fully implemented.");

        return Native.TriggerRegisterPlayerEvent(whichTrigger, whichPlayer, EVENT_PLAYER_SYNC_DATA);
    }

    /// <summary>
    /// Returns false only when either string can't be read. True means the command was broadcast,
    /// not that any player has received it.
    /// </summary>
    public JassBoolean SendSyncData(
        JassStringArg prefixHandle,
        JassStringArg dataHandle)
    {
        var prefixStr = prefixHandle.ToString();
        var dataStr = dataHandle.ToString();

        if (prefixStr is null || dataStr is null)
        {
            return false;
        }

        // fileName is used to differentiate between blizzard syncs and allows us to hook TriggerRegisterVariableEvent
        // The player id is 0 indexed, the sent value is 1 indexed
        uint newValue = (uint)Native.GetPlayerId(Native.GetLocalPlayer()) + 1u;
        // For sending player id 2 the value is 3, which the receiving hook turns back into 2.
        SendSyncData(
            "brasania::Sync",
            prefixStr,
            dataStr,
            (int)newValue);
        return true;
    }

    /// <summary>
    /// Returns the prefix of the sync currently being dispatched, or the null string outside a
    /// dispatch.
    /// </summary>
    public JassStringRet GetTriggerSyncPrefix()
    {
        if (prefix.Count == 0)
        {
            return JassStringRet.Null;
        }

        return prefix.Peek();
    }

    /// <summary>
    /// Returns the data of the sync currently being dispatched, or the null string when no dispatch
    /// is in progress.
    /// </summary>
    public JassStringRet GetTriggerSyncData()
    {
        if (data.Count == 0)
        {
            return JassStringRet.Null;
        }

        return data.Peek();
    }

    /// <summary>
    /// Subscribers receive every sync-store command that passes the id filter, including commands
    /// not sent by SendSyncData.
    /// </summary>
    public event CommandSyncStoreIntegerEventHandler? CommandSyncStoreInteger;
}
