using GameData;

namespace GameModel
{
    public partial class MasterModel
    {
        /// <summary>
        /// The player's entity in the city shows the master as the model holds it now: its player
        /// id and name (after the main screen is entered). Nothing happens outside the city.
        /// </summary>
        public void RefreshEntityAttrComp()
        {
            JalreRia.WorldManager world = JalreRia.WorldManager.Instance();
            if (world == null || world.m_CityGame == null)
                return;
            JalreRia.CityEntity entity = world.m_CityGame.city.entityManager.curEntity;
            if (entity == null)
                return;
            PlayerModel player = ModelLayer.Instance.playerModel;
            entity.PlayerID = player.m_nPlayerID;
            entity.UserName = player.GetPlayerAttrString(PlayerAttrID.MasterName);
        }
    }
}
