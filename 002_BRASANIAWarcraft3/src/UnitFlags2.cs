/*
 * A second set of unit flags, naming just the CreepGuard bit, 0x4.
 */
using System;

namespace BRASANIA.Warcraft3;

[Flags]
public enum UnitFlags2 : uint
{
    CreepGuard = 0x4,
}
