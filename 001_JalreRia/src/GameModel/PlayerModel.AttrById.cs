using GameData;

namespace GameModel
{
    public partial class PlayerModel
    {
        /// <summary>An attribute by its number, as the attribute enum gives it.</summary>
        public int GetPlayerAttrInt(int id)
        {
            return GetPlayerAttrInt((PlayerAttrID)id);
        }
    }
}
