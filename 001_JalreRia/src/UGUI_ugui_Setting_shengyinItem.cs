/*
 * Controls one volume row: a slider plus open and close buttons that mute it and bring it back.
 * defaultValue keeps the last non-zero level for the open button to restore, and slider moves and
 * button states are reported to the two handlers given to InitView.
 */
using UnityEngine;
using UnityEngine.Events;
using Global;
using GameData;

namespace JalreRia
{
    public class UGUI_ugui_Setting_shengyinItem : UE_ugui_Setting_shengyinItem_base
    {
        /// <summary>
        /// Level restored by the open button; it stays 0.5 until InitView or a non-zero slider move
        /// sets it.
        /// </summary>
        private float defaultValue = 0.5f;
        
        private UnityAction<float> sliderValueEvent;
        
        private UnityAction<bool> btnEvent;
        
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        
        /// <summary>
        /// Forwards the level first, then derives the on state. A value of 0 reports false and
        /// shows the open buttons; any other value is stored, reports true and shows the close
        /// button. For example, moving to 0.7 and then clicking close leaves 0.7 for the next open.
        /// </summary>
        public override void sliderValueChange(float num)
        {
            if (sliderValueEvent != null)
            {
                sliderValueEvent(num);
            }
            if (num == 0)
            {
                btn_guanbishengyin.gameObject.SetActive(true);
                btn_guanbi_open.gameObject.SetActive(true);
                btn_guanbi_close.gameObject.SetActive(false);
                if (btnEvent != null)
                {
                    btnEvent(false);
                }
            }
            else
            {
                defaultValue = num;
                btn_guanbishengyin.gameObject.SetActive(false);
                btn_guanbi_open.gameObject.SetActive(false);
                btn_guanbi_close.gameObject.SetActive(true);
                if (btnEvent != null)
                {
                    btnEvent(true);
                }
            }
        }
        
        public override void On_ClickBtn_guanbi_open(GameObject btnGo)
        {
            btn_guanbi_open.gameObject.SetActive(false);
            btn_guanbi_close.gameObject.SetActive(true);
            if (btnEvent != null)
            {
                btnEvent(true);
            }
            sli_Slider.value = defaultValue;
        }

        public override void On_ClickBtn_guanbi_close(GameObject btnGo)
        {
            btn_guanbi_open.gameObject.SetActive(true);
            btn_guanbi_close.gameObject.SetActive(false);
            if (btnEvent != null)
            {
                btnEvent(false);
            }
            sli_Slider.value = 0;
        }
        
        /// <summary>
        /// A true open is the muted state: the open button shows and the slider sits at 0, with num
        /// kept for restoring. A false open shows the close button with the slider at num.
        /// </summary>
        public void InitView(gameSettingItem item, bool open, float num, UnityAction<bool> eventItem, UnityAction<float> sliderValue)
        {
            btn_guanbi_open.gameObject.SetActive(open);
            btn_guanbi_close.gameObject.SetActive(!open);
            defaultValue = num;
            sli_Slider.value = open ? 0 : num;
            txt_title_h34.GetComponent<UGUITMPHDLabel>().text = item.titleName;
            sliderValueEvent = sliderValue;
            btnEvent = eventItem;
        }
    }
}
