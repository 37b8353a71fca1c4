/*
 * Tests ScriptTool on the Classes.Example types. DescribeMembers must produce text that names
 * members with the markers found on them and their parameters. WriteConstant must turn an enum
 * value into script text whose form depends on the markers that apply to it.
 */
using System;
using Classes;
using Classes.Example;
using Xunit;

public class ScriptToolTests
{
    [Fact]
    public void Markers_are_read_from_members_parameters_and_inherited_ones()
    {
        Assert.Contains("method GetWaterLevel: Tribunal", ScriptTool.DescribeMembers(typeof(MWGlobal)));
        Assert.Contains("method SetPos: Position [ByRefTribunal]", ScriptTool.DescribeMembers(typeof(MWObject)));
        Assert.Contains("field Companion: Tribunal, MustDeclare", ScriptTool.DescribeMembers(typeof(MWActor)));
        // MWPlayer's text must equal MWActor's word for word, so nothing marked may differ between
        // the two types.
        Assert.Equal(ScriptTool.DescribeMembers(typeof(MWActor)), ScriptTool.DescribeMembers(typeof(MWPlayer)));
    }

    [Fact]
    public void Enum_constants_are_written_by_their_marker()
    {
        // Each enum has its own form: ArmorClasses gives its number (here -1), GroupNames gives
        // the bare name, and GemIDs gives the name in double quotes.
        Assert.Equal("-1", ScriptTool.WriteConstant(MWObject.ArmorClasses.Unarmored));
        Assert.Equal("Idle2", ScriptTool.WriteConstant(MWObject.GroupNames.Idle2));
        Assert.Equal("\"Misc_SoulGem_Grand\"", ScriptTool.WriteConstant(MWObject.GemIDs.Misc_SoulGem_Grand));
    }

    [Fact]
    public void A_parameter_marker_decides_and_an_unmarked_enum_is_refused()
    {
        var effect = MWActor.SpellEffects.sEffectWaterBreathing;
        var byId = typeof(MWActor).GetMethod("GetEffect").GetParameters()[0];
        var byValue = typeof(MWActor).GetMethod("RemoveEffects").GetParameters()[0];
        // The same value is written quoted for GetEffect's first parameter and as its number, 0,
        // for RemoveEffects's, so the parameter's marker overrides the enum's.
        Assert.Equal("\"sEffectWaterBreathing\"", ScriptTool.WriteConstant(effect, byId));
        Assert.Equal("0", ScriptTool.WriteConstant(effect, byValue));
        // Without a parameter, SpellEffects has nothing to go by and is refused, and a cast
        // number, 7, must be refused as well.
        Assert.Throws<ArgumentException>(() => ScriptTool.WriteConstant(effect));
        Assert.Throws<ArgumentException>(() => ScriptTool.WriteConstant((MWObject.ArmorClasses)7));
    }
}
