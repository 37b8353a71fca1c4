namespace JalreRia
{
    /// <summary>the city the player walks in between fights: its scene and the NPC in dialog</summary>
    public partial class CityGame
    {
        public uint nCurSceneID;
        public int nCurDialogNpcID;
        public bool bCheck;

        /// <summary>goes to another city scene</summary>
        public void SwitchScene(uint sceneId)
        {
            nCurSceneID = sceneId;
            nCurDialogNpcID = 0;
        }

        /// <summary>the city checks its triggers again (after a screen closes)</summary>
        public void SetCheck()
        {
            bCheck = true;
        }
    }
}
