/*
 * Drives the equipment overview screen. On showing, it tells the chat bar which screen is up,
 * hides the forge red dot, fills in the fight score, the per-slot equipment views with a progress
 * bar, and the master enhancement level with its attribute rows, then refreshes the six slot
 * red-point nodes. All display data is read from the player's master model, and if that model has
 * no equipment entries yet, the overridden Show asks the controller for the full equipment list.
 * Button handlers only broadcast show or hide requests by form name. The parameterless Show
 * redraws the same content without calling the base Show or sending that request.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using GameData;
using GameModel;
using Global;

namespace JalreRia
{
    public class UGUI_EquipView : UE_ugui_equipmain
    {
        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            Messenger.Broadcast<object[]>(DgMsgID.SetUIChatBarShow, new object[] { UIShowType.Equip });

            img_forgehongdian.Visible(false, true);
            ShowFight();
            ShowEquipMain();
            ShowIntenInfo();

            RefreshRedPoint();
            // This check runs after the views are drawn, so when the dictionary is empty the first
            // draw fills no slots and only the request for all equipment goes out.
            if(ModelLayer.Instance.playerModel.m_MasterModel.m_DicMasterEquips.Count <= 0)
            {
                UGUI_EquipCtrl.Instance.ReqC2SMasterGetAllRequest();
            }
        }

        public override void Hide()
        {
            Messenger.Broadcast(DgMsgID.ClearTipItemsPackageInfo);
            base.Hide();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Messenger.Broadcast<string>(DgMsgID.UIForm_HideReq, "UGUI_EquipCtrl");
        }

        public override void On_ClickBtn_duanzao(GameObject btnGo)
        {
            Messenger.Broadcast<string, object>(DgMsgID.UIForm_ShowReq, "UGUI_EquipForgeCtrl", new object[]{1});
        }

        public override void On_ClickBtn_helpbtn(GameObject btnGo)
        {
            Messenger.Broadcast<string, object>(DgMsgID.UIForm_ShowReq, "UGUI_RegulationCtrl", RuleType.EquipMingyu);
        }

        public void Show()
        {
            Messenger.Broadcast<object[]>(DgMsgID.SetUIChatBarShow, new object[] { UIShowType.Equip });

            img_forgehongdian.Visible(false, true);
            ShowFight();
            ShowEquipMain();
            ShowIntenInfo();

            RefreshRedPoint();
        }

        /// <summary>
        /// Node keys are built as "Equip.OverView.N" for N from 1 to 6, one per slot, and each node
        /// is reset before it is refreshed.
        /// </summary>
        void RefreshRedPoint()
        {
            for (int i = 0; i < 6; ++i)
            {
                RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Equip", "OverView", (i + 1).ToString())).ResetData();
                RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Equip", "OverView", (i + 1).ToString())).Refresh();
            }

        }
        /// <summary>
        /// Slot views are indexed by equipment key minus one, so key 1 maps to index 0.
        /// </summary>
        private UGUI_EquipMainItem[] m_equips = new UGUI_EquipMainItem[6];

        void ShowFight()
        {
            double fight = ModelLayer.Instance.playerModel.m_MasterModel.GetAttrbuteValue(AttrID.ATTRID_PLAYER_FIGHTSCORE);
            txt_zhanlizhi_h48.text = fight.ToString();
        }

        void ShowEquipMain()
        {
            int num = 0;
            var equip = ModelLayer.Instance.playerModel.m_MasterModel.m_DicMasterEquips.GetEnumerator();
            while(equip.MoveNext())
            {
                int id = equip.Current.Key;
                if(id - 1 < m_equips.Length)
                {
                    m_equips[id - 1].SetView(equip.Current.Value);

                    // Integer division by ten turns the enhancement level into a tier: qhLevel 35
                    // gives 3, which counts when MasterEquipLevel is 2.
                    if(equip.Current.Value.qhLevel / 10 > ModelLayer.Instance.playerModel.m_MasterModel.MasterEquipLevel)
                    {
                        num++;
                    }
                }
            }
            equip.Dispose();

            // The bar shows the counted slots as a fraction of six, so 3 counted slots give 0.5.
            slider_jindutiao.value = num / 6f;

        }

        private UGUI_EquipAttr[] m_masterAttrs = new UGUI_EquipAttr[3];
        private UGUI_EquipAttr[] m_equipAttrs = new UGUI_EquipAttr[3];

        void ShowIntenInfo()
        {
            int level = ModelLayer.Instance.playerModel.m_MasterModel.MasterEquipLevel;
            txt_dengji_h60.text = level.ToString();
            Dictionary<AttrID, int> tmpDic = new Dictionary<AttrID, int>();
            // At level 0 no table row is read, and three fixed attributes are shown with value
            // zero.
            if(level == 0)
            {
                tmpDic.Add(AttrID.ATTRID_MASTER_SMASHDEFENCE, 0);
                tmpDic.Add(AttrID.ATTRID_MASTER_SMASH, 0);
                tmpDic.Add(AttrID.ATTRID_MASTER_HEALTH, 0);
            }
            else
            {
                // The base-attribute string is split on '|' into entries of the form
                // "attrId;value". Entries that don't split into exactly two parts are skipped, and
                // a repeated attribute id makes Dictionary.Add throw.
                string[] attrs = tablemgr.Instance.g_oTblEquipMaster.Get(level).m_strBaseAttr.Split('|');
                foreach (var str in attrs)
                {
                    string[] ss = str.Split(';');
                    if (ss.Length == 2)
                    {
                        AttrID id = (AttrID)(int.Parse(ss[0]));
                        int val = int.Parse(ss[1]);
                        tmpDic.Add(id, val);
                    }
                }
            }
            
            // Only the first three entries reach a row; index keeps counting past the end, so any
            // further entries are dropped.
            int index = 0;
            var dic = tmpDic.GetEnumerator();
            while(dic.MoveNext())
            {
                if(index < m_masterAttrs.Length)
                {
                    m_masterAttrs[index].SetAttrView(dic.Current.Key, dic.Current.Value);
                }
                index++;
            }
            dic.Dispose();

            var dic1 = ModelLayer.Instance.playerModel.m_MasterModel.m_DicEquipAttr.GetEnumerator();
            index = 0;
            while (dic1.MoveNext())
            {
                // Fight score is left out here because ShowFight displays it, and only the other
                // attributes advance index, so the rows hold the first three non-fight-score
                // entries.
                if (dic1.Current.Key != (int)AttrID.ATTRID_PLAYER_FIGHTSCORE)
                {
                    if (index < m_equipAttrs.Length)
                    {
                        m_equipAttrs[index].SetAttrView((AttrID)(dic1.Current.Key), dic1.Current.Value);
                    }
                    index++;
                }
            }
            dic1.Dispose();

        }
    }
}
