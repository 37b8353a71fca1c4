/*
 * Drives a screen that lists halidom templates on the left, shows the three gem slots of the
 * selected halidom, and shows the current and next stone for one selected slot along with its
 * cost. Create must run before Show, because it fills m_left_content, the row wrappers and the
 * slot widgets that every later step uses. Show and ShowHolidomInfo set m_halidomID. Rendering
 * then runs ShowHalidomViewInfo and ShowGemDetail, which calls ShowGemInfo, then ShowGemAttr,
 * SetConsume and SetConsumItem. Each step writes shared fields (m_gemIndex, m_gemID, left, right,
 * the enough flags, isMax) that the click handlers read later to choose the dialog or server
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using protocol;
using GameData;
using GameModel;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// The widget fields used here (txt_, img_, btn_, cont_, scv_) and the On_ClickBtn_* hooks come
    /// from UE_ugui_gem_main, since this class declares none of them.
    /// </summary>
    public class UGUI_gemMainView : UE_ugui_gem_main
    {
        public UGUI_gemMainView()
        {
        }

        /// <summary>
        /// Halidom templates from gemData.GetHalidoms, loaded once by InitLeft; entry i is bound to
        /// _HolyItems[i], and entry 0's m_nItemID is the default selection.
        /// </summary>
        List<Tableload.StrucCTblMasterHalidom> m_leftList = new List<Tableload.StrucCTblMasterHalidom>();
        /// <summary>
        /// One wrapper per child of the scroll content, built in InitLeft; the list indices line up
        /// with m_leftList in ShowLeftDetails.
        /// </summary>
        private List<UGUI_HolyItem> _HolyItems = new List<UGUI_HolyItem>();
        private Transform m_left_content;
        /// <summary>
        /// Slot widgets built from the paths cao01 to cao03; array index i is slot i, counted from
        /// 0.
        /// </summary>
        UE_item_round_base[] m_gemsArray = new UE_item_round_base[3];
        private UE_item_round_base _left_round_item;
        private UE_item_round_base _right_round_item;

        /// <summary>
        /// Selected halidom; 0 means none yet, and ShowLeftDetails then picks the first template.
        /// It is also used as a 1-based index into m_listStoneInlayType, so ID 3 reads entry 2.
        /// </summary>
        private int m_halidomID = 0;
        /// <summary>
        /// Item ID of the stone in the selected slot, or 0 when the slot is empty; the action
        /// button uses it to choose between the inlay request and the upgrade request.
        /// </summary>
        private int m_gemID = 0;

        /// <summary>
        /// Selected slot index; it stays -1 until ShowGemDetail first clamps it to 0, and it is
        /// kept when the halidom changes.
        /// </summary>
        private int m_gemIndex = -1;
        /// <summary>
        /// Count of slots whose stone level exceeds the halidom star; reset in ShowHalidomViewInfo
        /// and raised by SetUpStarProgress.
        /// </summary>
        private int _starProgress = 0;
        /// <summary>
        /// Holds the per-slot red point nodes registered in ShowGemDetail, indexed like
        /// m_gemsArray.
        /// </summary>
        RedPointNode[] _slotRedPoints = new RedPointNode[3];

        // 合成消耗
        GameData.ItemData left = new GameData.ItemData();
        /// <summary>
        /// left is the next-level stone item with a count of 1, and right is the extra material;
        /// both are reused objects that SetConsume overwrites for each selection.
        /// </summary>
        GameData.ItemData right = new GameData.ItemData();

        /// <summary>
        /// Set by SetConsumItem; when false, the action button opens the get-item dialog for the
        /// left cost instead of sending a request.
        /// </summary>
        private bool leftisEnough = true;

        private bool rightisEnough = true;

        /// <summary>
        /// Opens the bag dialog in get mode for the left cost item; the argument array is ordered
        /// item, operation, -1.
        /// </summary>
        private void OnClickItem1(GameObject obj)
        {
            if (left == null)
            {
                return;
            }
            Item sitem = new Item();
            sitem.item_id = left.m_nItemID;
            Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG, "UGUI_Bag_dialogCtrl",
                new System.Object[] { sitem, itemOperationType.itemOperation_Get, -1 });
        }

        /// <summary>
        /// True when the selected slot's stone has no next ID; PlaySelectEffect then skips the
        /// first play effect.
        /// </summary>
        bool isMax = false;

        /// <summary>
        /// Same as OnClickItem1, but for the right cost item.
        /// </summary>
        private void OnClickItem2(GameObject obj)
        {
            if (right == null)
            {
                return;
            }
            Item sitem = new Item();
            sitem.item_id = right.m_nItemID;
            Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG, "UGUI_Bag_dialogCtrl",
                new System.Object[] { sitem, itemOperationType.itemOperation_Get, -1 });
        }
        /// <summary>
        /// _select_* effects are shown only on a slot click; _play_* and _attr_item are replayed by
        /// PlaySelectEffect.
        /// </summary>
        GameObject _select_item1;
        GameObject _select_item2;
        GameObject _play_item1;
        GameObject _play_item2;
        GameObject _attr_item;



        /// <summary>
        /// Shows a common-description tip at the clicked object's position, using the config text
        /// m_stoneTipsValue with every double quote removed.
        /// </summary>
        private void OnAciton(GameObject go)
        {
            RoleTipsInfo skillInfo = new RoleTipsInfo();

            skillInfo.iTemplateID = 0;
            string tipsData = GameData.DataLayer.Instance.gameConfigData.m_stoneTipsValue;
            tipsData = tipsData.Replace("\"", "");
            skillInfo.tipsInfo = tipsData;
            skillInfo.TipsType = TipsType.CommonDesc;
            skillInfo.v = go.transform.position;
            Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG, "UGUI_SkillTipsCtrl",
                skillInfo);
        }

        /// <summary>
        /// Checks left first and then right, so at most one get-item dialog opens and nothing is
        /// sent. For an empty slot, it picks the stone type from the inlay config by slot index,
        /// looks up the template with (type, 1), and sends an inlay request with that template's
        /// item ID; otherwise it sends an upgrade request.
        /// </summary>
        public override void On_ClickBtn_BTN_xiangqian(GameObject btnGo)
        {
            if (!leftisEnough)
            {
                Item sitem = new Item();
                sitem.item_id = left.m_nItemID;
                Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG, "UGUI_Bag_dialogCtrl",
                    new System.Object[] { sitem, itemOperationType.itemOperation_Get, -1 });
                return;
            }
            if (!rightisEnough)
            {
                Item sitem = new Item();
                sitem.item_id = right.m_nItemID;
                Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG, "UGUI_Bag_dialogCtrl",
                    new System.Object[] { sitem, itemOperationType.itemOperation_Get, -1 });
                return;
            }

            if (m_gemID == 0)
            {
                var CMasterHolyStoneData = GameData.DataLayer.Instance.gameConfigData.m_listStoneInlayType[m_halidomID -1];
                GameData.MasterStoneTemplate CMasterStoneTemplateData;

                // Any index other than 0 or 1 uses stone3Type; for example m_gemIndex 2 reads
                // stone3Type and sends slot 3.
                if (m_gemIndex == 0)
                {
                    CMasterStoneTemplateData = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(CMasterHolyStoneData.stone1Type, 1);
                }
                else if (m_gemIndex == 1)
                {
                    CMasterStoneTemplateData =
                        GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(
                            CMasterHolyStoneData.stone2Type, 1);
                }
                else
                {
                    CMasterStoneTemplateData =
                        GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(
                            CMasterHolyStoneData.stone3Type, 1);
                }

                // The request takes a slot number one higher than the array index.
                UGUI_gemMainCtrl.Instance.ReqC2SMasterInlayStoneRequest(m_halidomID, m_gemIndex + 1, CMasterStoneTemplateData.nItemID);
            }
            else
            {
                UGUI_gemMainCtrl.Instance.ReqC2SMasterUpgradeStoneRequest(m_halidomID, m_gemIndex + 1);
            }
        }

        /// <summary>
        /// Opens the peak spirit dialog only when that system is open; otherwise shows the system's
        /// not-open notice.
        /// </summary>
        public override void On_ClickBtn_zhanyaochumo(GameObject btnGo)
        {
            if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.PEAK_SPIRIT))
            {
                Global.Messenger.Broadcast<string>(DgMsgID._DIALOG_OPEN, "UGUI_peakSpiritCtrl");
            }
            else
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.PEAK_SPIRIT);
            }
        }

        public override void On_ClickBtn_zhubaoshangdian(GameObject btnGo)
        {
            // Same gate as above; when the system is open, the store dialog gets
            // ENSystemID.GOLD_STORE as its argument.
            if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.GOLD_STORE))
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.GOLD_STORE);
                return;

            }
            Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG_SYSTEM, "UGUI_goldStoreCtrl",
                new System.Object[] { ENSystemID.GOLD_STORE });
        }

        /// <summary>
        /// Does nothing if the player has no info for this halidom. If the star equals the
        /// configured max, it shows the max prompt; otherwise it opens the up-star dialog with the
        /// halidom ID.
        /// </summary>
        public override void On_ClickBtn_shengji(GameObject btnGo)
        {
            var temp = ModelLayer.Instance.playerModel.m_MasterModel.GetHalidomInfo(m_halidomID);
            if (temp == null)
            {
                return;
            }

            if (temp.star == GameData.DataLayer.Instance.gemData.GetHalidomMaxStar(m_halidomID))
            {
                string alertText =
                    GameData.DataLayer.Instance.languageData.GetLanguageText("key_halidom_star_max");
                Global.Messenger.Broadcast<string,System.Object>(DgMsgID._DIALOG, "UGUI_Prompt_TipsCtrl",
                    alertText);
                return;
            }

            Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG, "UGUI_gemUpStarCtrl", m_halidomID);
    
        }

        public override void On_ClickBtn_cangku(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID._DIALOG_OPEN, "UGUI_gemStorageCtrl");
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID._DIALOG_CLOSE, "UGUI_gemMainCtrl");
        }

        /// <summary>
        /// Slot clicks pass isSelect true, so the selection effects show; the refresh from
        /// ShowGemDetail leaves them hidden.
        /// </summary>
        private void OnClickGem(int index, int id)
        {
            ShowGemInfo(index, id, true);
        }

        /// <summary>
        /// Shows stone details for the left (current) item with flag true, and the right handler
        /// passes false; an id of 0 means the item is empty, so nothing opens.
        /// </summary>
        private void OnClickGemLeft(int index, int id)
        {
            if (id != 0)
            {
                Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG, "UGUI_Common_ItemDetailCtrl",
                    new System.Object[] { ItemDetailType.ItemDetailType_stone, true, id });
            }
        }


        private void OnClickGemRight(int index, int id)
        {
            if (id != 0)
            {
                Global.Messenger.Broadcast<string, System.Object>(DgMsgID._DIALOG, "UGUI_Common_ItemDetailCtrl",
                    new System.Object[] { ItemDetailType.ItemDetailType_stone, false, id });
            }
        }



        /// <summary>
        /// Order matters here: m_left_content must be found before InitLeft clones rows into it.
        /// After that, the three slot widgets, the left and right detail items and the effect
        /// objects are looked up by fixed paths under m_uiTrans.
        /// </summary>
        public override bool Create()
        {
            img_consume_left.AddClickAction(OnClickItem1);
            img_consume_right.AddClickAction(OnClickItem2);
            btn_xinxi.AddClickAction(OnAciton);
            m_left_content= scv_zuoqieiScrollView.transform.Find("Viewport/Content").transform;

            InitLeft();

            for (int i = 0; i < 3; i++)
            {
                // "cao0" + (i + 1) gives the paths cao01, cao02 and cao03.
                m_gemsArray[i] = new UE_item_round_base(
                                    UIExtention.FindChildGO(
                                                        m_uiTrans, "safetyarea/center/cao0" + (i + 1) + "/model_item_round"),
                                                        this);
                m_gemsArray[i].SetDelegateOnClick(OnClickGem);
            }

            _left_round_item = new UE_item_round_base(UIExtention.FindChildGO(
                m_uiTrans, "safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round1"), this);
            _left_round_item.SetDelegateOnClick(OnClickGemLeft);
            _right_round_item = new UE_item_round_base(UIExtention.FindChildGO(
                m_uiTrans, "safetyarea/right/shuxingxinxi/choose_xinxi/sortPt/model_item_round2"), this);
            _right_round_item.SetDelegateOnClick(OnClickGemRight);

            _select_item1 = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/shuxingxinxi/choose_xinxi/sortPtEff/pt1eff_ugui_gem_main_02");
            _select_item2 = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/shuxingxinxi/choose_xinxi/sortPtEff/pt2eff_ugui_gem_main_02");

            _play_item1 = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/shuxingxinxi/choose_xinxi/sortPtEffup/pt1eff_ugui_gem_main_05");
            _play_item2 = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/shuxingxinxi/choose_xinxi/sortPtEffup/pt2eff_ugui_gem_main_05");

            _attr_item = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/shuxingxinxi/shuxingjiacheng/shuxing/list_shuxingzhi/eff_ugui_gem_main_04");

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// Hides all effects first so a reopened screen shows no leftover selection. A halidom ID
        /// passed as the first element of an object[] argument replaces the stored one; with no
        /// argument, the previous selection is kept.
        /// </summary>
        public override void Show(System.Object arg = null)
        {
            base.Show(arg);

            Extension.Visible(_select_item1, false);
            Extension.Visible(_select_item2, false);
            Extension.Visible(_play_item1, false);
            Extension.Visible(_play_item2, false);

            Extension.Visible(_attr_item, false);
            var argsParam = arg as object[];
            if (argsParam != null && argsParam.Length > 0)
            {
                // The element must be a boxed int, or the cast throws.
                m_halidomID = (int)argsParam[0];
            }

          
            // Renders from current model data before any server request, so an empty model renders
            // slots as empty.
            ShowLeftDetails();

            var temp = ModelLayer.Instance.playerModel.m_MasterModel.GetHalidomList();
            if (temp == null || temp.Count <= 0)
            {
                // Requests all halidom data from the server only when the player's halidom list is
                // null or empty.
                UGUI_gemMainCtrl.Instance.ReqC2SMasterGetAllRequest();
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Runs its body only once, while m_leftList is empty. It clones cont_Holyitem starting
        /// from the existing child count, so existing children are reused; it then wraps every
        /// child. Example: one existing child and four templates give three clones and four
        /// wrappers.
        /// </summary>
        private void InitLeft()
        {
            if (m_leftList != null && m_leftList.Count > 0)
            {
                return;
            }

            if (m_leftList.Count == 0)
            {
                m_leftList = GameData.DataLayer.Instance.gemData.GetHalidoms();
            }

            for (int i = m_left_content.childCount; i < m_leftList.Count; i++)
            {
                GameObject description1_blue = GameObject.Instantiate(cont_Holyitem.gameObject);
                // Assigning parent keeps the world transform, so local position and scale are
                // reset afterwards.
                description1_blue.transform.parent = m_left_content;
                description1_blue.transform.localPosition = Vector3.zero;
                description1_blue.transform.localScale = Vector3.one;
            }
            // Forces the grid to lay out now so the new children are positioned before use.
            m_left_content.GetComponent<GridLayoutGroup>().SetLayoutVertical();
            for (int i = 0; i < m_left_content.childCount; i++)
            {
                _HolyItems.Add(new UGUI_HolyItem(m_left_content.GetChild(i).gameObject, this));
            }
        }

        private void ShowLeftDetails()
        {
            // Binds only as many rows as both lists have.
            for (int i = 0; i < m_leftList.Count; i++)
            {
                if (i < _HolyItems.Count)
                {
                    _HolyItems[i].SetView(m_leftList[i]);
                }
            }

            // With no selection, it defaults to the first template, which requires m_leftList to
            // be non-empty.
            if (m_halidomID == 0)
            {
                m_halidomID = m_leftList[0].m_nItemID;
            }

            foreach (var holyItem in _HolyItems)
            {
                holyItem.UpdateRedPoint();
            }

            ShowHolidomOnce(m_halidomID);
        }

        /// <summary>
        /// Unlike ShowHolidomInfo, it neither stores the ID nor changes the decoration sprite;
        /// callers pass m_halidomID.
        /// </summary>
        private void ShowHolidomOnce(int halidomID)
        {
            if (_HolyItems == null)
            {
                return;
            }
            for (int i = 0; i < _HolyItems.Count; i++)
            {
                _HolyItems[i].UpdateStatus(halidomID);
            }
           
        
            ShowHalidomViewInfo(halidomID);
            ShowGemDetail(halidomID);
        }
        /// <summary>
        /// Each effect is hidden and shown again so it is re-activated; the first play effect is
        /// skipped when the stone is at max.
        /// </summary>
        public void PlaySelectEffect()
        {
            Extension.Visible(_attr_item, false);
            Extension.Visible(_attr_item, true);
            Extension.Visible(_play_item1, false);
            if (!isMax)
            {
                Extension.Visible(_play_item1, true);
            }
            Extension.Visible(_play_item2, false);
            Extension.Visible(_play_item2, true);
        }
        /// <summary>
        /// Public entry for switching halidoms: it stores the ID and sets the decoration sprite
        /// named halidom_{id} (ID 2 gives "halidom_2"). It keeps m_gemIndex, so the same slot stays
        /// selected.
        /// </summary>
        public void ShowHolidomInfo(int halidomID)
        {
            if (_HolyItems == null)
            {
                return;
            }

            m_halidomID = halidomID;
            SetSprite(img_zhuangshi_shengwu01_img, "ugui_gem_atlas", string.Format("halidom_{0}", m_halidomID));
            for (int i = 0; i < _HolyItems.Count; i++)
            {
                _HolyItems[i].UpdateStatus(m_halidomID);
            }

            ShowHalidomViewInfo(halidomID);
            ShowGemDetail(halidomID);
           
        }

        /// <summary>
        /// Maps a slot index to its stone type from the config entry at m_halidomID - 1; returns 0
        /// when that entry is null, and any index other than 0 or 1 gives the third type.
        /// </summary>
        private int GetInlayType(int index)
        {
            var CMasterHolyStoneData = GameData.DataLayer.Instance.gameConfigData.m_listStoneInlayType[m_halidomID - 1];

            if (CMasterHolyStoneData == null)
            {
                return 0;
            }

            if (index == 0)
            {
                return CMasterHolyStoneData.stone1Type;
            }
            else if (index == 1)
            {
                return CMasterHolyStoneData.stone2Type;
            }
            else
            {
                return CMasterHolyStoneData.stone3Type;
            }
        }

        /// <summary>
        /// A nextGemid of 0 means the stone is at max level: it shows the max text, hides both cost
        /// panels, greys the button and leaves left, right and the enough flags untouched.
        /// Otherwise an empty slot (gemid 0) takes its material from the config inlay map, and a
        /// filled slot takes it from the current stone's consumeMaterial.
        /// </summary>
        private void SetConsume(int gemid, int nextGemid)
        {
            if (nextGemid == 0)
            {
                txt_Text_desc.text = GameData.DataLayer.Instance.languageData.GetLanguageText(
                    "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_MaxLevel_Desc");
                Extension.Visible(cont_xiaohaoxinxi01, false);
                Extension.Visible(cont_xiaohaoxinxi02, false);
                btn_BTN_xiangqian.SetGray();

            }
            else
            {
                Extension.Visible(cont_xiaohaoxinxi01, true);
                Extension.Visible(cont_xiaohaoxinxi02, true);

                if (gemid == 0)
                {
                    txt_Text_desc.text = GameData.DataLayer.Instance.languageData.GetLanguageText(
                        "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_StoneInlay_Desc");

                    if (GameData.DataLayer.Instance.gameConfigData.m_stoneInlayMaterial.Count > 0)
                    {
                        // Only the first pair is used: the key is the item ID and the value is the
                        // required count.
                        right.m_nItemID = GameData.DataLayer.Instance.gameConfigData.m_stoneInlayMaterial
                            .First().Key;
                        right.UpdateItemData();
                        right.count = GameData.DataLayer.Instance.gameConfigData.m_stoneInlayMaterial
                            .First().Value;
                    }

                    //取镶嵌最底层的宝石
                    var items = global::tablemgr.Instance.g_oTblItem.Get(nextGemid);
                    // The left cost is one of the next stone itself; for an empty slot that is the
                    // stone the inlay request sends.
                    left.m_nItemID = items.m_nItemID;
                    left.UpdateItemData();
                    left.count = 1;

                }
                else
                {
                    txt_Text_desc.text = GameData.DataLayer.Instance.languageData.GetLanguageText(
                        "key_PromptData_PromptData_SystemInfoDescription_PromptDesc_StoneLevelUp_Desc");

                    var temp = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(gemid);
                    if (temp.consumeMaterial.Count > 0)
                    {
                        right.m_nItemID =
                            temp.consumeMaterial.First().Key;
                        right.UpdateItemData();
                        right.count = temp.consumeMaterial.First().Value;
                    }

                    var items = global::tablemgr.Instance.g_oTblItem.Get(nextGemid);
                    left.m_nItemID = items.m_nItemID;
                    left.UpdateItemData();
                    left.count = 1;
                }

                SetConsumItem(left, right);
            }

        }

        /// <summary>
        /// Sets both icons from their item types, then compares bag counts. The left label shows
        /// have/need (for example "0/1" in red), while the right label shows only the need (for
        /// example "x5"). The action button is greyed if either count is short.
        /// </summary>
        private void SetConsumItem(GameData.ItemData left, GameData.ItemData right)
        {
            var atlas1 = UEItemIcon.GetAtlasNameByType(left.m_nType);
            SetSprite(img_consume_left, atlas1, left.m_strIcon);
            var atlas2 = UEItemIcon.GetAtlasNameByType(right.m_nType);
            SetSprite(img_consume_right, atlas2, right.m_strIcon);
            // Both flags are reset before the checks so results from an earlier selection do not
            // carry over.
            leftisEnough = true;
            rightisEnough = true;
            var count = ModelLayer.Instance.bagModelData.getItemCount(left.m_nItemID);
            txt_shuzhi_h30_t2_left.text = string.Format("{0}/{1}", count, left.count);

            if (count < left.count)
            {
                leftisEnough = false;
                txt_shuzhi_h30_t2_left.color = Color.red;

            }
            else
            {
                txt_shuzhi_h30_t2_left.color = Color.white;

            }

            var count2 = ModelLayer.Instance.bagModelData.getItemCount(right.m_nItemID);
            txt_shuzhi_h30_t2_right.text = string.Format("x{0}", right.count);
            if (count2 < right.count)
            {
                rightisEnough = false;
                txt_shuzhi_h30_t2_right.color = Color.red;
            }
            else
            {
                txt_shuzhi_h30_t2_right.color = Color.white;
            }

            if (!rightisEnough || !leftisEnough)
            {
                btn_BTN_xiangqian.SetGray();
            }
            else
            {
                btn_BTN_xiangqian.SetGray(false);
            }
        }

        /// <summary>
        /// Uses only the first baseAttr entry. An empty slot shows 0 beside the next stone's value.
        /// A max stone shows its own value in the next field and hides the previous field and
        /// arrow. Otherwise it shows the current value beside the next value, for example 120 and
        /// 150. The attribute name and icon come from the next template, or from the current one at
        /// max; it then fills the cost.
        /// </summary>
        private void ShowGemAttr(int gemid, int nextGemID)
        {
            GameData.MasterStoneTemplate _template = null;
            int _basevalue = 0;
            int _addvalue = 0;
            // The arrow and previous value are re-shown on every call because the max case hides
            // them.
            Extension.Visible(img_cmn_icon_shengjijiantouo_xiao, true);
            Extension.Visible(txt_pre_gongjili01_h34_t2, true);

            if (gemid == 0)
            {
                _basevalue = 0;
                _template = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(nextGemID);
                _addvalue = _template.baseAttr.First().Value;
                txt_pre_gongjili01_h34_t2.text = _basevalue.ToString();
                txt_next_gongjili01_h34_t2.text = _addvalue.ToString();
            }
            else if (nextGemID == 0)
            {
                _template = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(gemid);
                _basevalue = _template.baseAttr.First().Value;
                _addvalue = 0;
                txt_next_gongjili01_h34_t2.text = _basevalue.ToString();

                Extension.Visible(txt_pre_gongjili01_h34_t2, false);
                Extension.Visible(img_cmn_icon_shengjijiantouo_xiao, false);
            }
            else
            {
                _basevalue = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(gemid).baseAttr.First().Value;
                _template = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(nextGemID);
                _addvalue = _template.baseAttr.First().Value;
                txt_pre_gongjili01_h34_t2.text = _basevalue.ToString();
                txt_next_gongjili01_h34_t2.text = _addvalue.ToString();
            }

            if (_template == null)
            {
                return;
            }

            var atlasName = GameData.DataLayer.Instance.attrExchangeData.GetAttrTableIcon(_template.baseAttr.First().Key).icon;
            txt_gongji_h30_t2.text = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(
                _template.baseAttr.First().Key);
            SetSprite(img_cmn_icon_shuxing_gongji, "icon_attr_atlas", atlasName);

            SetConsume(gemid, nextGemID);
        }

        /// <summary>
        /// Highlights only slot idx; -1 clears every slot.
        /// </summary>
        private void SetSelect(int idx)
        {
            for (int i = 0; i < m_gemsArray.Length; i++)
            {
                m_gemsArray[i].SetSelect(idx == i);
            }
        }

        /// <summary>
        /// Stores the slot and stone ID, resets the right item and arrow, and clears isMax. An
        /// empty slot shows a placeholder on the left and the (type, 1) stone on the right. A
        /// filled slot shows its current stone on the left and its next stone on the right, or
        /// hides the right side at max. Any early return skips the layout rebuild and the red point
        /// refresh.
        /// </summary>
        private void ShowGemInfo(int index, int id, bool isSelect = false)
        {
            m_gemIndex = index;
            m_gemID = id;

            SetSelect(index);
            Extension.Visible(_select_item1, false);
            Extension.Visible(_select_item2, false);
            txt_title_h34_t1.text = (GameData.DataLayer.Instance.languageData.GetLanguageText(
                                        GameData.DataLayer.Instance.gemData.GetGemSpaceName(m_halidomID, index)));
            _right_round_item.SetVisible(true);
            Extension.Visible(img_cmn_icon_shengjijiantou, true);
            isMax = false;

            if (id == 0)
            {
                int type = GetInlayType(index);
                GameData.MasterStoneTemplate template =
                    GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByType(type, 1);

                if (template == null)
                {
                    return;
                }

                //左边默认底图
                _left_round_item.ResetStatus();
                // The empty-slot text is a format string that receives the localized slot name as
                // {0}.
                var sign = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_masterhalidom_empty")
                                        , GameData.DataLayer.Instance.languageData.GetLanguageText(
                                            GameData.DataLayer.Instance.gemData.GetGemSpaceName(m_halidomID, index)));

                
                _left_round_item.SetName(sign);
                _left_round_item.SetTemplateKey(0, 0);

                //右边镶嵌底图
                Tableload.StrucCTblItem item = global::tablemgr.Instance.g_oTblItem.Get(template.nItemID);
                if (item == null)
                {
                    _right_round_item.SetTemplateKey(0, 0);
                    return;
                }
                var atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
                
                _right_round_item.SetTemplateKey(0, template.nItemID);
                _right_round_item.SetName(template.strName);
                _right_round_item.SetIcon(atlasName, item.m_strIcon);

                ShowGemAttr(0, template.nItemID);

                // An empty slot lights only the second selection effect, and only on a click.
                if (isSelect)
                    Extension.Visible(_select_item2, true);
            }
            else
            {
                // Reads the stone through the fields just assigned, so m_gemIndex must match
                // index.
                GameModel.MasterStoneData data = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(m_halidomID, m_gemIndex);
                if (data == null)
                {
                    return;
                }
                if (data.m_Template.nNextID == 0)
                {
                    _right_round_item.SetVisible(false);
                    Extension.Visible(img_cmn_icon_shengjijiantou, false);

                    Tableload.StrucCTblItem item = global::tablemgr.Instance.g_oTblItem.Get(data.m_Template.nItemID);
                    if (item == null)
                    {
                        _left_round_item.SetTemplateKey(0, 0);
                        return;
                    }
                    _left_round_item.SetTemplateKey(0, data.m_Template.nItemID);
                    var atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
               
                  
                    _left_round_item.SetName(data.m_strName);
 
                    _left_round_item.SetIcon(atlasName, item.m_strIcon);

                    if (isSelect)
                        Extension.Visible(_select_item2, true);

                    // Read later by PlaySelectEffect.
                    isMax = true;
                }
                else
                {
                    GameData.MasterStoneTemplate nextTemplate = GameData.DataLayer.Instance.equipTplData.GetMasterStoneTemplateByItemID(data.m_Template.nNextID);
                    if (nextTemplate == null)
                    {
                        return;
                    }

                    Tableload.StrucCTblItem item = global::tablemgr.Instance.g_oTblItem.Get(data.m_Template.nItemID);
                    if (item == null)
                    {
                        _left_round_item.SetTemplateKey(0, 0);
                        return;
                    }
                    _left_round_item.SetTemplateKey(0, data.m_Template.nItemID);
                    var atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
                    _left_round_item.SetName(data.m_strName);
                    _left_round_item.SetIcon(atlasName, item.m_strIcon);

                    Tableload.StrucCTblItem item1 = global::tablemgr.Instance.g_oTblItem.Get(nextTemplate.nItemID);
                    if (item1 == null)
                    {
                        _right_round_item.SetTemplateKey(0, 0);
                        return;
                    }
                    _right_round_item.SetTemplateKey(0, nextTemplate.nItemID);
                    _right_round_item.SetName(nextTemplate.strName);

                    var atlasName1 = UEItemIcon.GetAtlasNameByType(item1.m_nType);
                    _right_round_item.SetIcon(atlasName1, item1.m_strIcon);

                    if (isSelect)
                    {
                        Extension.Visible(_select_item1, true);
                        Extension.Visible(_select_item2, true);
                    }
                }

                // Passes the current and next item IDs; a next ID of 0 takes the max branch of
                // ShowGemAttr.
                ShowGemAttr(data.m_Template.nItemID, data.m_Template.nNextID);
            }

            // Rebuilds the row because the right item may have been hidden or shown.
            cont_sortPt.gameObject.GetComponent<HorizontalLayoutGroup>().SetLayoutHorizontal();

            ShowBtnRedPoint();
        }

        /// <summary>
        /// Registers the action button's red point under "Gem.{halidom}.{slot}" with the name
        /// "HolyGemUp" and refreshes it; for halidom 2 and slot 1 the key is "Gem.2.1".
        /// </summary>
        private void ShowBtnRedPoint()
        {
            // 红点刷新 升级按钮
            GameObject redUpStonePoint = UIExtention.FindChildGO(btn_BTN_xiangqian.transform, "hongdian");
            RedPointManager.Instance().InsertRedPoint($"Gem.{m_halidomID}.{m_gemIndex}", "HolyGemUp"
                , redUpStonePoint, new GemHolySlotCondition(m_halidomID, m_gemIndex, 27)).Refresh();
        }

        /// <summary>
        /// Clamps the slot index on first use and reads the selected slot's stone before the loop.
        /// Each slot then shows either its stone or the empty text and gets its red point. Finally
        /// ShowGemInfo refreshes the detail with the stone's item ID, or 0.
        /// </summary>
        private void ShowGemDetail(int _halidomID)
        {
            if (m_gemIndex < 0)
            {
                m_gemIndex = 0;
            }

            GameModel.MasterStoneData CurrentCMasterStoneData = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(_halidomID, m_gemIndex);

            for (int i = 0; i < m_gemsArray.Length; i++)
            {
               
                var CMasterStoneData = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(_halidomID, i);

                if (CMasterStoneData == null)
                {
                    //显示空图标
                    m_gemsArray[i].ResetStatus();
          
                    m_gemsArray[i].SetTemplateKey(i, 0);
                    var sign = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_masterhalidom_empty")
                                    , GameData.DataLayer.Instance.languageData.GetLanguageText(
                                        GameData.DataLayer.Instance.gemData.GetGemSpaceName(_halidomID, i)));
                    m_gemsArray[i].SetName(sign);
                }
                else
                {
                    m_gemsArray[i].SetTemplateKey(i, CMasterStoneData.m_Template.nItemID);
                    m_gemsArray[i].SetName(CMasterStoneData.m_Template.strName);

                    Tableload.StrucCTblItem item = global::tablemgr.Instance.g_oTblItem.Get(CMasterStoneData.m_Template.nItemID);
                    // A missing item row returns from the whole method, so later slots, their red
                    // points and ShowGemInfo are skipped.
                    if (item == null)
                    {
                        return;
                    }
                    var atlasName = UEItemIcon.GetAtlasNameByType(item.m_nType);
                    m_gemsArray[i].SetIcon(atlasName, item.m_strIcon);
                }

                GameObject obj = UIExtention.FindChildGO(m_gemsArray[i].m_objUI.transform.parent, "hongdian");
                // Per-slot red points share the key "Gem.{halidom}" and are named by slot index,
                // for example "Gem.3" and "2".
                RedPointNode node = RedPointManager.Instance().InsertRedPoint($"Gem.{_halidomID.ToString()}",
                    i.ToString(),
                       obj, new GemHolySlotCondition(_halidomID, i, 27));
                node.Refresh();
                _slotRedPoints[i] = node;
            }

            ShowGemInfo(m_gemIndex, CurrentCMasterStoneData == null ? 0 : CurrentCMasterStoneData.m_Template.nItemID);
        }

      

        /// <summary>
        /// Linear search of the loaded templates by m_nItemID; returns null if m_leftList is null
        /// or no template matches.
        /// </summary>
        private Tableload.StrucCTblMasterHalidom GetHalidomInfo(int halidomid)
        {
            if (m_leftList == null)
            {
                return null;
            }

            for (int i = 0; i < m_leftList.Count; i++)
            {
                if (m_leftList[i].m_nItemID == halidomid)
                {
                    return m_leftList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Called once per slot with the stone level (0 for an empty slot). A level above the star
        /// counts toward progress and shows that slot's bar. At max star it writes the max text;
        /// otherwise it writes the tip with the progress (red below 3, white at 3 or more), 3 and
        /// star + 1. The last of the three calls sets the final text: star 2 with levels 3, 1 and 0
        /// ends as red "1", 3, 3.
        /// </summary>
        void SetUpStarProgress(int index, int star, int level)
        {
            if (star < level)
            {
                _starProgress++;
            }

            switch (index)
            {
                case 0:
                    Extension.Visible(cont_oneBar, star < level);
                    break;
                case 1:
                    Extension.Visible(cont_twoBar, star < level);
                    break;
                case 2:
                    Extension.Visible(cont_threeBar, star < level);
                    break;
                default:
                    break;
            }

            if (star == GameData.DataLayer.Instance.gemData.GetHalidomMaxStar(m_halidomID))
            {
                txt_tishi_h28_t3.text = string.Format("<color=#ffffff>{0}</color>", GameData.DataLayer.Instance.languageData.GetLanguageText("key_halidom_star_max"));
                return;
            }

            string redIndex = string.Format("<color=#ff0000>{0}</color>", _starProgress);
            if (_starProgress >= 3)
            {
                redIndex = string.Format("<color=#ffffff>{0}</color>", _starProgress);
            }

            txt_tishi_h28_t3.text =
                string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_halidomUp_tips"),
                    redIndex, 3, star + 1);
        }
        /// <summary>
        /// Needs both the player's info and the template; with either missing it returns without
        /// touching the name, star, bars or red point.
        /// </summary>
        private void ShowHalidomViewInfo(int halidomID)
        {
            //get Holy star info
            var hlidominfo = ModelLayer.Instance.playerModel.m_MasterModel.GetHalidomInfo(halidomID);
            if (hlidominfo == null)
            {
                return;
            }

            var halidomtemplate = GetHalidomInfo(halidomID);
            if (halidomtemplate == null)
            {
                return;
            }

            txt_shengwu_name_s40_t3.text = GameData.DataLayer.Instance.languageData.GetLanguageText(halidomtemplate.m_strName);
            txt_xingji_h60_t3.text = hlidominfo.star.ToString();
            // Reset before the loop, because SetUpStarProgress only increments it.
            _starProgress = 0;
            for (int i = 0; i < 3; i++)
            {
                var gem = ModelLayer.Instance.playerModel.m_MasterModel.GetStoneData(halidomID, i);
                if (gem == null)
                {
                    SetUpStarProgress(i, hlidominfo.star, 0);
                    continue;
                }

                SetUpStarProgress(i, hlidominfo.star, gem.m_Template.nLevel);
            }

            // 刷新升星按钮红点
            GameObject redUpStarPoint = UIExtention.FindChildGO(btn_shengji.transform, "hongdian");
            // The up-star button's red point shares the key "Gem.{halidom}" with the slot red
            // points under the name "GemUpStar".
            RedPointManager.Instance().InsertRedPoint($"Gem.{halidomID.ToString()}", "GemUpStar"
                , redUpStarPoint, new GemHolyUpStarCondition(halidomID, 28)).Refresh();
        }
    }
}
