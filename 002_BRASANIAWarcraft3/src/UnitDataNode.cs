/*
 * Mirrors the native layout of a unit's data record so its fields can be read through a pointer.
 * Records are linked by Next and are looked up by ObjectId through War3.UnitDataNodes. Named
 * fields sit at fixed offsets, and the FieldXX members fill the gaps, with the hex suffix giving
 * each one's offset. A static constructor checks that the struct is exactly 700 bytes before any
 * static member is used, so a layout edit that changes the size fails on first use.
 */
using System.Diagnostics;

using Reloaded.Hooks.Definitions;
using Reloaded.Hooks.Definitions.X86;
using ReloadedX86 = Reloaded.Hooks.Definitions.X86;
using Serilog.Events;

namespace BRASANIA.Warcraft3;

/// <summary>
/// The offsets in member names hold only when nint is 4 bytes: four nint fields end at 0x10, where
/// Next sits. In a 64-bit process the size check therefore fails.
/// </summary>
public unsafe struct UnitDataNode
{
    public nint Field0;
    public nint Field4;
    public nint Field8;
    public nint FieldC;

    public UnitDataNode* Next; // 0x10

    public ObjectId ObjectId; // 0x14

    /// <summary>
    /// With ObjectId taking 4 bytes, BuildTime starts at 0x18, and the thirteen ints plus one float
    /// that follow end at 0x50, where Field50 sits.
    /// </summary>
    public int BuildTime;
    public int RepairTime;
    public int GoldCost;
    public int LumberCost;
    public int RepairGoldCost;
    public int RepairLumberCost;
    public int GoldBountyAwardedNumberOfDice;
    public int GoldBountyAwardedSidesPerDie;
    public int GoldBountyAwardedBase;
    public int _LumberBountyAwardedNumberOfDice;
    public int _LumberBountyAwardedSidesPerDie;
    public int _LumberBountyAwardedBase;
    public int StockMaximum;
    public float StockReplenishInterval;
    public nint Field50;
    public nint Field54;
    public nint Field58;
    public nint Field5C;
    public nint Field60;
    public nint Field64;
    public int Level;
    public float AnimationCastPoint;
    public float AnimationCastBackswing;
    public float DeathTime;
    public int HitPointsRegenerationType;
    public float HitPointsRegenerationRate;
    public float HitPointsMaximum;
    public float ManaInitialAmount;
    public float ManaMaximum;
    public float ManaRegeneration;
    public float DefenseBase;
    public float DefenseUpgradeBonus;

    /// sub_6F360340
    /// | 0    | None       | attack delay other |       |
    /// | 1    | Normal     |                    |       |
    /// | 2    | Piercing   |                    |       |
    /// | 3    | Siege      |                    |       |
    /// | 4    | Magic      | Damage bonus armor | 1.00  |
    /// | 5    | Chaos      |                    |       |
    /// | 6    | Hero       |                    |       |
    public DefenseType DefenseType;
    /// <summary>
    /// From here on, most attack properties come in adjacent pairs, attack 1 then attack 2, so
    /// adding or removing one member of a pair shifts every later offset.
    /// </summary>
    public uint AtacksEnabled;
    public Targets Attack1TargetsAllowed;
    public Targets Attack2TargetsAllowed;
    /// <summary>
    /// With DefenseType and both Targets values taking 4 bytes each, this lands at 0xA8, as its
    /// name records.
    /// </summary>
    public nint FieldA8;
    public nint FieldAC;
    public int Attack1DamageNumberOfDice;
    public int Attack2DamageNumberOfDice;
    public int Attack1DamageSidesPerDie;
    public int Attack2DamageSidesPerDie;
    public int Attack1DamageBase;
    public int Attack2DamageBase;
    public int Attack1MaximumNumberOfTargets;
    public int Attack2MaximumNumberOfTargets;
    public float Attack1DamageLossFactor;
    public float Attack2DamageLossFactor;
    public nint FieldD8;
    public nint FieldDC;
    public float Attack1DamageSpillRadius;
    public float Attack2DamageSpillRadius;

    /// sub_6F3622B0
    /// 0 none hero
    /// 1 normal 0.8 1.2
    /// 2 pierce 1.5 0.75
    /// 3 siege 0.5 1.5
    /// 4 magic
    /// 5 chaos 1 1
    /// 6 hero
    /// (damage factor medium, heavy)
    public AttackType Attack1AttackType;
    public AttackType Attack2AttackType;

    public int Attack1WeaponSound;
    public int Attack2WeaponSound;

    /// | 0    | Normal             | none  |
    /// | 1    | Missile Triple     | under - none |
    /// | 2    | Missile Single     |       |
    /// | 3    | Missile Area Damage| orgDestroyer |
    /// | 4    | Missile Split      |       |
    /// | 5    | Missile Bounce     | Undead DrudePet Necro |
    /// | 6    | Missile Line       | NE Corpse exploding |
    /// | 7    | Missile Orc Special| ORC Ogre m |
    public WeaponType Attack1WeaponType;
    public WeaponType Attack2WeaponType;

