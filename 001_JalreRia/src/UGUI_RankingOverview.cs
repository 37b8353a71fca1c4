/*
 * Handles the ranking screen's lifecycle and tab clicks. Each tab handler sets the current rank
 * type and sometimes the dropdown selection or team type, then refreshes the tabs through
 * SetToggleStatus. It then asks the UGUI_RankingOverviewCtrl singleton for data through
 * ReqC2SGetRank2Request with the type and two integer arguments. Dropdown changes put the chosen
 * index into the second or the third argument, depending on the type.
 */
using System.Collections.Generic;
using Global;
using GameData;
using GameModel;
using protocol;
using UEGUI;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace JalreRia
{
    public partial class UGUI_RankingOverview 
    {
        private GameModel.EnRankType m_Type = EnRankType.CombatPower;
        /// <summary>
        /// Caches one UGUI_RankingItem per pooled row GameObject; ScrollCellIndex fills it, so a
        /// recycled cell keeps its existing row view instead of building a new one.
        /// </summary>
        private Dictionary<GameObject, UGUI_RankingItem> dic = new Dictionary<GameObject, UGUI_RankingItem>();
        //角色头像
        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();
        
        public override bool Create()
        {
            // Registers the per-cell callback and caches the title and own-rank objects that
            // SetToggleStatus toggles; playerHead is built only after base.Create, whose result is
            // returned unchanged.
            lscv_paiming_ScrollView.SetItemCall(ScrollCellIndex);
            _selfObj = cont_center.transform.FindChildGO("wode");
            _teamCopyTitleObj = cont_center.transform.FindChildGO("guildTeam");
            _otherTitleObj = cont_center.transform.FindChildGO("leixing");
            
            m_rank = cont_center.transform.FindChild<UnityEngine.UI.Text>("wode/artText");

            var isSuccess = base.Create();
            playerHead.Create(cont_player_yuan_xinxi.gameObject);
            return isSuccess;
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Each Show starts from CombatPower; a non-null arg must be a boxed EnRankType, or the
            // unboxing cast throws.
            m_Type = EnRankType.CombatPower;
            if (arg != null)
            {
                m_Type = (EnRankType)arg;
            }

            selecteIndex = 0;
            // Opening always requests with 0 and 0 as the extra arguments, whatever m_TeamType
            // holds.
            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type,0,0);
        }

        public override void Hide()
        {
            base.Hide();
        }

        
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            
            Global.Messenger.Broadcast(DgMsgID.CLOSE_UI, "UGUI_RankingOverviewCtrl");
        }

        public override void On_ClickBtn_zhanli(GameObject btnGo)
        {
            m_Type = EnRankType.CombatPower;
            SetToggleStatus();
            // These tabs pass the current m_TeamType, which keeps whatever the West tab last set.
            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type,(int)m_TeamType,0);
        }

        public override void On_ClickBtn_xixing(GameObject btnGo)
        {
            // Resets the selection and team type before the options are rebuilt, so the caption
            // shows the first option and matches the Normal request.
            selecteIndex = 0;
            m_Type = EnRankType.West;
            m_TeamType = LevelTeamType.Normal;
            ShowDropDown_West();
            SetToggleStatus();
            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type,(int)m_TeamType,0);
        }

        public override void On_ClickBtn_duanwei(GameObject btnGo)
        {
            m_Type = EnRankType.Dan;
            SetToggleStatus();
            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type,(int)m_TeamType,0);
        }

        public override void On_ClickBtn_bossWar(GameObject btnGo)
        {
            base.On_ClickBtn_bossWar(btnGo);
            selecteIndex = 0;
            m_Type = EnRankType.WorldBoss;
            ShowDropDown_WorldBoss();
            SetToggleStatus();
            // WorldBoss sends 0 as the second argument and the day index (0 here) as the third.
            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type, 0, selecteIndex);
        }

        public override void On_ClickBtn_sportPK(GameObject btnGo)
        {
            m_Type = EnRankType.SportPK;
            SetToggleStatus();
            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type,(int)m_TeamType,0);
        }

        public override void On_ClickBtn_guildRank(GameObject btnGo)
        {
            m_Type = EnRankType.guild_level;
            SetToggleStatus();
            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type,(int)m_TeamType,0);
        }

        public override void On_ClickBtn_guildCopy(GameObject btnGo)
        {
            base.On_ClickBtn_guildCopy(btnGo);
            m_Type = EnRankType.guild_copy_max_record;
            SetToggleStatus();
            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type,(int)m_TeamType,0);
        }

        public override void On_drop_Dropdown(int value)
        {
            // For WorldBoss the value is a day offset into today, yesterday and two days ago, so
            // it goes in the third argument; for other types it goes in the second, e.g. picking
            // the second West option sends (West, 1, 0).
            selecteIndex = value;
            if (m_Type == EnRankType.WorldBoss)
            {
                UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type,0,value);
                return;
            }

            UGUI_RankingOverviewCtrl.Instance.ReqC2SGetRank2Request(m_Type, value,0);
        }
        
    }
}
