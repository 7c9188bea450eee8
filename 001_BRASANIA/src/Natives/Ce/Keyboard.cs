/*
 * Turns local key presses into custom player events that are delivered through sync, and adds
 * natives that scripts use to query them. The current input observer's key messages are each
 * packed into one integer together with the local player's id. That integer is sent under the
 * "brasania::Keyboard" file name with a mission key that marks its kind. The sync handler unpacks
 * each message, pushes the key data onto stacks, dispatches a player event and then pops the
 * stacks. The GetTriggerPlayer natives peek at those stacks, while IsKeyDown reads the local
 * keyboard directly.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Serilog;
using BRASANIA.Warcraft3;
using BRASANIA.Warcraft3.Jass;
using BRASANIA.Warcraft3.Jass.Enums;
using BRASANIA.Warcraft3.Jass.Primitives;
using BRASANIA.Warcraft3.Net;
using WC3 = BRASANIA.Warcraft3;
using Keys = System.Windows.Forms.Keys;

namespace BRASANIA.Natives.Ce;

using Vanara.PInvoke;

internal unsafe class Keyboard
{
    /// <summary>
    /// Mission keys that tell the three kinds of message apart in the sync handler.
    /// </summary>
    private const string EVENT_PLAYER_KEY_ID = "0";
    private const string EVENT_PLAYER_KEY_DOWN_ID = "1";
    private const string EVENT_PLAYER_KEY_UP_ID = "2";

    /// <summary>
    /// Ids of the three custom player events. The sync handler dispatches one of them for each
    /// message kind.
    /// </summary>
    public const JassPlayerEvent EVENT_PLAYER_KEY = (JassPlayerEvent)311;
    public const JassPlayerEvent EVENT_PLAYER_KEY_DOWN = (JassPlayerEvent)312;
    public const JassPlayerEvent EVENT_PLAYER_KEY_UP = (JassPlayerEvent)313;

    /// <summary>
    /// There is one stack per value, and each dispatch pushes before it runs and pops after. A
    /// nested dispatch sees its own key, and the outer values come back once it ends.
    /// </summary>
    private readonly System.Collections.Generic.Stack<Keys> triggerKey = new();
    private readonly System.Collections.Generic.Stack<MetaKeys> triggerMetaKeys = new();
    private readonly System.Collections.Generic.Stack<bool> triggerIsKeyDown = new();
    private readonly System.Collections.Generic.Stack<char> triggerChar = new();

    public Keyboard(GameEvents gameEvents, INativeManager nativeManager, CustomEvents customEvents, Sync sync)
    {
        nativeManager.BindNatives += binder =>
        {
            binder.BindNative<IsKeyDownPrototype>(
                IsKeyDown,
                "Ce",
                "IsKeyDown",
                "(Hoskeytype;)B");

            binder.BindNative<Prototypes.GetJassInteger>(
                GetTriggerPlayerKey,
                "Ce",
                "GetTriggerPlayerKey",
                "()Hoskeytype;");

            binder.BindNative<Prototypes.GetJassInteger>(
                GetTriggerPlayerMetaKeys,
                "Ce",
                "GetTriggerPlayerMetaKeys",
                "()I");

            binder.BindNative<Prototypes.GetJassBoolean>(
                GetTriggerPlayerIsKeyDown,
                "Ce",
                "GetTriggerPlayerIsKeyDown",
                "()B");

            binder.BindNative<Prototypes.GetJassString>(
                GetTriggerPlayerChar,
                "Ce",
                "GetTriggerPlayerChar",
                "()S");
        };

        // Key-up messages are read as char events and sent under the plain key id, carrying only
        // the player and the character.
        gameEvents.Add(EventId.WM_KEYUP, (observer, e) =>
        {
            // Events from other observers, or with a null event pointer, are ignored.
            if (observer != CInputObserver.Current || e == null) return;

            var @event = (CCharEvent*)e;

            // The local player's id goes into the top byte so that the handler knows whose key it
            // was.
            var playerId = Native.GetPlayerId(Native.GetLocalPlayer());

            sync.SendSyncData(
                "brasania::Keyboard",
                EVENT_PLAYER_KEY_ID,
                "",
                ((playerId << 24) | (int)@event->Char)
            );
        });

        gameEvents.Add(EventId.WM_KEYDOWN, (observer, e) =>
        {
            if (observer != CInputObserver.Current || e == null) return;

            CKeyEvent* @event = (CKeyEvent*)e;

            var playerId = Native.GetPlayerId(Native.GetLocalPlayer());

            // Packs the player id, meta keys and key code into one int. For player 3, meta keys 1
            // and key 0x41 the value is 0x03010041, which the handler splits back with >>24,
            // (>>16)&0xFF and &65535.
            sync.SendSyncData(
                "brasania::Keyboard",
                EVENT_PLAYER_KEY_DOWN_ID,
                "",
                ((playerId << 24) | (int)@event->MetaKeys << 16 | @event->Key)
            );
        });

        // The return-key message is sent under the key-up id, so scripts receive it as
        // EVENT_PLAYER_KEY_UP with GetTriggerPlayerIsKeyDown returning false.
        gameEvents.Add(EventId.WM_KEYDOWN_VK_RETURN, (observer, e) =>
        {
            if (observer != CInputObserver.Current || e == null) return;

            CKeyEvent* @event = (CKeyEvent*)e;

            var playerId = Native.GetPlayerId(Native.GetLocalPlayer());

            sync.SendSyncData(
                "brasania::Keyboard",
                EVENT_PLAYER_KEY_UP_ID,
                "",
                ((playerId << 24) | (int)@event->MetaKeys << 16 | @event->Key)
            );
        });

        // on command sync
        sync.CommandSyncStoreInteger += (in CNetCommandSyncStoreInteger msg) =>
        {
            // Only messages with the keyboard file name are handled here.
            if (msg.FileName != "brasania::Keyboard") return;

            switch (msg.MissionKey)
            {
                case EVENT_PLAYER_KEY_ID:
                {
                    int playerId = msg.Value >> 24;

                    // Ids outside 0 to 27 are logged and dropped before Native.Player is called.
                    if (playerId is < 0 or >= 28)
                    {
                        Log.ForContext("SourceContext", nameof(Keyboard))
                            .Error("Invalid player id: {playerId}", playerId);
                        return;
                    }

                    // The character sits in the low 16 bits; the player byte above them is ignored
                    // here.
                    char c = (char)(msg.Value & 65535);

                    triggerChar.Push(c);
                    customEvents.DispatchPlayerEvent(Native.Player(playerId), EVENT_PLAYER_KEY);
                    triggerChar.Pop();
                    break;
                }
                case EVENT_PLAYER_KEY_DOWN_ID:
                {
                    int playerId = msg.Value >> 24;
                    if (playerId is < 0 or >= 28)
                    {
                        Log.ForContext("SourceContext", nameof(Keyboard))
                            .Error("Invalid player id: {playerId}", playerId);
                        return;
                    }

                    var metaKeys = (MetaKeys)((msg.Value >> 16) & 0xFF);
                    var key = (Keys)(msg.Value & 65535);

                    // The pops run in reverse push order, so every stack is back to its earlier
                    // depth once the triggers have run.
                    this.triggerMetaKeys.Push(metaKeys);
                    this.triggerKey.Push(key);
                    this.triggerIsKeyDown.Push(true);
                    customEvents.DispatchPlayerEvent(Native.Player(playerId), EVENT_PLAYER_KEY_DOWN);
                    this.triggerIsKeyDown.Pop();
                    this.triggerKey.Pop();
                    this.triggerMetaKeys.Pop();

                    break;
                }
                case EVENT_PLAYER_KEY_UP_ID:
                {
                    int playerId = msg.Value >> 24;
                    if (playerId is < 0 or >= 28)
                    {
                        Log.ForContext("SourceContext", nameof(Keyboard))
                            .Error("Invalid player id: {playerId}", playerId);
                        return;
                    }

                    var metaKeys = (MetaKeys)((msg.Value >> 16) & 0xFF);
                    var key = (Keys)(msg.Value & 65535);

                    this.triggerMetaKeys.Push(metaKeys);
                    this.triggerKey.Push(key);
                    this.triggerIsKeyDown.Push(false);
                    customEvents.DispatchPlayerEvent(Native.Player(playerId), EVENT_PLAYER_KEY_UP);
                    this.triggerIsKeyDown.Pop();
                    this.triggerKey.Pop();
                    this.triggerMetaKeys.Pop();
                    break;
                }
            }
        };

        customEvents.Allow(EVENT_PLAYER_KEY);
        customEvents.Allow(EVENT_PLAYER_KEY_DOWN);
        customEvents.Allow(EVENT_PLAYER_KEY_UP);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate JassBoolean IsKeyDownPrototype(JassInteger vKey);

    public JassBoolean IsKeyDown(JassInteger vKey)
    {
        // GetAsyncKeyState sets the high bit of its short result while the key is down, which
        // makes the result negative. It reads this machine's keyboard at call time and does not go
        // through sync.
        return User32.GetAsyncKeyState(vKey) < 0;
    }

    /// <summary>
    /// Outside a dispatch the stacks are empty, and these getters return 0, false or the default
    /// string.
    /// </summary>
    public JassInteger GetTriggerPlayerKey()
    {
        return this.triggerKey.Any()
            ? (int)this.triggerKey.Peek()
            : 0;
    }

    public JassInteger GetTriggerPlayerMetaKeys()
    {
        return this.triggerMetaKeys.Any()
            ? (int)this.triggerMetaKeys.Peek()
            : 0;
    }

    public JassBoolean GetTriggerPlayerIsKeyDown()
    {
        return this.triggerIsKeyDown.Any()
            ? this.triggerIsKeyDown.Peek()
            : false;
    }

    public JassStringRet GetTriggerPlayerChar()
    {
        if (this.triggerChar.Any())
        {
            return this.triggerChar.Peek().ToString();
        }

        return default;
    }
}
