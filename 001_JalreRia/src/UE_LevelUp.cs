/*
 * Gives access to the widgets of a level-up panel through cached lookups under safetyarea/center,
 * and wires its close button during creation. Two old/new text pairs sit side by side, one under
 * info/level and one under info/fight, told apart only by the _1 suffix. OnCreate runs the
 * UGUIBase setup first, then attaches On_ClickBtn_closeBtn.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{   
    public class UE_LevelUp : UGUIBase
    {
        private  UEGUI.UEContainer _cont_center;
        public UEGUI.UEContainer cont_center
        {
            get
            {
                // Searches relative to m_uiTrans only when the field is still null; a miss stays
                // null and is searched again on the next read. Every getter in this class follows
                // this pattern.
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<global::UEGUI.UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        private  UEGUI.UETMPButton _btn_closeBtn;
        public UEGUI.UETMPButton btn_closeBtn
        {
            get
            {
                if (_btn_closeBtn == null)
                {
                    _btn_closeBtn = m_uiTrans.FindUEComponent<global::UEGUI.UETMPButton>("safetyarea/center/closeBtn");
                }
                return _btn_closeBtn;
            }
        }
        private  UEGUI.UEImage _img_txt_level;
        public UEGUI.UEImage img_txt_level
        {
            get
            {
                if (_img_txt_level == null)
                {
                    _img_txt_level = m_uiTrans.FindUEComponent<global::UEGUI.UEImage>("safetyarea/center/info/txt_level");
                }
                return _img_txt_level;
            }
        }
        private  UEGUI.UETMPText _txt_old;
        public UEGUI.UETMPText txt_old
        {
            get
            {
                if (_txt_old == null)
                {
                    _txt_old = m_uiTrans.FindUEComponent<global::UEGUI.UETMPText>("safetyarea/center/info/level/old");
                }
                return _txt_old;
            }
        }
        private  UEGUI.UETMPText _txt_new;
        public UEGUI.UETMPText txt_new
        {
            get
            {
                if (_txt_new == null)
                {
                    _txt_new = m_uiTrans.FindUEComponent<global::UEGUI.UETMPText>("safetyarea/center/info/level/new");
                }
                return _txt_new;
            }
        }
        /// <summary>
        /// Despite the shared old name, this resolves info/fight/old, not info/level/old; txt_new_1
        /// is its fight-side partner.
        /// </summary>
        private  UEGUI.UETMPText _txt_old_1;
        public UEGUI.UETMPText txt_old_1
        {
            get
            {
                if (_txt_old_1 == null)
                {
                    _txt_old_1 = m_uiTrans.FindUEComponent<global::UEGUI.UETMPText>("safetyarea/center/info/fight/old");
                }
                return _txt_old_1;
            }
        }
        private  UEGUI.UETMPText _txt_new_1;
        public UEGUI.UETMPText txt_new_1
        {
            get
            {
                if (_txt_new_1 == null)
                {
                    _txt_new_1 = m_uiTrans.FindUEComponent<global::UEGUI.UETMPText>("safetyarea/center/info/fight/new");
                }
                return _txt_new_1;
            }
        }
        /// <summary>
        /// The base call runs before the close button is touched and its return value is discarded,
        /// so creation reports true whatever the base returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_closeBtn.AddClickAction(On_ClickBtn_closeBtn);
            
            return true;
        }

        /// <summary>
        /// Empty here; override it to act on the close button click registered in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_closeBtn(GameObject btnGo)
        {
        }
        
    }
    
}
