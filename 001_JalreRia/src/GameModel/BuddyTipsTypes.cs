namespace GameModel
{
    // What the teammate tips show of another player's hero: its attributes and its team. The tips
    // only carry them (BuddyTipsParam); no screen reads a member yet.

    /// <summary>Another player's hero attributes.</summary>
    public partial class EntityAttrData
    {
    }

    /// <summary>Another player's team, with the base attributes of its heroes.</summary>
    public partial class MatrixModel
    {
    }
}
