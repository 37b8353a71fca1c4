namespace JalreRia
{
    // Ids and keys of the growth screens' red points: the template ids (RedPoint table) their
    // conditions are built with, and the names their nodes are inserted under.

    /// <summary>RedPoint table ids of the spell screen's conditions.</summary>
    public enum RedPointConditionType
    {
        SpellAssembly = 13,
        SpellLevelUp = 14,
        SpellResourch = 15,
    }

    /// <summary>RedPoint table ids of the demon spirit conditions fed by a spirit's data.</summary>
    public enum RedPointRequestDataType
    {
        eRedPointRequestDataType_DemonSpirit = 16,
    }

    /// <summary>RedPoint table ids of function entries.</summary>
    public enum FunctionTypeName
    {
        /// <summary>Putting a demon spirit on a hero.</summary>
        FUNC_ACTORSET = 17,
    }

    /// <summary>Names of red point nodes, joined with dots into paths.</summary>
    public static partial class RPK
    {
        public const string DemonSpirit = "DemonSpirit";
        public const string Assembly = "Assembly";
    }

    /// <summary>Red point systems and their sub systems (the path "System.SubSystem").</summary>
    public enum RedPointSystem
    {
        Spell,
    }

    public enum RedPointSubSystem
    {
        Assembly,
    }
}
