using GameData;

namespace GameModel
{
    public partial class PlayerModel
    {
        /// <summary>Head icon sprite of the player: the icon of the role chosen as head.</summary>
        public string GetHeadIconName()
        {
            int headId = GetPlayerAttrInt(PlayerAttrID.PlayerAttrID_headerID);
            var role = DataLayer.Instance.roleData.GetItem(headId);
            return role != null ? role.m_strIcon : "";
        }
    }
}
