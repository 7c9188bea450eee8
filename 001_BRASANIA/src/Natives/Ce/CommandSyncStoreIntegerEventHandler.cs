using BRASANIA.Warcraft3.Net;

namespace BRASANIA.Natives.Ce;

/// <summary>
/// Raised by Sync for each synced integer store the game reads; the message is the game's own, so
/// it is passed by reference and only valid during the call.
/// </summary>
public delegate void CommandSyncStoreIntegerEventHandler(in CNetCommandSyncStoreInteger message);
