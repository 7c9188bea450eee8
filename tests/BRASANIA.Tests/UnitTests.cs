using Warcraft3;

namespace BRASANIA.Tests;

/// <summary>
/// Widgets, unit fields, abilities and damage: Lua maps call the Ce and Blz natives, which reach the
/// stand-in game's units.
/// </summary>
public class UnitTests
{
    /// <summary>
    /// Loads a map whose main creates a footman u (Player 1's) and a grunt g (Player 2's), both with
    /// 100 life, and runs body; returns what body prints.
    /// </summary>
    private static List<string> Run(string body, Dictionary<string, string>? files = null)
    {
        var map = new Dictionary<string, string>(files ?? new())
        {
            ["war3map.lua"] = "function main()\n" + StandInGame.MarkedPrint
                + "local u = CreateUnit(Player(0), FourCC('hfoo'), 0, 0, 0)\n"
                + "local g = CreateUnit(Player(1), FourCC('ogru'), 0, 0, 0)\n" + body + "\nend",
        };
        return StandInGame.Load(map).Printed();
    }

    private static Unit UnitOfType(string type) => Game.World.Agents.OfType<Unit>().Single(u => u.TypeName == type);

    [Fact]
    public void ModelAndTextureReachTheUnitsSprite()
    {
        Run("""
            CeSetUnitModel(u, "units\\Footman.mdl")
            CeSetUnitTexture(u, "Textures\\Skin", 2)
            """, new() { [@"Textures\Skin.tga"] = "texture" });
        var footman = UnitOfType("hfoo");
        Assert.Equal(@"units\Footman.mdl", footman.Model);
        Assert.Equal(@"textures\skin.tga", footman.Textures[2]);
    }

    /// <summary>
    /// A version 1000 model's material holds 0x50 bytes more than a version 800 one: the patcher's
    /// material hook skips them.
    /// </summary>
    [Theory]
    [InlineData(1000, 0x50)]
    [InlineData(800, 0)]
    public void AModelOfTheMapLoadsThroughThePatchersHooks(int version, int extra)
    {
        var mdx = new MemoryStream();
        var w = new BinaryWriter(mdx);
        w.Write("MDLXVERS".ToCharArray()); w.Write(4); w.Write(version);
        w.Write("MTLS".ToCharArray()); w.Write(48 + extra); w.Write(48 + extra); w.Write(0L); w.Write(new byte[extra]);
        w.Write("LAYS".ToCharArray()); w.Write(1); w.Write(28); w.Write(new byte[24]);
        w.Write("GEOS".ToCharArray()); w.Write(12); w.Write(12); w.Write("VRTX".ToCharArray()); w.Write(0);
        var from = Game.Lines.Count;
        Run("""CeSetUnitModel(u, "units\\Model.mdx")""", new() { [@"units\Model.mdx"] = System.Text.Encoding.Latin1.GetString(mdx.ToArray()) });
        var lines = Game.Lines.Skip(from).ToList();
        Assert.Contains($"LoadMTLS: material 0 of version {version}: {extra} bytes skipped at the material hook, 1 layer(s), {48 + extra} of {48 + extra} bytes read", lines);
        Assert.Contains("LoadMDXGeoset: 12 bytes, 0 vertices", lines);
    }

    [Fact]
    public void UnitFieldsReadBackWhatWasSet()
    {
        var prints = Run("""
            BlzSetUnitIntegerField(u, ConvertUnitIntegerField(FourCC("ulev")), 3)
            BlzSetUnitRealField(u, ConvertUnitRealField(FourCC("uhpr")), 0.25)
            BlzSetUnitStringField(u, ConvertUnitStringField(FourCC("unam")), "Captain")
            print(BlzGetUnitIntegerField(u, ConvertUnitIntegerField(FourCC("ulev"))) .. " "
                .. BlzGetUnitRealField(u, ConvertUnitRealField(FourCC("uhpr"))) .. " "
                .. BlzGetUnitStringField(u, ConvertUnitStringField(FourCC("unam"))))
            """);
        Assert.Equal(["3 0.25 Captain"], prints);
    }

    /// <summary>
    /// Both units' abilities share their type's data until one is written: that one gets its own
    /// copy, of its levels and of its UI strings.
    /// </summary>
    [Theory]
    [InlineData("IntegerLevel", "Hbz1", ", 0", "7", "7 0")]
    [InlineData("String", "anam", "", "\"Dawn Light\"", "Dawn Light AHbz")]
    public void AbilityFieldChangesOnlyThatUnitsAbility(string kind, string id, string level, string value, string expected)
    {
        var prints = Run($"""
            UnitAddAbility(u, FourCC("AHbz"))
            UnitAddAbility(g, FourCC("AHbz"))
            local field = ConvertAbility{kind}Field(FourCC("{id}"))
            BlzSetAbility{kind}Field(BlzGetUnitAbility(u, FourCC("AHbz")), field{level}, {value})
            print(BlzGetAbility{kind}Field(BlzGetUnitAbility(u, FourCC("AHbz")), field{level}) .. " "
                .. BlzGetAbility{kind}Field(BlzGetUnitAbility(g, FourCC("AHbz")), field{level}))
            """);
        Assert.Equal([expected], prints);
        var shared = Routines.SharedAbilityData(0x4148627A);
        Assert.NotEqual(shared, Routines.AbilitiesOf(UnitOfType("hfoo")).Single().Data);
        Assert.Equal(shared, Routines.AbilitiesOf(UnitOfType("ogru")).Single().Data);
    }

