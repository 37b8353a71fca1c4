using GameData;

namespace GameModel
{
    /// <summary>A hero of the top sports hero pick, as one player sees it.</summary>
    public partial class TSportHeroData
    {
        public int template_id;
        /// <summary>The language key of the hero's name.</summary>
        public string name = "";
        public string spr_icon = "";
        public string atlas_bust = "";
        public string spr_bust = "";
        /// <summary>The player owns the hero.</summary>
        public bool isOwn;
        /// <summary>Free to everybody this season.</summary>
        public bool isFree;
        /// <summary>Forbidden (by the season, or because the team took another super hero).</summary>
        public bool isForbid;
        /// <summary>Picked already.</summary>
        public bool isLocked;
        /// <summary>A camp's super hero: a team takes one at most.</summary>
        public bool superHero;

        public TSportHeroData()
        {
        }

        public TSportHeroData(int templateId, bool isSuper)
        {
            template_id = templateId;
            superHero = isSuper;
            HeroTplData tpl = DataLayer.Instance.entityTempData.GetheroTempData(templateId);
            if (tpl != null)
            {
                name = tpl.strName;
                spr_icon = tpl.stricon;
                string[] heads = tpl.strCharactHead.Split(';');
                spr_bust = heads[0];
                atlas_bust = "characterhalf_atlas";
            }
        }

        /// <summary>Whether the player may take the hero now.</summary>
        public bool CanChose
        {
            get { return (isOwn || isFree) && !isForbid && !isLocked; }
        }

        public TSportHeroData Clone()
        {
            return (TSportHeroData)MemberwiseClone();
        }
    }
}
