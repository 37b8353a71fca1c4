/*
 * Two dialog panels show other players' data from MasterInfo records. The first reads one
 * MasterInfo from an object[] argument and fills head, name, level, fight, guild, rank and title.
 * Its chat, friend and third button are hidden on each full refresh. Its view button closes it and
 * broadcasts an open request for the main player-info controller with the same record. The second
 * reads two records, works out for each of nine section types whether either player has data and
 * which side has more fight. It hands both maps to two node views, and only the first node
 * receives the up/down comparison.
 */
using System.Collections.Generic;
using GameData;
using GameModel;
using Global;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using protocol;

namespace JalreRia
{
    public class UGUI_playerInfo_otherBase_dialogPanel : UE_playerInfo_otherBase_dialog
    {
		/// <summary>
		/// OnCreate runs first so the container widget exists before the head view is built on it.
		/// </summary>
		public override bool Create()
		{
			bool result = this.OnCreate();
            playerHead.Create(cont_player_yuan_xinxi.gameObject);
			return result;
		}
        private MasterInfo masterInfo;

        PlayerModel m_playerData;

        UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();


        public override void Show(object arg = null)
        {
            base.Show(arg);
            // Show only refreshes when the argument is a non-empty object[]; otherwise the panel
            // keeps its previous record and texts.
            object[] arr = arg as object[];
            if (arr != null && arr.Length != 0)
            {
                masterInfo = arr[0] as MasterInfo;
                RefreshView();
            }
        }
        public void RefreshView()
        {
            this.playerHead.InitView(masterInfo.master_show, this);
            this.txt_player_h34_t2.text = masterInfo.name;
            // The level is inserted into the localized "LV" prompt format.
            this.txt_lv_h34_t2.text = string.Format( PromptData.GetPrompt("LV"),masterInfo.level.ToString());

            string LAB_titleFight = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("KEY_2031", ref LAB_titleFight);
            this.txt_zhanlizhi_h34_t5.text = string.Format("{0}:{1}",LAB_titleFight,masterInfo.fight.ToString());

            // An absent guild record or an empty guild name both show the localized not-joined
            // text.
            if (masterInfo.guild_info != null && string.IsNullOrEmpty(masterInfo.guild_info.name) == false)
            {
                this.txt_name_h34_t1.text = masterInfo.guild_info.name;
            }
            else
            {
                string notJoinedStr = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("key_Guild_error_notjoined", ref notJoinedStr);
                this.txt_name_h34_t1.text = notJoinedStr;
            }

            if (masterInfo.matrix_info != null)
            {
                // The rank lookup always uses section 1 here and only runs when matrix_info is
                // present. If no section data is found, the early return also skips the title and
                // button updates below.
                SectionUnitInfo secdata = DataLayer.Instance.pkModuleData.GetSectionInfo(1);

                if (secdata == null)
                {
                    return;
                }
                string secstr = "";
                DataLayer.Instance.languageData.GetLanguageTextValue("KEY_72", ref secstr);
                string secstr1 = "";
                DataLayer.Instance.languageData.GetLanguageTextValue(secdata.name, ref secstr1);
                this.txt_duanwei_h34_t5.text = string.Format("{0}:{1}",secstr,secstr1);
            }
            string titleSpriteName = "";
            string titleAtlasName = "";
            // The title image is shown only when the designation lookup succeeds and both sprite
            // and atlas names are non-empty. In every other case the "none" text is shown.
            if (ModelLayer.Instance.playerModel.m_MasterModel.GetMasterDesignation(masterInfo.master_show.title_id, ref titleSpriteName, ref titleAtlasName) == false
                || string.IsNullOrEmpty(titleSpriteName) || string.IsNullOrEmpty(titleAtlasName) == true)
            {
                this.img_chenghao.gameObject.SetActive(false);
                this.txt_wu_h34_t2.gameObject.SetActive(true);
            }
            else
            {
                this.txt_wu_h34_t2.gameObject.SetActive(false);
                this.img_chenghao.gameObject.SetActive(true);
                this.SetSprite(this.img_chenghao, titleSpriteName, titleAtlasName);
            }


            // These three buttons end up hidden on every refresh that reaches this point.
            this.btn_BTN_liaotian.gameObject.SetActive(false);
            this.btn_BTN_jiahaoyou.gameObject.SetActive(false);
            this.btn_BTN_rumeng.gameObject.SetActive(false);
        }
        public override void RefreshUI(object arg = null)
		{
			base.RefreshUI(arg);
		}
		
