/*
 * Nine weapon kinds with implicit values, None 0 through ArtilleryLine 8.
 */
namespace BRASANIA.Warcraft3;

public enum WeaponType
{
    None,
    Normal,
    Missile,
    Artillery,
    Instant,
    MissileSplash,
    MissileBounce,
    MissileLine,
    ArtilleryLine,
}
