namespace GameModel
{
    public partial class HeroPosState
    {
        /// <summary>The hero's fight value, for the lists sorted by power.</summary>
        public int combatPower;
    }
}
