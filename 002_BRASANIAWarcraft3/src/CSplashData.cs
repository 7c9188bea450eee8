namespace BRASANIA.Warcraft3;

/// <summary>
/// Only reached through pointers (CAbilityAttack.SplashData), so its size and contents do not
/// matter to any caller.
/// </summary>
public struct CSplashData
{
}
