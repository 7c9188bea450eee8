namespace BRASANIA.Warcraft3;

/// <summary>
/// An object of the game that receives events through CObserver__DispatchEvent. Only its address is
/// used here.
/// </summary>
public struct CObserver
{
}

/// <summary>
/// The observer that receives the local player's keyboard and mouse input.
/// </summary>
public unsafe struct CInputObserver
{
    public static class Addresses
    {
        /// <summary>
        /// A global of the game that holds the input observer's pointer.
        /// </summary>
        public static readonly nint CurrentInputObserver = Module.ToModule(0x1200500); // Not in the first commit: the stand-in game serves this value.
    }

    /// <summary>
    /// Null while the game has no input observer.
    /// </summary>
    public static CInputObserver* Current => *(CInputObserver**)Addresses.CurrentInputObserver;
}
