/*
 * Camera fields numbered explicitly 0 to 9; values 7, 8 and 9 carry only numbered Unknown names.
 */
using System;

namespace BRASANIA.Warcraft3.Jass.Enums;

[Serializable]
[JassType("Hcamerafield;")]
public enum JassCameraField
{
    TargetDistance = 0,
    FarZ = 1,
    AngleOfAttack = 2,
    FieldOfView = 3,
    Roll = 4,
    Rotation = 5,
    ZOffset = 6,
    Unknown7 = 7,
    Unknown8 = 8,
    Unknown9 = 9,
}
