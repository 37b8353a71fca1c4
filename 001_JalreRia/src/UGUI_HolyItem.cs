/*
 * Binds one halidom table row to an entry in the gem main view and shows it as locked or unlocked,
 * depending on whether the player's master model has info for that item ID. The constructor wires
 * the widgets through Create and finds the red-point child. SetView stores the row, registers a
 * red-point node and fills the labels. The click handler and UpdateStatus read m_halidom, so
 * SetView must run before either is used.
 */
using UnityEngine;
using GameData;
using GameModel;
using DG.Tweening;
using protocol;
using Tableload;
using System;

namespace JalreRia
{
    public class UGUI_HolyItem : UE_Holyitem
    {
        private GameObject m_holyObj;
        /// <summary>
        /// 装备父窗口
        /// </summary>
        private UGUI_gemMainView m_parent;
        private StrucCTblMasterHalidom m_halidom;

        private GameObject _redPoint = null;
        private RedPointNode _redPointNode = null;


        /// <summary>
        /// Locked entries, which have no halidom info in the master model, ignore clicks; otherwise
        /// the parent view shows details for this item ID.
        /// </summary>
        public override void On_ClickBtn_item_button(GameObject btnGo)
        {
            var info = GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetHalidomInfo(m_halidom.m_nItemID);
            if (info == null) return;
            m_parent.ShowHolidomInfo(m_halidom.m_nItemID);
        }

        public UGUI_HolyItem(GameObject go, UGUI_gemMainView parent)
        {
            this.Create(go);
            // The red-point object is looked up once here and is handed to the red-point manager
            // in SetView.
            _redPoint = go.FindChildGO("hongdian");
            m_holyObj = go;
            m_parent = parent;
        }

        public void SetView(StrucCTblMasterHalidom halidom)
        {
            if (halidom == null)
                return;
            m_halidom = halidom;
            
            // Each SetView call inserts a red-point node under the Gem node type, keyed by the
            // item ID as a string; the condition receives the item ID and the constant 26 as
            // written.
            _redPointNode = RedPointManager.Instance().InsertRedPoint(NodeType.Gem.ToString(), halidom.m_nItemID.ToString(),_redPoint,new GemHolyCondition(halidom.m_nItemID,26));
            
            var info = GameModel.ModelLayer.Instance.playerModel.m_MasterModel.GetHalidomInfo(halidom.m_nItemID);
            // No info means locked: both name containers are hidden, the hint text is the unlock
            // reason looked up for m_nUnlockSystemID, and the name goes to the lock label.
            if (info == null)
            {
                cont_fenlei_name.Visible(false);
                cont_fenlei_name_highlight.Visible(false);
                txt_tishi_h28_t3.Visible(true);
                txt_tishi_h28_t3.text =
                    GameData.DataLayer.Instance.languageData
                        .GetLanguageText(GameData.DataLayer.Instance.systemOpenData
                            .getReason((GameData.ENSystemID) (halidom.m_nUnlockSystemID)));
                txt_lock_name.text = GameData.DataLayer.Instance.languageData.GetLanguageText(halidom.m_strName);
            }
            else
            {
                cont_fenlei_name.Visible(true);
                cont_fenlei_name_highlight.Visible(true);
                txt_tishi_h28_t3.Visible(false);
                txt_normal_name.text = GameData.DataLayer.Instance.languageData.GetLanguageText(halidom.m_strName);
                txt_hight_name.text = GameData.DataLayer.Instance.languageData.GetLanguageText(halidom.m_strName);
                // The normal and highlighted labels show the same star level, so star 3 becomes
                // "Lv.3" in both.
                txt_normal_dengji_h28_t3.text = String.Format("Lv.{0}", info.star);
                txt_high_dengji_h28_t3.text = String.Format("Lv.{0}", info.star);
            }
        }

        public void UpdateRedPoint()
        {
            // Before SetView has run there is no node, so a refresh does nothing.
            if (_redPointNode == null)
                return;
            _redPointNode.Refresh();
        }

        public void UpdateStatus(int halidomid)
        {
            // Passing the selected ID to each entry moves the highlight to the entry whose item ID
            // matches.
            cont_fenlei_name_highlight.Visible(halidomid == m_halidom.m_nItemID);
        }
    }
}
