using GameData;
using protocol;

namespace GameModel
{
    public partial class MasterModel
    {
        /// <summary>Fight value the server computed for a team type.</summary>
        public long GetServerTeamFight(MatrixType type)
        {
            long fight;
            m_teamFight.TryGetValue((int)type, out fight);
            return fight;
        }
    }
}
