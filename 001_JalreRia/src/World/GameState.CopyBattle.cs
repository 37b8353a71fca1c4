namespace JalreRia
{
    public partial class GameState
    {
        /// <summary>the state a copy's fight against the game (PvE) runs in</summary>
        public const GameData.GameStateType M_Game_Battle_PVE = GameData.GameStateType.PVM_BATTLE;
    }
}