    /// <summary>
    /// The plug-in's damaged event and the game's own (52, of the unit) read and change the damage
    /// alike; the damage types and attack flags are those UnitDamageTarget was given.
    /// </summary>
    [Theory]
    [InlineData("TriggerRegisterPlayerUnitEvent(t, Player(1), ConvertPlayerUnitEvent(308), nil)")]
    [InlineData("TriggerRegisterUnitEvent(t, g, ConvertUnitEvent(52))")]
    public void DamageEventReadsAndChangesTheDamage(string register)
    {
        var prints = Run($"""
            local t = CreateTrigger()
            {register}
            TriggerAddAction(t, function()
                print(tostring(GetEventDamageSource() == u) .. " " .. GetEventDamage() .. " "
                    .. tostring(BlzGetEventAttackType() == ConvertAttackType(1)) .. " "
                    .. tostring(BlzGetEventDamageType() == ConvertDamageType(4)) .. " "
                    .. tostring(BlzGetEventWeaponType() == ConvertWeaponType(5)))
                local types = CeGetEventDamageTypes()
                CeSetEventDamageTypes(nil)
                print(tostring(types) .. " " .. tostring(CeGetEventAttackFlags()) .. " " .. tostring((CeGetEventDamageTypes())))
                BlzSetEventDamage(12)
            end)
            UnitDamageTarget(u, g, 30, true, false, ConvertAttackType(1), ConvertDamageType(4), ConvertWeaponType(5))
            print(GetWidgetLife(g))
            """);
        Assert.Equal(["true 30.0 true true true", "damagetypes: 050401 attackflags: 000001 nil", "88.0"], prints);
    }

    /// <summary>
    /// The plug-in zeroes damage to a dead unit and raises no damage event.
    /// </summary>
    [Fact]
    public void DamageToADeadUnitIsZeroed()
    {
        var prints = Run("""
            local t = CreateTrigger()
            TriggerRegisterPlayerUnitEvent(t, Player(1), ConvertPlayerUnitEvent(315), nil)
            TriggerRegisterPlayerUnitEvent(t, Player(1), ConvertPlayerUnitEvent(308), nil)
            TriggerAddAction(t, function() print("event") end)
            KillUnit(g)
            UnitDamageTarget(u, g, 30, true, false, nil, nil, nil)
            print(GetWidgetLife(g))
            """);
        Assert.Equal(["0.0"], prints);
    }

    /// <summary>
    /// The copy an ability got for a write is freed when the next map loads.
    /// </summary>
    [Fact]
    public void AbilityDataCopyIsFreedAtTheNextMap()
    {
        Run("""
            UnitAddAbility(u, FourCC("AHbz"))
            BlzSetAbilityIntegerLevelField(BlzGetUnitAbility(u, FourCC("AHbz")), ConvertAbilityIntegerLevelField(FourCC("Hbz1")), 0, 7)
            """);
        var copy = Routines.AbilitiesOf(UnitOfType("hfoo")).Single().Data;
        Assert.True(Routines.IsAllocated(copy));
        Run("");
        Assert.False(Routines.IsAllocated(copy));
    }

    /// <summary>
    /// An unknown field id, a weapon index other than 0 and 1, and the damage natives outside a
    /// damage event answer the default.
    /// </summary>
    [Theory]
    [InlineData("""BlzGetUnitIntegerField(u, ConvertUnitIntegerField(FourCC("xxxx")))""", "0")]
    [InlineData("""BlzGetUnitRealField(u, ConvertUnitRealField(FourCC("xxxx")))""", "0.0")]
    [InlineData("""BlzGetUnitStringField(u, ConvertUnitStringField(FourCC("xxxx")))""", "nil")]
    [InlineData("""BlzSetUnitIntegerField(u, ConvertUnitIntegerField(FourCC("xxxx")), 1)""", "false")]
    [InlineData("""BlzGetUnitWeaponIntegerField(u, ConvertUnitWeaponIntegerField(FourCC("ua1b")), 2)""", "0")]
    [InlineData("GetEventDamage()", "0.0")]
    [InlineData("GetEventDamageSource()", "nil")]
    public void UnknownOrAbsentAnswersTheDefault(string call, string expected)
    {
        Assert.Equal([expected], Run($"print({call})"));
    }
}
