namespace BRASANIA.Warcraft3;

/// <summary>
/// Only reached through pointers (CAbilityHero at 0x140 and 0x144), so its size and contents do
/// not matter to any caller.
/// </summary>
public struct FloatModifier
{
}
