using System.Collections.Generic;
using GameData;
using protocol;

namespace GameModel
{
    /// <summary>
    /// The player's master (the player character): its show info (title, head frame, image),
    /// halidoms, spell (fight soul) schemes, equipment strengthening level and attributes, from the
    /// master responses (the full fetch C2SMasterGetAllResponse and the single updates).
    /// </summary>
    public partial class MasterModel
    {
        private MasterShowInfo m_showInfo = new MasterShowInfo();
        private readonly Dictionary<int, MasterHalidomInfo> m_halidoms = new Dictionary<int, MasterHalidomInfo>();
        private List<FightSoulScheme> m_schemes = new List<FightSoulScheme>();
        private readonly Dictionary<int, double> m_attrs = new Dictionary<int, double>();
        private readonly Dictionary<int, long> m_teamFight = new Dictionary<int, long>();
        private int m_usedSchemeIndex;
        private int m_operationSchemeIndex;

        /// <summary>Strengthening master level of the equipment.</summary>
        public int MasterEquipLevel;
        /// <summary>Last strengthening expert info and guild exercise skill info the server sent.</summary>
        public object m_upgradeInfo;
        public object m_exerciseSkillInfo;

        /// <summary>Takes everything a full master fetch gave.</summary>
        public void UpdateAll(C2SMasterGetAllResponse response)
        {
            if (response == null)
                return;
            if (response.master_show_info != null)
                UpdatePlayerShow(response.master_show_info);
            m_halidoms.Clear();
            m_stones.Clear();
            if (response.halidoms != null)
            {
                foreach (MasterHalidomInfo h in response.halidoms)
                    SetHalidominfo(h);
            }
            if (response.fight_soul_schemes != null)
                m_schemes = response.fight_soul_schemes;
            if (response.equip_info != null)
            {
                MasterEquipLevel = response.equip_info.intensify_master_level;
                UpdateEquip(new List<MasterEquipInfo> { response.equip_info });
            }
            UpdateFightSoulSchemeIndex(response.scheme_index);
            if (response.attrs != null)
            {
                foreach (AttrItem a in response.attrs)
                    m_attrs[a.id] = a.value;
            }
            if (response.matrix_fights != null)
            {
                foreach (AttrItem a in response.matrix_fights)
                    m_teamFight[a.id] = (long)a.value;
            }
        }

        public MasterShowInfo GetMasterShowInfo()
        {
            return m_showInfo;
        }

        /// <summary>The show info changed (a frame or title put on): the main screen's head redraws.</summary>
        public void UpdatePlayerShow(MasterShowInfo info)
        {
            if (info == null)
                return;
            m_showInfo = info;
            Global.Messenger.Broadcast(Global.DgMsgID.UGUI_MAIN_HEADICON_UPDATE);
        }

        public int GetMasterDesignationId()
        {
            return m_showInfo != null ? m_showInfo.title_id : 0;
        }

        public int GetMasterHeadFrameId()
        {
            return m_showInfo != null ? m_showInfo.head_frame : 0;
        }

        /// <summary>Atlas and sprite of a title (designation); false when the title table lacks it.</summary>
        public bool GetMasterDesignation(int titleId, ref string atlas, ref string sprite)
        {
            if (titleId == 0)
                return false;
            var row = tablemgr.Instance.g_oTblTitle.Get(titleId);
            if (row == null)
                return false;
            atlas = row.m_strAtlas;
            sprite = row.m_strIcon;
            return true;
        }

        public MasterHalidomInfo GetHalidomInfo(int halidomId)
        {
            MasterHalidomInfo info;
            m_halidoms.TryGetValue(halidomId, out info);
            return info;
        }

        public List<MasterHalidomInfo> GetHalidomList()
        {
            return new List<MasterHalidomInfo>(m_halidoms.Values);
        }

        public void SetHalidominfo(MasterHalidomInfo info)
        {
            if (info == null)
                return;
            m_halidoms[info.id] = info;
            // a holy item that came with its stones replaces the stones it had
            if (info.stones.Count > 0)
                UpdateHalidomStones(info);
        }

        public List<FightSoulScheme> GetPlayerFightSoulData()
        {
            return m_schemes;
        }

        /// <summary>A scheme that came back changed replaces the one at its index.</summary>
        public void UpdateFightSoulScheme(FightSoulScheme scheme)
        {
            if (scheme == null)
                return;
            int index = scheme.index;
            while (m_schemes.Count <= index)
                m_schemes.Add(new FightSoulScheme());
            m_schemes[index] = scheme;
        }

        /// <summary>The scheme the player fights with (the server's choice).</summary>
        public void UpdateFightSoulSchemeIndex(int index)
        {
            m_usedSchemeIndex = index;
        }

        public int GetCurUsedSpellListIndex()
        {
            return m_usedSchemeIndex;
        }

        /// <summary>The scheme the spell screens are editing.</summary>
        public int GetCurOperationSpellListIndex()
        {
            return m_operationSchemeIndex;
        }

        public void SetCurOperationSpellListIndex(int index)
        {
            m_operationSchemeIndex = index;
        }

        public FightSoulScheme GetCurOperationSpellScheme()
        {
            if (m_operationSchemeIndex >= 0 && m_operationSchemeIndex < m_schemes.Count)
                return m_schemes[m_operationSchemeIndex];
            return null;
        }

        /// <summary>Whether scheme i is there (unlocked) to be chosen.</summary>
        public bool GetSpellSchemeAssembly(int index)
        {
            return index >= 0 && index < m_schemes.Count && m_schemes[index] != null;
        }

        public double GetAttrbuteValue(GameData.AttrID id)
        {
            double value;
            m_attrs.TryGetValue((int)id, out value);
            return value;
        }

        /// <summary>The strengthening expert info; refresh is set when it came with an upgrade.</summary>
        public void UpdateUpgradeInfo(object info, bool refresh = false)
        {
            m_upgradeInfo = info;
        }

        public void UpdateExerciseSkillInfo(object info)
        {
            m_exerciseSkillInfo = info;
        }
    }
}
