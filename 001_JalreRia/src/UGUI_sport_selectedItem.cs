/*
 * Shows one hero slot in the selection grid. InitView places the slot by index, resets its colour
 * and markers, and picks the face shown from template_id, free status and ownership. Forbidden,
 * UnForbidden, Locked and UnLocked change the flags that a click reports back. Only the Forbidden,
 * UnForbidden and Locked methods also change the mask and markers.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UGUI_sport_selectedItem : UE_sport_selectedItem_base
    {
        /// <summary>
        /// Holds nine x positions in three groups of three. The slot index wraps modulo 9, so i=10
        /// uses posXArr[1], which is 193.
        /// </summary>
        private int[] posXArr = new int[] { 73,193, 313, 475,595, 715, 881, 1001, 1121 };
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        private Action<GameModel.TSportHeroData,bool, bool> curCallback;
        public GameModel.TSportHeroData m_data;

        private bool isForbid = false;
        private bool isLocked = false;
        public void InitView(GameModel.TSportHeroData itemData, int i, UGUIBase view, Action<GameModel.TSportHeroData, bool, bool> callback)
        {
            cont_node.GetComponent<RectTransform>().localPosition = new Vector3(posXArr[i%9], 0, 0);

            // Resets the tile to its default blue on each InitView, because Locked replaces this
            // colour.
            img_jiaose_di.GetComponent<Image>().color = new Color(49.0f/255, 91.0f / 255, 130.0f / 255);
           
            m_data = itemData;
            curCallback = callback;
            isForbid = itemData.isForbid;
            isLocked = itemData.isLocked;
            img_xuan1p.Visible(false);
            img_xuan2p.Visible(false);
            // A negative id shows the empty marker and 0 shows the random marker. A positive id
            // shows the avatar button with its icon. The click handler is attached to that button,
            // so it is only reachable for positive ids.
            if (itemData.template_id < 0)
            {
                img_wu.Visible(true);
                btn_wj_sunwukong_1_size75.Visible(false);
                img_random.Visible(false);
            }
            else if (itemData.template_id == 0)
            {
                img_wu.Visible(false);
                btn_wj_sunwukong_1_size75.Visible(false);
                img_random.Visible(true);
            }
            else
            {
                img_wu.Visible(false);
                btn_wj_sunwukong_1_size75.Visible(true);
                img_random.Visible(false);
                view.SetSprite(btn_wj_sunwukong_1_size75.GetComponent<Image>(), "characteravatar_atlas", itemData.spr_icon);
            }
            // A free hero shows the label with no mask. Otherwise the mask shows only when the
            // hero is not owned.
            if (itemData.isFree)
            {
                img_shuoming.Visible(true);
                img_mask.Visible(false);
            }
            else
            {
                img_shuoming.Visible(false);
                if (!itemData.isOwn)
                {
                    img_mask.Visible(true);
                }
                else
                {
                    img_mask.Visible(false);
                }
            }
            img_xuan1p.Visible(false);
            img_xuan2p.Visible(false);
            img_xuanzhong1p.Visible(false);
            img_xuanzhong2p.Visible(false);
        }
        /// <summary>
        /// The flag set here is what the click callback reports as forbidden.
        /// </summary>
        public  void Forbidden()
        {
            isForbid = true;
            img_mask.Visible(true);
        }
        public void selectedItem(bool bP1, bool bSelected)
        {
            if (bP1)
            {
                img_xuan1p.Visible(bSelected);
            }
            else
            {
                img_xuan2p.Visible(bSelected);
            }

        }
        public void UnForbidden()
        {
            isForbid = false;
            img_mask.Visible(false);
        }
        /// <summary>
        /// Shows the 1p or 2p chosen marker, recolours the tile and hides the mask. isForbid is
        /// left as it is.
        /// </summary>
        public void Locked(bool bP1 = true)
        {
            isLocked = true;
            img_xuanzhong1p.Visible(bP1);
            img_xuanzhong2p.Visible(!bP1);
            img_jiaose_di.GetComponent<Image>().color = new Color(0, 102.0f/255, 1);
            img_mask.Visible(false);
        }
        /// <summary>
        /// Clears only the flag. The marker and colour set by Locked stay until the next InitView.
        /// </summary>
        public void UnLocked()
        {
            isLocked = false;
        }
        public void HideFreeSpr()
        {
            if (img_shuoming.gameObject.activeSelf)
            {
                img_shuoming.Visible(false);
            }
        }

        public void HideMash()
        {
            if (img_mask.gameObject.activeSelf)
            {
                img_mask.Visible(false);
            }
        }
        public override void On_ClickBtn_wj_sunwukong_1_size75(GameObject btnGo)
        {
            base.On_ClickBtn_wj_sunwukong_1_size75(btnGo);
            if (curCallback != null)
            {
                // The flags are passed as they stand at click time, so they include later
                // Forbidden or Locked calls.
                curCallback(m_data, isForbid, isLocked);
            }
        }

    }
}