    public float Attack1Range;
    public float Attack2Range;
    public float Attack1RangeMotionBuffer;
    public float Attack2RangeMotionBuffer;
    public float Attack1CooldownTime;
    public float Attack2CooldownTime;
    public float Attack1AnimationDamagePoint;
    public float Attack2AnimationDamagePoint;
    public float Attack1AnimationBackswingPoint;
    public float Attack2AnimationBackswingPoint;
    /// <summary>
    /// Eighteen unnamed 4-byte slots, 0x128 through 0x16C, keep StartingStrength at 0x170.
    /// </summary>
    public nint Field128;
    public nint Field12C;
    public nint Field130;
    public nint Field134;
    public nint Field138;
    public nint Field13C;
    public nint Field140;
    public nint Field144;
    public nint Field148;
    public nint Field14C;
    public nint Field150;
    public nint Field154;
    public nint Field158;
    public nint Field15C;
    public nint Field160;
    public nint Field164;
    public nint Field168;
    public nint Field16C;

    public int StartingStrength;
    public int StartingAgility;
    public int StartingIntelligence;

    /// 1 STR
    /// 2 AGI
    /// 3 INT
    public int _PrimaryAttribute;

    public float StrengthPerLevel;
    public float AgilityPerLevel;
    public float IntelligencePerLevel;
    public float SightRadiusDay;
    public float SightRadiusNight;
    public float AcquisitionRange;
    public nint Field198;
    public float CollisionSize;
    public nint Field1A0;
    public nint Field1A4;

    public nint Field1A8;
    public nint Field1AC;
    public nint Field1B0;
    public Targets TargetedAs;
    public nint Field1B8;
    public nint Field1BC;

    /// is NE territory for 4 RACE_NIGHT_ELF
    public int Race;

    public nint Field1C4;

    /// Building, Ground, Giant, Undead, Mechanical, Summoned, Tauren
    public Classification Classification;

    public nint Field1CC;
    public nint Field1D0;
    public float SpeedBase;
    public float _SpeedMaximum;
    public float _SpeedMinimum;
    public float TurnRate;
    public float _PropulsionWindow;
    public nint Field1E8;
    public nint Field1EC;
    public nint Field1F0;
    public nint Field1F4;
    public float _Height;
    public float HeightMinimum;
    public float ProjectileLaunchX;
    public float ProjectileLaunchY;
    public float ProjectileLaunchZ;
    public float ProjectileLaunchZSwimming;
    public float ProjectileImpactZ;
    public float ProjectileImpactZSwimming;
    public float AnimationBlendTime;
    public float AnimationRunSpeed;
    public float AnimationWalkSpeed;
    public nint Field224;
    public nint Field228;
    public nint Field22C;
    public nint Field230;
    /// <summary>
    /// TSFixedArray holds two ints and a pointer, which is 12 bytes in a 32-bit process, so
    /// UpgradesUsed spans 0x234 to 0x240 and Field240 follows directly.
    /// </summary>
    public TSFixedArray<ObjectId> UpgradesUsed;

    public nint Field240;
    public nint Field244;
    public nint Field248;
    public nint Field24C;
    public nint Field250;
    public nint Field254;
    public nint Field258;
    public nint Field25C;
    public nint Field260;
    public nint Field264;
    public nint Field268;
    public nint Field26C;
    public nint Field270;
    /// <summary>
    /// Each RCString here takes 12 bytes, at 0x274 and 0x280, which puts Field28C at 0x28C; a
    /// change in RCString's size changes the total and trips the check in Validate.
    /// </summary>
    public RCString AbilitiesNormal;
    public RCString AbilitiesHero;
    public nint Field28C;
    public nint Field290;
    public nint Field294;

    /// points to in reference SelectionCircleOnWater
    public nint Field298;

    /// Seems to be "Conic" or "Sphere"
    public RCString RCString29C;
    public RCString RCString2A8;
    public nint Field2B4;

    /// Bool32 type, but always set to Yes
    public nint Field2B8;

    /// <summary>
    /// Compares the managed size with the native record. On a mismatch it first offers to attach a
    /// debugger through Debugger.Launch, then throws, so execution stops instead of continuing with
    /// shifted fields.
    /// </summary>
    public static void Validate()
    {
        // 700 is 0x2BC: the last member, Field2B8, starts at 0x2B8 and takes 4 bytes.
        const int size = 700;
        if (sizeof(UnitDataNode) != size)
        {
            Debugger.Launch();
            throw new InvalidOperationException();
        }
    }

    /// <summary>
    /// Runs Validate before the first access to any static member such as Get, so a size mismatch
    /// surfaces as a TypeInitializationException wrapping the InvalidOperationException, and every
    /// later static access fails the same way.
    /// </summary>
    static UnitDataNode()
    {
        Validate();
    }

    /// <summary>
    /// Dereferences the War3.UnitDataNodes pointer and forwards the id to that object's Get,
    /// returning its pointer unchanged; the pointer must be non-null when this runs.
    /// </summary>
    public static unsafe UnitDataNode* Get(ObjectId id)
    {
        return (*War3.UnitDataNodes).Get(id);
    }
}
