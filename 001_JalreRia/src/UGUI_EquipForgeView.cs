/*
 * Runs an equipment screen with four modes, held in uEquipAdditionType: UpEquip, ForgeEquip,
 * InLayEquip and EquipPreView. Create builds helper widgets for the tabs, tip items, material
 * slots and sub-panels from named child objects. Show, SetTabSelect and the button handlers set
 * the slot m_pos and the mode. ShowTabLits and ShowEquipInfo then load m_equipData for that slot,
 * and ResetView toggles the panels and passes m_equipData into them. SetForging turns off touch
 * and sets isStart; Update plays the forging show after 1.5 seconds and turns touch back on.
 * UGUI_EquipSubView fills the preview panel, and UGUI_EquipAttr draws one attribute row.
 */
using System.Collections.Generic;
using DG.Tweening;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// The view keeps one selected equipment slot (m_pos) and one mode, and every refresh path
    /// reads those two fields.
    /// </summary>
    public class UGUI_EquipForgeView : UE_ugui_equipforge
    {


        /// <summary>
        /// The inlay panel is shown only in InLayEquip mode, and it gets its data only in that
        /// branch of ResetView.
        /// </summary>
        private UGUI_InlayEquip m_inlayEquip;
        /// <summary>
        /// 强化tabs数组
        /// </summary>
        private UGUI_TabEquipItem[] m_tabs = new UGUI_TabEquipItem[6];

        /// <summary>
        /// PlayUp fills these three tip items with the first three non-sum attribute gains, in the
        /// dictionary's enumeration order.
        /// </summary>
        private UGUI_UpTipsItem[] m_upTips = new UGUI_UpTipsItem[3];

        /// <summary>
        /// SetForgingConsum fills these three material slots from the first three entries of the
        /// template's consumeMataril.
        /// </summary>
        private UGUI_ForgeMatItem[] m_matitems = new UGUI_ForgeMatItem[3];

        /// <summary>
        /// This animation is played by Update once the delay started by SetForging has passed.
        /// </summary>
        private UGUI_ForgingShow m_forgeShow;

        /// <summary>
        /// SetAttr is told whether the current mode is UpEquip.
        /// </summary>
        private UGUI_UpEquipAttrItem m_attr;
        private UGUI_UpEquip m_upEquip;
        private UGUI_ForgeEquip m_foregeEquip;

        /// <summary>
        /// 切换升级与锻造状态
        /// </summary>
        private bool isUp = true;

        /// <summary>
        /// 装备类型
        /// </summary>
        public UEquipAdditionType uEquipAdditionType = UEquipAdditionType.UpEquip;

        /// <summary>
        /// ShowEquipInfo reloads this data for slot m_pos. It stays null when the model has no
        /// equipment for that slot, and PlayUp and SetForgingConsum then return early.
        /// </summary>
        private MasterEquipData m_equipData;
        /// <summary>
        /// 右边界面显示的装备 
        /// </summary>
        public int m_pos = 0;

        /// <summary>
        /// Created first in Create, so the Equip.OverView red point nodes exist before RefreshPoint
        /// and ShowTabLits use them.
        /// </summary>
        private UGUI_EquipSubView m_subView;

        /// <summary>
        /// Create must run before Show, Update or any handler, because those dereference the
        /// widgets built here. The loops run to each array's length, so the child names go
        /// equipTabItem0–5, UpTipsItem0–2 and forgingMatItem0–2.
        /// </summary>
        public override bool Create()
        {
            m_subView = new UGUI_EquipSubView(m_uiTrans, this);
            // SetTabDefault toggles m_intenEff and SetForging toggles m_foregeEff; ResetView hides
            // both.
            m_intenEff = UIExtention.FindChildGO(cont_center.transform, "normalcenter/size75/icon_shenbian1_linshi/eff_ui__equipforge_shenbing02");
            m_foregeEff = UIExtention.FindChildGO(cont_center.transform, "normalcenter/size75/icon_shenbian1_linshi/eff_ui__equipforge_shenbing03");
            for (int i = 0; i < m_tabs.Length; i++)
            {
                m_tabs[i] = new UGUI_TabEquipItem(UIExtention.FindChildGO(img_shenbingcao_di.transform, string.Format("equipTabItem{0}", i)), this);
            }
            for (int i = 0; i < m_upTips.Length; i++)
            {
                m_upTips[i] = new UGUI_UpTipsItem(UIExtention.FindChildGO(cont_center.transform, string.Format("normalcenter/tishi/UpTipsItem{0}", i)), this);
            }
            for (int i = 0; i < m_matitems.Length; i++)
            {
                m_matitems[i] = new UGUI_ForgeMatItem(UIExtention.FindChildGO(cont_cailiaocao.transform, string.Format("forgingMatItem{0}", i)), this);
            }
            m_forgeShow = new UGUI_ForgingShow(cont_forgingShow.gameObject, this);
            m_upEquip = new UGUI_UpEquip(cont_qianghua_1.gameObject, this);
            m_foregeEquip = new UGUI_ForgeEquip(cont_duanzao_1.gameObject, this);
            m_attr = new UGUI_UpEquipAttrItem(cont_shuxingtisheng.gameObject, this);
            m_inlayEquip = new UGUI_InlayEquip(cont_Inlay.gameObject, this);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();

        }

        /// <summary>
        /// The blur is broadcast on every call and is paired with EndBlur in Hide. A null argument
        /// returns right after, leaving the mode and slot unchanged. Otherwise an object[] is
        /// expected: one element sets the position and keeps preview mode, and two elements set the
        /// position and the mode. For example, {3, UEquipAdditionType.ForgeEquip} opens slot 3 in
        /// forge mode.
        /// </summary>
        public override void Show(System.Object arg = null)
        {
            base.Show(arg);
            Global.Messenger.Broadcast(DgMsgID.StartBlur, UIShowType.Ignore);
            if (arg == null)
            {
                return;
            }

            object[] args = arg as object[];
            // Preset to preview, so a one-element argument lands in preview mode.
            uEquipAdditionType = UEquipAdditionType.EquipPreView;
            if (args.Length == 1)

            {
                m_pos = (int) args[0];
            }

            if (args.Length == 2)
            {
                m_pos = (int) args[0];
                uEquipAdditionType = (UEquipAdditionType) args[1];
            }

            // The preview widgets are refreshed first. ShowTabLits then loads m_equipData, which
            // ResetView reads.
            m_subView.Show(null);
            ShowTabLits(m_pos);
            ResetView();

            // When the model holds no equipment yet, the controller is asked for the full list;
            // the screen above was drawn from the empty dictionary.
            if (ModelLayer.Instance.playerModel.m_MasterModel.m_DicMasterEquips.Count <= 0)
            {
                UGUI_EquipForgeCtrl.Instance.ReqC2SMasterGetAllRequest();
            }
        }

        /// <summary>
        /// UGUI_EquipMainItem calls this when a preview card is clicked. It switches to UpEquip for
        /// that slot without broadcasting blur or refreshing the sub view.
        /// </summary>
        public void Show(int _pos)
        {
            m_pos = _pos;
            uEquipAdditionType = UEquipAdditionType.UpEquip;
            ShowTabLits(_pos);
            ResetView();
        }

        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.EndBlur);
            base.Hide();
        }

        /// <summary>
        /// m_upEquip is ticked every frame. While isStart is set, frame time is summed; once the
        /// sum passes 1.5 seconds the forging show plays, touch is turned back on and the timer
        /// clears.
        /// </summary>
        public override void Update()
        {
            base.Update();
            m_upEquip.Update();
            if (isStart)
            {
                m_deltime += Time.deltaTime;
                if (m_deltime > 1.5f)
                {
                    m_forgeShow.Play();
                    UISystem.m_sys.UGUITouchEnable(true);
                    isStart = false;
                    m_deltime = 0f;
                }
            }
        }

        /// <summary>
        /// Ignored while the forging delay runs. This handler switches to preview and hides the
        /// forging show.
        /// </summary>
        public override void On_ClickBtn_zonglang(GameObject btnGo)
        {
            if (isStart)
            {
                return;
            }

            isStart = false;
            cont_forgingShow.Visible(false);
            uEquipAdditionType = UEquipAdditionType.EquipPreView;
            ResetView();
        }

        /// <summary>
        /// It has the same isStart guard as the preview button. When the upgrade system is closed,
        /// the not-open message is shown and the mode stays as it was.
        /// </summary>
        public override void On_ClickBtn_qianghua(GameObject btnGo)
        {
            if (isStart)
            {
                return;
            }

            isStart = false;
            cont_forgingShow.Visible(false);
            if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SystemID_Equip_Upgrade))
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.EN_SystemID_Equip_Upgrade);

                return;
            }

            uEquipAdditionType = UEquipAdditionType.UpEquip;
            ResetView();
        }

        /// <summary>
        /// When the forge system is closed, the not-open message is shown and the mode stays as it
        /// was.
        /// </summary>
        public override void On_ClickBtn_duanzao(GameObject btnGo)
        {
            if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SystemID_Equip_Forge))
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.EN_SystemID_Equip_Forge);
                return;

            }

            uEquipAdditionType = UEquipAdditionType.ForgeEquip;
            ResetView();
        }

        /// <summary>
        /// When the inlay system is closed, the not-open message is shown and the mode stays as it
        /// was.
        /// </summary>
        public override void On_ClickBtn_baoshi(GameObject btnGo)
        {
            if (!ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.EN_SystemID_Equip_Inlay))
            {
                ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.EN_SystemID_Equip_Inlay);
                return;

            }

            uEquipAdditionType = UEquipAdditionType.InLayEquip;
            ResetView();
        }

        /// <summary>
        /// Builds an ItemData from the loaded equipment's item ID and qhLevel and asks for the
        /// common item-detail UI in equip mode.
        /// </summary>
        public override void On_ClickBtn_icon_shenbian1_linshi(GameObject btnGo)
        {
            base.On_ClickBtn_icon_shenbian1_linshi(btnGo);
            var data = new ItemData();
            data.m_nItemID = m_equipData.m_nItemID;
            data.level = m_equipData.qhLevel;
            Global.Messenger.Broadcast(DgMsgID.OpenUI, "UGUI_Common_ItemDetailCtrl",
                new object[]
                {
                    ItemDetailType.ItemDetailType_equip, true, data
                });
        }

        /// <summary>
        /// Ignored while the forging delay runs; otherwise it hides the forging show and asks for
        /// the controller's UI to close.
        /// </summary>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            if (isStart)
            {
                return;
            }
            isStart = false;
            cont_forgingShow.Visible(false);
            Global.Messenger.Broadcast(DgMsgID.CloseUI, "UGUI_EquipForgeCtrl");
        }

        public override void On_ClickBtn_helpbtn(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.OpenUI, "UGUI_RegulationCtrl", RuleType.EquipForge);
        }
        /// <summary>
        /// Set by SetForging and cleared by Update when the show plays. While it is true, the
        /// preview, upgrade and back handlers return at once.
        /// </summary>
        public bool isStart;
        /// <summary>
        /// Seconds summed since SetForging; reset to 0 there and again when the show plays.
        /// </summary>
        private float m_deltime;

        /// <summary>
        /// For each attribute except AttrID_Sum, the gain over the equipment one level lower
        /// (GetQHTargetEquip(qhLevel - 1)) is shown on the next tip. If there is no lower
        /// equipment, or it lacks that attribute, the full value is shown. For example, 120 now and
        /// 100 before gives a tip of 20. AttrID_Sum is skipped before index grows, so it takes no
        /// tip slot.
        /// </summary>
        void PlayUp()
        {
            if (m_equipData == null)
            {
                return;
            }

            var enumerator = m_equipData.m_DicAttr.GetEnumerator();
            var lastEquip = m_equipData.GetQHTargetEquip(m_equipData.qhLevel - 1);
            var index = 0;
            while (enumerator.MoveNext())
            {
                if (enumerator.Current.Key == (int) AttrID.AttrID_Sum)
                {
                    continue;
                }

                if (index < m_upTips.Length)
                {
                    var increase = enumerator.Current.Value;
                    if (lastEquip != null)
                    {
                        if (lastEquip.m_DicAttr.ContainsKey(enumerator.Current.Key))
                        {
                            increase = enumerator.Current.Value - lastEquip.m_DicAttr[enumerator.Current.Key];
                        }
                    }

                    m_upTips[index].SetView((AttrID) enumerator.Current.Key, increase);
                    m_upTips[index].Play();
                }

                index ++;
            }

            enumerator.Dispose();
        }

        /// <summary>
        /// Switches to forge mode without the system-open check that the forge button makes.
        /// </summary>
        public void JumpToDuanzao()
        {
            uEquipAdditionType = UEquipAdditionType.ForgeEquip;
            ResetView();
        }


        public void SetFrogeMax(bool isMax)
        {
            m_foregeEquip.SetMaxStatus(isMax);
        }

        /// <summary>
        /// 显示锻造所需要的材料
        /// </summary>
        /// <param name="isUpGrade"></param>
        public void SetForgingConsum(bool isUpGrade = false)
        {
            // With no equipment loaded, nothing changes, not even the container's visibility.
            if (m_equipData == null)
            {
                return;
            }
            // The container is shown only when isUpGrade is true; the default of false hides it.
            if (isUpGrade)
            {
                cont_cailiaocao.Visible(true);
            }
            else
            {
                cont_cailiaocao.Visible(false);
            }

            // Every slot is hidden first, so slots beyond the number of materials stay hidden.
            foreach (var i in m_matitems)
            {
                i.Hide();
            }

            // When the template's NewEquipID is 0, the method returns with all slots hidden.
            if (m_equipData.m_Template.NewEquipID==0)
            {
                return;
            }
            
            // Each entry's key and value go to the slot with the same index; entries after the
            // third only raise the counter.
            var index = 0;
            var enumerator = m_equipData.m_Template.consumeMataril.GetEnumerator();
            while (enumerator.MoveNext())
            {
                if (index < m_matitems.Length)
                {
                    m_matitems[index].SetView(enumerator.Current.Key, enumerator.Current.Value);
                }

                index ++;
            }

            enumerator.Dispose();
        }

        /// <summary>
        /// Reloads the slot, refreshes both panels and the attributes, and plays the upgrade tips.
        /// The effect is hidden first, so with showEff false it stays off, and with true it is
        /// turned back on along with the upgrade sound.
        /// </summary>
        public void SetTabDefault(bool showEff = true)
        {
            ShowTabLits(m_pos);
            ShowEquipInfo(m_pos);
            m_upEquip.SetView(m_equipData);
            m_foregeEquip.SetView(m_equipData);
            m_intenEff.Visible(false);
            if (showEff)
            {
                m_intenEff.Visible(true);
                WwiseManager.Instance.PlayAudio("Play_Hero_Equip_QiangHua");
            }

            m_attr.SetAttr(uEquipAdditionType == UEquipAdditionType.UpEquip, m_equipData, true);
            PlayUp();
        }

        GameObject m_intenEff;
        GameObject m_foregeEff;

        /// <summary>
        /// Refreshes the same widgets as SetTabDefault, but passes false to SetAttr. It then turns
        /// touch off and starts the isStart timer that Update watches. m_forgeShow gets its data
        /// now, so Play has it when the delay ends.
        /// </summary>
        public void SetForging()
        {
            ShowTabLits(m_pos);
            ShowEquipInfo(m_pos);
            m_upEquip.SetView(m_equipData);
            m_foregeEquip.SetView(m_equipData);
            m_attr.SetAttr(uEquipAdditionType == UEquipAdditionType.UpEquip, m_equipData, false);
            m_foregeEff.Visible(false);
            m_foregeEff.Visible(true);
            UISystem.m_sys.UGUITouchEnable(false);
            isStart = true;
            m_deltime = 0f;
            m_forgeShow.SetView(m_equipData);
            WwiseManager.Instance.PlayAudio("Play_UI_ShenBing_DuanZao");
        }
        /// <summary>
        /// Records the slot, marks the selection on every tab and loads the slot's data. ResetView
        /// then redraws in the current mode.
        /// </summary>
        public void SetTabSelect(int pos)
        {
            m_pos = pos;
            foreach (var tab in m_tabs)
            {
                tab.Select(pos);
            }

            ShowEquipInfo(pos);

            ResetView();
        }

        /// <summary>
        /// 显示左上角装备对应的tab项
        /// </summary>
        /// <param name="pos"></param>
        private void ShowTabLits(int pos)
        {
            // Each model key k is treated as a 1-based slot and fills tab k-1. It also registers
            // QH and DZ red points under "Equip.OverView.k", on the shared img_qhhongdian and
            // img_dzhongdian. For example, key 2 uses m_tabs[1] and "Equip.OverView.2". Keys above
            // 6 fail the bound check and are skipped.
            var enumerator = ModelLayer.Instance.playerModel.m_MasterModel.m_DicMasterEquips.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var index = enumerator.Current.Key;
                if ((index - 1) < m_tabs.Length)
                {
                    m_tabs[index - 1].SetView(index, enumerator.Current.Value);
                    m_tabs[index - 1].Select(pos);
                    var path = string.Format("{0}.{1}.{2}", "Equip", "OverView", index);
                    RedPointManager.Instance().InsertRedPoint(path, "QH", img_qhhongdian.gameObject,
                        new EquipUpConditon(index)
                    );
                    RedPointManager.Instance().InsertRedPoint(path, "DZ", img_dzhongdian.gameObject,
                        new EquipForgeCondition(index)
                    );
                }
            }

            enumerator.Dispose();

                                    // Loads m_equipData for pos after the tabs are set, for the
                                    // callers that refresh panels next.
                                    ShowEquipInfo(pos);

        }

        /// <summary>
        /// When the model has no data for pos, m_equipData becomes null and the icon, texts and red
        /// points are left as they were. Otherwise the position label key is built from pos; for
        /// example, 4 gives "key_Item_language_root_MasterEquipPostName_item_4_name".
        /// </summary>
        private void ShowEquipInfo(int pos)
        {
            m_equipData = ModelLayer.Instance.playerModel.m_MasterModel.GetEquipDataByEquipPos(pos);
            if (m_equipData == null)
            {
                return;
            }

            SetSprite(btn_icon_shenbian1_linshi.GetComponent<Image>(),
                "equip_atlas",
                m_equipData.m_strIcon);

            var keyPos = string.Format("key_Item_language_root_MasterEquipPostName_item_{0}_name", pos);

             txt_dengji_s50.text = string.Format(
                 "{0}",
                 DataLayer.Instance.languageData.GetLanguageText(keyPos));

            txt_mingzi_s50.text = DataLayer.Instance.languageData.GetLanguageText(m_equipData.m_strName);
            

            txt_zongzhanlizhi_h40.text = m_equipData.GetEquipTotalFight().ToString();

            RefreshPoint();
        }

        /// <summary>
        /// Each preview-only part is visible exactly when the mode is EquipPreView, and its normal
        /// counterpart exactly when it is not, so the two sets never show together.
        /// </summary>
        private void SetMainUIView()
        {
            rimg_main.Visible(!(uEquipAdditionType == UEquipAdditionType.EquipPreView));
            rimg_mainzonglan.Visible(uEquipAdditionType == UEquipAdditionType.EquipPreView);


            cont_NormalBg.Visible(!(uEquipAdditionType == UEquipAdditionType.EquipPreView));
            cont_zonglanBg.Visible((uEquipAdditionType == UEquipAdditionType.EquipPreView));

            cont_normalright.Visible(!(uEquipAdditionType == UEquipAdditionType.EquipPreView));
            cont_zonglanright.Visible((uEquipAdditionType == UEquipAdditionType.EquipPreView));

            img_shenbingcao_di.Visible(!(uEquipAdditionType == UEquipAdditionType.EquipPreView));
            cont_normalcenter.Visible(!(uEquipAdditionType == UEquipAdditionType.EquipPreView));
            cont_zonglancenter.Visible(uEquipAdditionType == UEquipAdditionType.EquipPreView);

        }

        /// <summary>
        /// 设置右边按钮的显示状态
        /// </summary>
        private void SetRightBtnStatus()
        {
            // Exactly one highlight matches the current mode; SetMainUIView then switches the
            // layout.
            cont_qianghua_highlight.Visible(uEquipAdditionType == UEquipAdditionType.UpEquip);
            cont_duanzao_highlight.Visible(uEquipAdditionType == UEquipAdditionType.ForgeEquip);
            cont_baoshi_highlight.Visible(uEquipAdditionType == UEquipAdditionType.InLayEquip);
            cont_zonglan_highlight.Visible(uEquipAdditionType == UEquipAdditionType.EquipPreView);
            SetMainUIView();
        }

        /// <summary>
        /// The name block and main icon show for upgrade and forge, and hide for inlay and preview.
        /// </summary>
        private void ResetOther(bool arg)
        {
            cont_name.Visible(arg);
            btn_icon_shenbian1_linshi.Visible(arg);
        }

        /// <summary>
        /// This is the shared redraw. It hides both effects, updates the highlights and layout, and
        /// passes m_equipData (possibly null) to the upgrade, forge and attribute panels. Then it
        /// shows or hides panels by mode: UpEquip shows both the upgrade and forge panels, and
        /// ForgeEquip shows only the forge panel. The material container is hidden here only in the
        /// inlay and preview modes; in the other two, SetForgingConsum decides.
        /// </summary>
        public void ResetView()
        {
            m_intenEff.Visible(false);
            m_foregeEff.Visible(false);
            SetRightBtnStatus();
            m_upEquip.SetView(m_equipData);
            m_foregeEquip.SetView(m_equipData);
            m_attr.SetAttr(uEquipAdditionType == UEquipAdditionType.UpEquip, m_equipData);
            switch (uEquipAdditionType)
            {
                case UEquipAdditionType.UpEquip:
                    m_upEquip.Show();
                    m_foregeEquip.Show();
                    m_inlayEquip.Hide();
                    m_attr.Show();
                    ResetOther(true);
                    break;
                case UEquipAdditionType.ForgeEquip:
                    m_foregeEquip.Show();
                    m_attr.Show();
                    m_upEquip.Hide();
                    m_inlayEquip.Hide();
                    ResetOther(true);
                    break;
                case UEquipAdditionType.InLayEquip:
                    m_inlayEquip.Show();
                    m_inlayEquip.SetView(m_equipData);
                    m_attr.Hide();
                    m_upEquip.Hide();
                    m_foregeEquip.Hide();
                    ResetOther(false);
                    cont_cailiaocao.Visible(false);
                    break;
                case UEquipAdditionType.EquipPreView:
                    m_attr.Hide();
                    m_foregeEquip.Hide();
                    m_upEquip.Hide();
                    ResetOther(false);
                    cont_cailiaocao.Visible(false);
                    m_subView.Show(null);
                    break;
            }
        }

        /// <summary>
        /// Resets and refreshes the nodes "Equip.OverView.1" to ".6", which the sub view's
        /// constructor registered.
        /// </summary>
        private void RefreshPoint()
        {
            for (int i = 0; i < 6; i ++)
            {
                var path = string.Format("{0}.{1}.{2}", "Equip", "OverView", i +1);
                RedPointManager.Instance().GetRedPointNode(path).ResetData();

                RedPointManager.Instance().GetRedPointNode(path).Refresh();
            }
        }
        
    }

    /// <summary>
    /// The preview panel holds six equipment cards, three master-attribute rows, three
    /// equipment-attribute rows, a progress slider and a level text. All are found at fixed paths
    /// under the view's transform.
    /// </summary>
    public class UGUI_EquipSubView
    {
        UGUI_EquipMainItem[] m_equips = new UGUI_EquipMainItem[6];

        UGUI_EquipAttr[] m_masterAttrs = new UGUI_EquipAttr[3];
        UGUI_EquipAttr[] m_equipAttrs = new UGUI_EquipAttr[3];
        UESlider slider_jindutiao;
        UETMPText txt_dengji_h60;

        /// <summary>
        /// Child names are 1-based (equipmaiItem1–6, attr1–3). The constructor registers
        /// "Equip"→"OverView" and six children "1"–"6", each with EquipCondition(i + 1) and no
        /// target object; later code refreshes these nodes by path.
        /// </summary>
        public UGUI_EquipSubView(Transform m_uiTrans, UGUI_EquipForgeView parent)
        {
            for (int i = 0; i < m_equips.Length; i++)
            {
                m_equips[i] = new UGUI_EquipMainItem(UIExtention.FindChildGO(m_uiTrans, string.Format(
                    "safetyarea/center/zonglancenter/zhuangbeicao/equipmaiItem{0}", (i + 1))), parent);
            }

            for (int i = 0; i < m_masterAttrs.Length; i++)
            {
                m_masterAttrs[i] = new UGUI_EquipAttr(UIExtention.FindChildGO(m_uiTrans,
                    string.Format("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr{0}", (i + 1))),
                    parent);
            }

            for (int i = 0; i < m_equipAttrs.Length; i++)
            {
                m_equipAttrs[i] = new UGUI_EquipAttr(UIExtention.FindChildGO(m_uiTrans.transform,
                    string.Format("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr{0}", (i + 1))),
                    parent);
            }

            slider_jindutiao =
                UIExtention.FindChild<UESlider>(m_uiTrans,
                    "safetyarea/right/zonglanright/dashijiacheng/jindutiao");
            txt_dengji_h60 =
                UIExtention.FindChild<UETMPText>(m_uiTrans,
                    "safetyarea/right/zonglanright/dashijiacheng/qianghuadengji/dengji_h60");


            UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/zonglan/zlhongdian");

            RedPointManager.Instance().InsertRedPoint("Equip", "OverView");
            for (int i = 0; i < 6; i++)
            {
                RedPointManager.Instance().InsertRedPoint(
                    string.Format("{0}.{1}", "Equip", "OverView"),
                    (i + 1).ToString(),
                    null,
                    new EquipCondition(i + 1)
                );
            }
        }

        public void Destroy()
        {

        }

        /// <summary>
        /// The parent calls Show(null), which binds to this overload and refreshes without blur.
        /// The parameterless Show also starts the blur, which Hide ends.
        /// </summary>
        public void Show(System.Object arg = null)
        {
            ShowFight();
            ShowEquipMain();
            ShowIntenInfo();
            RefreshRedPoint();
        }
        public void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.EndBlur);
        }

        public void Show()
        {
            Global.Messenger.Broadcast(DgMsgID.StartBlur, UIShowType.Ignore);
            ShowFight();
            ShowEquipMain();
            ShowIntenInfo();
            RefreshRedPoint();
        }

        /// <summary>
        /// The same reset-then-refresh pass over slots 1–6 as the parent's RefreshPoint.
        /// </summary>
        void RefreshRedPoint()
        {
            for (int i = 0; i < 6; i++)
            {
                RedPointManager.Instance().GetRedPointNode(
                    string.Format("{0}.{1}.{2}", "Equip", "OverView", (i + 1))).ResetData();
                RedPointManager.Instance().GetRedPointNode(
                    string.Format("{0}.{1}.{2}", "Equip", "OverView", (i + 1))).Refresh();
            }
        }

        void ShowFight()
        {
           var zhanli = ModelLayer.Instance.playerModel.m_MasterModel.GetAttrbuteValue(AttrID.AttrID_Sum);
        }

        /// <summary>
        /// Fills card k-1 for each model key k. It counts the equipment whose qhLevel / 10 (integer
        /// division) is above MasterEquipLevel; for example, qhLevel 25 gives 2, which counts
        /// against a master level of 1. The slider value is count / 6, so 3 counted gives 0.5.
        /// </summary>
        private void ShowEquipMain()
        {
            var xieduanCount = 0;
            var enumerator = ModelLayer.Instance.playerModel.m_MasterModel.m_DicMasterEquips.GetEnumerator();
            while (enumerator.MoveNext())
            {
                var index = enumerator.Current.Key;
                if ((index - 1) < m_equips.Length)
                {
                    m_equips[index - 1].SetView(enumerator.Current.Value);
                    if (enumerator.Current.Value.qhLevel / 10 >
                        ModelLayer.Instance.playerModel.m_MasterModel.MasterEquipLevel)
                    {
                        xieduanCount ++;
                    }
                }
            }

            enumerator.Dispose();

            if (xieduanCount / (float)m_equips.Length > 1)
            {
                slider_jindutiao.Visible(false);
            }
            else
            {
                slider_jindutiao.Visible(true);
            }

            slider_jindutiao.value = xieduanCount / (m_equips.Length / 1.0f);
        }

        /// <summary>
        /// At master level 0, three attributes with value 0 are listed so the rows still show.
        /// Otherwise the table row's m_strBaseAttr is read as "id;value|id;value"; for example,
        /// "3;50|5;20" gives {3:50, 5:20}. Pieces that do not split into exactly two parts are
        /// skipped. A non-numeric part makes int.Parse throw, and a repeated id makes Add throw. A
        /// missing row or string returns before any row is updated.
        /// </summary>
        private void ShowIntenInfo()
        {
            var intenLevel = ModelLayer.Instance.playerModel.m_MasterModel.MasterEquipLevel;
            txt_dengji_h60.text = intenLevel.ToString();

            Dictionary<AttrID, int> dicMasterAttr = new Dictionary<AttrID, int>();
            if (intenLevel == 0)
            {
                dicMasterAttr.Add(AttrID.AttrID_DefLvl, 0);
                dicMasterAttr.Add(AttrID.AttrID_Phy, 0);
                dicMasterAttr.Add(AttrID.AttrID_Pow, 0);
            }
            else
            {
                if (tablemgr.Instance.g_oTblEquipMaster.Get(intenLevel) == null)
                {
                    return;
                }
                var attrs = tablemgr.Instance.g_oTblEquipMaster.Get(intenLevel).m_strBaseAttr;
                if (attrs == null)
                {
                    return;
                }
                var attArr = attrs.Split('|');
                foreach (var attr in attArr)
                {
                    var atrrData = attr.Split(';');
                    if (atrrData.Length == 2)
                    {
                        AttrID type = (AttrID)(int.Parse(atrrData[0]));
                        int value = int.Parse(atrrData[1]);
                        dicMasterAttr.Add(type, value);
                    }
                }
            }
            
            // The first three entries fill the master rows; later ones only raise the counter.
            int masterAttrCount = 0;
            System.Collections.Generic.Dictionary<AttrID, int>.Enumerator enumerator1 =
                dicMasterAttr.GetEnumerator();
            while (enumerator1.MoveNext())
            {
                if (masterAttrCount < m_masterAttrs.Length)
                {
                    m_masterAttrs[masterAttrCount].SetAttrView(enumerator1.Current.Key, enumerator1.Current.Value);
                }

                masterAttrCount++;
            }

            enumerator1.Dispose();

            // Equipment attributes fill up to three rows, skipping AttrID_Sum without using a row.
            var enumerator = ModelLayer.Instance.playerModel.m_MasterModel.m_DicEquipAttr.GetEnumerator();
            var equipAttrCount = 0;

            while (enumerator.MoveNext())
            {
                {
                    if (enumerator.Current.Key == (int) AttrID.AttrID_Sum)
                    {
                        continue;
                    }

                    if (equipAttrCount < m_equipAttrs.Length)
                    {
                        m_equipAttrs[equipAttrCount].SetAttrView((AttrID) enumerator.Current.Key,
                            enumerator.Current.Value);
                    }

                    equipAttrCount ++;

                }
            }

            enumerator.Dispose();
        }
    }

    /// <summary>
    /// One row with children attricon, attrname and attrnum; it draws its icon through the parent
    /// view's SetSprite.
    /// </summary>
    public class UGUI_EquipAttr
    {
        private UGUI_EquipForgeView m_parent;
        UEImage attrIcon;
        UETMPText attrName;
        UETMPText attrValue;
        GameObject m_obj;
        public UGUI_EquipAttr(GameObject obj, UGUI_EquipForgeView parent)
        {
            m_obj = obj;
            m_parent = parent;
            attrIcon = UIExtention.FindChild<UEImage>(obj, "attricon");
            attrName = UIExtention.FindChild<UETMPText>(obj, "attrname");
            attrValue = UIExtention.FindChild<UETMPText>(obj, "attrnum");
        }

        /// <summary>
        /// A missing object makes this a no-op. Otherwise the row shows with its icon and name
        /// looked up by id, and the value is prefixed with a plus sign, so 15 becomes "+15".
        /// </summary>
        public void SetAttrView(AttrID atr, int value)
        {
            if (m_obj == null)
            {
                return;
            }

            m_obj.Visible(true);
            
            var icon = DataLayer.Instance.attrExchangeData.GetAttrTableIcon((int) atr).icon;
            m_parent.SetSprite(attrIcon,"icon_attr_atlas",icon);
            attrName.text = DataLayer.Instance.attrExchangeData.GetAttrName(atr);
            attrValue.text = string.Format("+{0}", value);
        }

        public void Hide()
        {
            if (m_obj == null)
            {
                return;
            }
            
            m_obj.Visible(false);
        }
    }
}
