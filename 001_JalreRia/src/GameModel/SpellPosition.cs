namespace GameModel
{
    /// <summary>The holes of a spell (fight soul) scheme, in hole order (hole n of the scheme is value n).</summary>
    public enum SpellPosition
    {
        SpellPosition_center = 0,
        SpellPosition_left = 1,
        SpellPosition_right = 2,
        SpellPosition_up = 3,
        SpellPosition_down = 4,
    }
}
