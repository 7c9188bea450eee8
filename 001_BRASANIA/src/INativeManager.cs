using BRASANIA.Natives;

namespace BRASANIA;

/// <summary>
/// Native sets subscribe here; the manager raises the event once the game has bound its own
/// natives, so a set's names never replace the game's.
/// </summary>
internal interface INativeManager
{
    event Action<INativeBinder> BindNatives;
}
