/*
 * Fills the hero-collection section of a player-info view from a MasterInfo record. InitView hides
 * the section unless collection_info exists with at least one buddy. Otherwise it shows the
 * collection fight value, draws up to six pooled hero icons and writes a collected/total count.
 * SeDefaultShow shows a zeroed placeholder with the unlock text instead. InitView stores the
 * record in curInfo, which both click handlers read, so it must run before any click.
 */
using System.Collections.Generic;
using GameModel;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using GameData;
using Global;
using protocol;

namespace JalreRia
{

    public class UGUI_info_heroListInfo : UE_heroListInfo, ModelInfo_base
    {
		public void SetObject(GameObject objUI)
		{
			Create(objUI);
		}

		public GameObject GetObject()
		{
			return m_objUI;
		}

        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public void SetSiblingIndex(int index)
        {
            this.m_objUI.transform.SetSiblingIndex(index);
        }

        /// <summary>
        /// Shows at most one arrow: up for dataChangeType_up, down for dataChangeType_down, and
        /// neither for any other value, including the default.
        /// </summary>
        public void SetFightCompare(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            if (changeType == dataChangeType.dataChangeType_up)
            {
                this.img_up.gameObject.SetActive(true);
                this.img_down.gameObject.SetActive(false);
            }
            else if (changeType == dataChangeType.dataChangeType_down)
            {
                this.img_up.gameObject.SetActive(false);
                this.img_down.gameObject.SetActive(true);
            }
            else
            {
                this.img_up.gameObject.SetActive(false);
                this.img_down.gameObject.SetActive(false);
            }
        }

        public void SeDefaultShow(dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            this.m_objUI.SetActive(true);
            SetFightCompare(changeType);
            txt_zhanlizhi_h38_t2.text = "0";
            // The total is the size of the PVE hero-state list held by the model layer, not a
            // value from any MasterInfo, so the placeholder reads as "0/N".
            List<HeroPosState> list = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.MATRIX_TYPE_PVE, true, true);
            txt_shuliang_h34_t2.text = string.Format("{0}/{1}", 0, list.Count);
            cont_heroScrollView.itemCount = 0;
            txt_unlock.gameObject.SetActive (true);
        }
        
		public float GetSizeY()
		{
			return this.m_objUI.GetComponent<RectTransform>().GetUISize().y;
		}


        List<UEItemIcon> itemList = new List<UEItemIcon>();
        MasterInfo curInfo;
        public bool InitView(MasterInfo info, bool showSetting, UGUIBase view, dataChangeType changeType = dataChangeType.dataChangeType_none)
        {
            
            curInfo = info;

            // Same open rule as getHeroListOpen in the compare panel: no collection_info, or a
            // buddy list with zero entries, hides the section.
            bool isOpen = true;
            SetFightCompare(changeType);
            // 没有收录数据 责不显示
            if (info.collection_info != null)
            {
                if (info.collection_info.buddies.Count == 0)
                {
                    isOpen = false;
                }
            }
            else
                isOpen = false;

            if (isOpen == false)
            {
                // Returning false lets the caller know the section is hidden and was not filled.
                this.m_objUI.SetActive(false);
                return isOpen;
            }
            this.m_objUI.SetActive(true);

            txt_unlock.gameObject.SetActive(false);
            txt_zhanlizhi_h38_t2.text = info.collection_info.fight.ToString();

            // 创建英雄列表
            itemList.Clear();
            // The count is reset before icons are taken from the pool and parented directly under
            // the content transform.
            cont_heroScrollView.itemCount = 0;
            RectTransform itemParent = cont_heroScrollView.scrollRect.content;

            for (int i = 0; i < info.collection_info.buddies.Count; i++)
            {
                // Only indices 0 to 5 make icons. With 9 buddies, 6 icons are shown, but the count
                // text below still uses all 9.
                if (i > 5)
                {
                    continue;
                }

                // Each pooled icon is placed under the scroll content at 70% scale, and its click
                // goes to heroIconEvent.
                UEHeroIcon tmp = UEHeroIcon.GetHeroItemInPool(itemParent.transform, new Vector3(0.7f, 0.7f, 0.7f));
                tmp.OnClickAction = heroIconEvent;

                tmp.Show(info.collection_info.buddies[i].id);
                tmp.ShowStar(0);
            }
            
            
            List<HeroPosState> list = ModelLayer.Instance.heroModel.GetAllHeroStateList(MatrixType.MATRIX_TYPE_PVE, true, true);
            // The numerator is the full buddy count of the viewed player and the denominator is
            // the model layer's PVE list, e.g. 9 buddies against 20 states gives "9/20".
            txt_shuliang_h34_t2.text = string.Format("{0}/{1}", info.collection_info.buddies.Count, list.Count);

            return isOpen;
        }
        
        public void heroIconEvent(BuddyJH data)
        {
            // Uses curInfo.user_id, which only InitView sets, to request icon detail for the
            // clicked template id of the viewed player.
            UIManager.Instance().GetLayer().GetUICtrl<UGUI_Common_ItemDetailCtrl>().RequestPlayerIconData(2, (ulong)data.templateid,curInfo.user_id);

        }

        public override void On_ClickBtn_chakan(GameObject btnGo)
        {
            base.On_ClickBtn_chakan(btnGo);
            // Opens the buddy-collection detail for the player whose data InitView last received.
            UGUI_playerInfo_Detail_modelAttrCtrl.Instance.RequestPlayerInfoData(curInfo.user_id, PlayerInfo_DetailType.BUDDY_COLLECTION);
        }
    }
}