		public override void Hide()
		{
			base.Hide();
		}
		
		public override void OnDestroy()
		{
			base.Destroy();
		}
		
		protected override void OnUpdate()
		{
			base.OnUpdate();
		}


        /// <summary>
        /// Raises the BTN chakan event.
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_BTN_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_chakan(btnGo);
            this.Hide();
            // Wraps the record in a one-element object[], the same argument shape that Show reads.
            Messenger.Broadcast<string, object>(DgMsgID.PLAYER_INFO_CONTROLLER_OPEN, "UGUI_playerInfo_mainCtrl", new object[] { masterInfo });
        }
        /// <summary>
        /// Raises the BTN jiahaoyou event.
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_BTN_jiahaoyou(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_jiahaoyou(btnGo);

        }
        /// <summary>
        /// Raises the BTN liaotian event.
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_BTN_liaotian(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_liaotian(btnGo);

        }
        /// <summary>
        /// Raises the BTN rumeng event.
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_BTN_rumeng(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_rumeng(btnGo);

        }

        /// <summary>
        /// Raises the 关闭按钮 event.
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            base.On_ClickBtn_guanbi(btnGo);

            // Closes this dialog through its controller name rather than hiding itself directly.
            Messenger.Broadcast<string>(DgMsgID.PLAYER_INFO_CONTROLLER_CLOSE, "UGUI_playerInfo_otherBase_dialogCtrl");
        }

        /// <summary>
        /// Fetches the player model from the model layer once and reuses it on later reads.
        /// </summary>
        PlayerModel playerData
        {
            get
            {
                if (this.m_playerData != null)
                {
                    return this.m_playerData;
                }
                return this.m_playerData = ModelLayer.Instance.playerModel;
            }
        }
    }

    public class UGUI_playerInfo_comparePanel : UE_playerInfo_compare
    {
        /// <summary>
        /// Both node views are built after OnCreate, one on each side's container.
        /// </summary>
        public override bool Create()
        {
            bool result = this.OnCreate();

            node = new UGUI_playerInfo_Node();
            node.Create(cont_playerInfo_Node.gameObject);

            otherNode = new UGUI_playerInfo_Node();
            otherNode.Create(cont_otherInfo_Node.gameObject);

            return result;
        }

        UGUI_playerInfo_Node node;
        UGUI_playerInfo_Node otherNode;

        private MasterInfo curInfo;
        private MasterInfo otherInfo;
        PlayerModel m_playerData;

        public override void Show(object arg = null)
        {
            // Expects curInfo at index 0 and otherInfo at index 1; both are read once the array is
            // non-empty.
            base.Show(arg);
            object[] arr = arg as object[];
            if (arr != null && arr.Length != 0)
            {
                curInfo = arr[0] as MasterInfo;
                otherInfo = arr[1] as MasterInfo;
                RefreshView();
            }
        }


        public void RefreshView()
        {
            Dictionary<playerInfoType, bool> open = new Dictionary<playerInfoType, bool>();
            // Each integer 0 to 8 is cast to playerInfoType. Any type with no case in GetModelOpen
            // defaults to open.
            for (int i = 0; i < 9; i++)
            {
                playerInfoType type = (playerInfoType)i;
                open.Add(type,GetModelOpen(type));
            }

            Dictionary<playerInfoType, dataChangeType> changeType = new Dictionary<playerInfoType, dataChangeType>();
            // Types with no case in GetDataChangeType compare 0 with 0 and get
            // dataChangeType_none.
            for (int i = 0; i < 9; i++)
            {
                playerInfoType type = (playerInfoType)i;
                changeType.Add(type, GetDataChangeType(type));
            }
            

            if (node != null)
            {
                // Both nodes get the same open map, but only this node gets comparison arrows;
                // otherNode receives null for them.
                node.InitView(curInfo, false, this, changeType,open);
            }
            
            if (otherNode != null)
            {
                otherNode.InitView(otherInfo, false, this, null,open);
            }
        }

        SystemOpenModel SysOpenModel
        {
            get
            {
                return ModelLayer.Instance.systemOpenModel;
            }
        }


        /// <summary>
        /// Compares the current player's section fight with the other player's. For example, 1200
        /// against 900 gives up, 900 against 1200 gives down, and equal values give none.
        /// </summary>
        private dataChangeType GetDataChangeType(playerInfoType type)
        {
            dataChangeType reslut = dataChangeType.dataChangeType_none;

            int fightInfo = 0;
            int otherFightInfo = 0;
            switch (type)
            {
                case playerInfoType.playerInfoType_matrixInfo:
                    fightInfo = GetMatixFight(curInfo);
                    otherFightInfo = GetMatixFight(otherInfo);
                    break;
                case playerInfoType.playerInfoType_playerShowInfo:
                    fightInfo = GetmasterShowFight(curInfo);
                    otherFightInfo = GetmasterShowFight(otherInfo);
                    break;
                case playerInfoType.playerInfoType_heroListInfo:
                    fightInfo = GetHeroListFight(curInfo);
                    otherFightInfo = GetHeroListFight(otherInfo);
                    break;

                case playerInfoType.playerInfoType_equipInfo:
                    fightInfo = GetEquipFight(curInfo);
                    otherFightInfo = GetEquipFight(otherInfo);
                    break;
                case playerInfoType.playerInfoType_stoneInfo:
                    fightInfo = GetStoneFight(curInfo);
                    otherFightInfo = GetStoneFight(otherInfo);
                    break;
                case playerInfoType.playerInfoType_fiveEleTalismanInfo:
                    fightInfo = GetFiveEleTalismanFight(curInfo);
                    otherFightInfo = GetFiveEleTalismanFight(otherInfo);
                    break;
                case playerInfoType.playerInfoType_spellInfo:
                    fightInfo = GetSpellFight(curInfo);
                    otherFightInfo = GetSpellFight(otherInfo);
                    break;
            }

            if (fightInfo > otherFightInfo)
            {
                reslut = dataChangeType.dataChangeType_up;
            }
            else if (fightInfo < otherFightInfo)
            {
                reslut = dataChangeType.dataChangeType_down;
            }
            else
                reslut = dataChangeType.dataChangeType_none;
            return reslut;
        }

        /// <summary>
        /// BaseInfo and AttrListInfo are always open. Every other section opens when at least one
        /// of the two players has data for it.
        /// </summary>
        private bool GetModelOpen(playerInfoType type)
        {
            // 是否开启
            bool isOpen = true;
            switch (type)
            {
                case playerInfoType.playerInfoType_BaseInfo: // 玩家基础信息
                    isOpen = true;
                    break;
                case playerInfoType.playerInfoType_AttrListInfo: // 玩家属性列表
                    isOpen = true;
                    break;
                case playerInfoType.playerInfoType_matrixInfo: // 布阵战斗力
                    isOpen = getMatixOpen(curInfo) || getMatixOpen(otherInfo);
                    break;
                case playerInfoType.playerInfoType_playerShowInfo: // 玩家展示--是否开启
                    isOpen = getPlayerShowInfoOpen(curInfo) || getPlayerShowInfoOpen(otherInfo);
                    break;
                case playerInfoType.playerInfoType_heroListInfo: // 英雄收集
                    isOpen = getHeroListOpen(curInfo) || getHeroListOpen(otherInfo);
                    break;

                case playerInfoType.playerInfoType_equipInfo: // 玩家装备
                    isOpen = getEquipOpen(curInfo) || getEquipOpen(otherInfo);
                    break;
                case playerInfoType.playerInfoType_stoneInfo:
                    isOpen = getStoneOpen(curInfo) || getStoneOpen(otherInfo);
                    break;
                case playerInfoType.playerInfoType_fiveEleTalismanInfo:
                    isOpen = getFiveEleTalismanOpen(curInfo) || getFiveEleTalismanOpen(otherInfo);
                    break;
                case playerInfoType.playerInfoType_spellInfo: // 玩家战魂
                    isOpen = getSpellOpen(curInfo) || getSpellOpen(otherInfo);
                    break;
            }
            return isOpen;
        }

        /// <summary>
        /// This and the other fight getters return 0 when the section's record is null, so a
        /// missing section compares as zero fight.
        /// </summary>
        int GetMatixFight(MasterInfo info)
        {
            int fight = 0;
            if (info.matrix_info != null)
            {
                fight = info.matrix_info.fight;
            }
            return fight;
        }
        int GetHeroListFight(MasterInfo info)
        {
            int fight = 0;
            if (info.collection_info != null)
            {
                fight = info.collection_info.fight;
            }
            return fight;
        }
        int GetmasterShowFight(MasterInfo info)
        {
            int fight = 0;
            if (info.master_show_collect_info != null)
            {
                fight = info.master_show_collect_info.fight;
            }
            return fight;
        }
        int GetEquipFight(MasterInfo info)
        {
            int fight = 0;
            if (info.equip_info != null)
            {
                fight = info.equip_info.fight;
            }
            return fight;
        }
        int GetStoneFight(MasterInfo info)
        {
            int fight = 0;
            if (info.halidom_stone_info != null)
            {
                fight = info.halidom_stone_info.fight;
            }
            return fight;
        }

        int GetFiveEleTalismanFight(MasterInfo info)
        {
            int fight = 0;
            if (info.wuxinlu_info != null)
            {
                fight = info.wuxinlu_info.fight;
            }
            return fight;
        }
        int GetSpellFight(MasterInfo info)
        {
            int fight = 0;
            if (info.fight_soul_info != null)
            {
                fight = info.fight_soul_info.fight;
            }
            return fight;
        }

        /// <summary>
        /// Same rule as the formation section's InitView: closed when matrix_info is null or all
        /// three slots are null or template id 0.
        /// </summary>
        bool getMatixOpen(MasterInfo info)
        {
            bool isOpen = true;
            if (info.matrix_info != null)
            {
                bool leftIsEmpty = info.matrix_info.matrix_left == null || info.matrix_info.matrix_left.template_id == 0;
                bool mainIsEmpty = info.matrix_info.matrix_main == null || info.matrix_info.matrix_main.template_id == 0;
                bool rightIsEmpty = info.matrix_info.matrix_right == null || info.matrix_info.matrix_right.template_id == 0;
                if (leftIsEmpty && rightIsEmpty && mainIsEmpty)
                {
                    isOpen = false;
                }
            }
            else
            {
                isOpen = false;
            }
            return isOpen;
        }
        /// <summary>
        /// Same rule as the hero-list section's InitView: closed without collection_info or with no
        /// buddies.
        /// </summary>
        bool getHeroListOpen(MasterInfo info)
        {
            bool isOpen = true;
            if (info.collection_info != null)
            {
                if (info.collection_info.buddies.Count == 0)
                {
                    isOpen = false;
                }
            }
            else
                isOpen = false;
            return isOpen;
        }
        /// <summary>
        /// Opens when any one of the head icon, head frame or title lists has at least one entry;
        /// all three must be empty or missing to close.
        /// </summary>
        bool getPlayerShowInfoOpen(MasterInfo info)
        {
            bool isOpen = false;
            //头像
            if (info.master_show_collect_info != null && info.master_show_collect_info.head_icon_info != null && info.master_show_collect_info.head_icon_info.head_icon_list.Count > 0)
            {
                isOpen = true;
            }

            //头像框
            if (info.master_show_collect_info != null && info.master_show_collect_info.head_frame_info != null && info.master_show_collect_info.head_frame_info.head_frame_list.Count > 0)
            {
                isOpen = true;
            }

            //称号
            if (info.master_show_collect_info != null && info.master_show_collect_info.title_info != null && info.master_show_collect_info.title_info.title_list.Count > 0)
            {
                isOpen = true;
            }
            return isOpen;
        }
        /// <summary>
        /// Only entries with a non-zero template_id count. A list of four entries that all have
        /// template_id 0 gives false.
        /// </summary>
        bool getEquipOpen(MasterInfo info)
        {
            bool isOpen = true;
            if (info.equip_info != null && info.equip_info.equip_list != null)
            {
                int count = 0;
                foreach (var item in info.equip_info.equip_list)
                {
                    if (item.template_id != 0)
                    {
                        count++;
                    }
                }
                if (count == 0)
                    isOpen = false;
            }
            else
                isOpen = false;
            return isOpen;
        }
        bool getStoneOpen(MasterInfo info)
        {
            bool isOpen = true;
            // Same counting rule as equipment, applied to the stone list inside the stone record.
            if (info.halidom_stone_info != null && info.halidom_stone_info.stone_info.stone_list != null)
            {
                int count = 0;
                foreach (var item in info.halidom_stone_info.stone_info.stone_list)
                {
                    if (item.template_id != 0)
                    {
                        count++;
                    }
                }
                if (count == 0)
                    isOpen = false;
            }
            else
                isOpen = false;
            return isOpen;
        }
        bool getFiveEleTalismanOpen(MasterInfo info)
        {
            bool isOpen = true;
            // Same counting rule as equipment, applied to the wuxinglu list.
            if (info.wuxinlu_info != null && info.wuxinlu_info.wuxinglu_list != null)
            {
                int count = 0;
                foreach (var item in info.wuxinlu_info.wuxinglu_list)
                {
                    if (item.template_id != 0)
                    {
                        count++;
                    }
                }
                if (count == 0)
                    isOpen = false;
            }
            else
                isOpen = false;
            return isOpen;
        }

        bool getSpellOpen(MasterInfo info)
        {
            bool isOpen = true;
            // Same counting rule as equipment, applied to the fight-soul list.
            if (info.fight_soul_info != null && info.fight_soul_info.fight_soul_list != null)
            {
                int count = 0;
                foreach (var item in info.fight_soul_info.fight_soul_list)
                {
                    if (item.template_id != 0)
                    {
                        count++;
                    }
                }
                if (count == 0)
                    isOpen = false;
            }
            else
                isOpen = false;
            return isOpen;
        }



		public override void RefreshUI(object arg = null)
		{
			base.RefreshUI(arg);
		}
		
		public override void Hide()
		{
			base.Hide();
		}
		
		public override void OnDestroy()
		{
			base.Destroy();
		}
		
		protected override void OnUpdate()
		{
			base.OnUpdate();
		}


        /// <summary>
        /// Raises the 返回按钮 event.
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);

            // Closes through UI_CONTROLLER_CLOSE, unlike the first dialog, which sends
            // PLAYER_INFO_CONTROLLER_CLOSE.
            Messenger.Broadcast<string>(DgMsgID.UI_CONTROLLER_CLOSE, "UGUI_playerInfo_compareCtrl");
        }

        /// <summary>
        /// Fetches the player model from the model layer once and caches it for later reads.
        /// </summary>
        PlayerModel playerData
        {
            get
            {
                if (this.m_playerData != null)
                {
                    return this.m_playerData;
                }
                return this.m_playerData = ModelLayer.Instance.playerModel;
            }
        }
    }
}
