using Tableload;

namespace GameData
{
    /// <summary>An avatar (skin) of a hero (table Avatar).</summary>
    public partial class AvatarTemplate
    {
        public int nID;
        public int HeroTplId;
        /// <summary>Head sprites, ';'-separated: icon, head, half body.</summary>
        public string nCharactHead = "";
    }

    /// <summary>The hero avatars.</summary>
    public partial class AvatarData
    {
        /// <summary>The avatar, or null when the table has none.</summary>
        public AvatarTemplate GetAvatarInfoById(int id)
        {
            StrucCTblAvatar row = tablemgr.Instance.g_oTblAvatar.Get(id);
            if (row == null)
            {
                return null;
            }
            return new AvatarTemplate { nID = row.m_nID, HeroTplId = row.m_nHeroTplId, nCharactHead = row.m_strCharactHead ?? "" };
        }
    }
}
