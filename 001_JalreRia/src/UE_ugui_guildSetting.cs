/*
 * Resolves the components of a settings panel and wires its controls. These are two buttons under
 * huoqutujing, three toggles in the leixing01 to leixing03 rows of shengyin, one toggle in the
 * leixing01 row of kangjuchi, and the title and description texts beside them. Each property finds
 * its component under m_uiTrans by a fixed path on first read and caches it. OnCreate hooks both
 * buttons to click handlers and all four toggles to bool handlers. Every handler is an empty
 * virtual method, so reading or applying any setting is left to a subclass that overrides them.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UE_ugui_guildSetting : UGUIBase
    {
        #region component

        /// <summary>
        /// Thirteen backing fields. The numeric suffixes only keep apart components whose hierarchy
        /// nodes share a name, such as the four toggles all named guanbi.
        /// </summary>
        private UETMPText _txt_title_s34_t1;
        private UETMPButton _btn_BTN_tuichu;
        private UETMPButton _btn_BTN_jixv;
        private UEToggle _tog_guanbi;        
        private UETMPText _txt_title01_h30_t5;
        private UEToggle _tog_guanbi_1;        
        private UETMPText _txt_title01_h30_t5_1;
        private UEToggle _tog_guanbi_2;        
        private UETMPText _txt_title01_h30_t5_2;
        private UETMPText _txt_title_s34_t5;
        private UEToggle _tog_guanbi_3;        
        private UETMPText _txt_title_s34_t5_1;
        private UETMPText _txt_shuoming_h34_t5;
        /// <summary>
         /// 公会设置
         /// </summary>
        public UETMPText txt_title_s34_t1
        {
            get
            {
                if (_txt_title_s34_t1 == null)
                {
                    _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }
        public UETMPButton btn_BTN_tuichu
        {
            get
            {
                if (_btn_BTN_tuichu == null)
                {
                    _btn_BTN_tuichu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/huoqutujing/BTN_tuichu");
                }
                return _btn_BTN_tuichu;
            }
        }
        public UETMPButton btn_BTN_jixv
        {
            get
            {
                if (_btn_BTN_jixv == null)
                {
                    _btn_BTN_jixv = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/huoqutujing/BTN_jixv");
                }
                return _btn_BTN_jixv;
            }
        }/// <summary>
         /// 开关
         /// </summary>
        public UEToggle tog_guanbi
        {
            get
            {
                if (_tog_guanbi == null)
                {
                    // The leaf name guanbi repeats in every row, so only the parent row
                    // (leixing01, 02 or 03) and section (shengyin or kangjuchi) tell these four
                    // toggles apart. A path edited to point at the wrong row would bind a
                    // different toggle without any error.
                    _tog_guanbi = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/huoqutujing/shengyin/leixing01/guanbi");
                }
                return _tog_guanbi;
            }
        }/// <summary>
         /// 开关类型描述
         /// </summary>
        public UETMPText txt_title01_h30_t5
        {
            get
            {
                if (_txt_title01_h30_t5 == null)
                {
                    // Each row's description text is also named title01_h30_t5 and is told apart
                    // only by its parent row, matching the toggle in the same row.
                    _txt_title01_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/huoqutujing/shengyin/leixing01/title01_h30_t5");
                }
                return _txt_title01_h30_t5;
            }
        }/// <summary>
         /// 开关
         /// </summary>
        public UEToggle tog_guanbi_1
        {
            get
            {
                if (_tog_guanbi_1 == null)
                {
                    _tog_guanbi_1 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/huoqutujing/shengyin/leixing02/guanbi");
                }
                return _tog_guanbi_1;
            }
        }/// <summary>
         /// 开关类型描述
         /// </summary>
        public UETMPText txt_title01_h30_t5_1
        {
            get
            {
                if (_txt_title01_h30_t5_1 == null)
                {
                    _txt_title01_h30_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/huoqutujing/shengyin/leixing02/title01_h30_t5");
                }
                return _txt_title01_h30_t5_1;
            }
        }/// <summary>
         /// 开关
         /// </summary>
        public UEToggle tog_guanbi_2
        {
            get
            {
                if (_tog_guanbi_2 == null)
                {
                    _tog_guanbi_2 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/huoqutujing/shengyin/leixing03/guanbi");
                }
                return _tog_guanbi_2;
            }
        }/// <summary>
         /// 开关类型描述
         /// </summary>
        public UETMPText txt_title01_h30_t5_2
        {
            get
            {
                if (_txt_title01_h30_t5_2 == null)
                {
                    _txt_title01_h30_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/huoqutujing/shengyin/leixing03/title01_h30_t5");
                }
                return _txt_title01_h30_t5_2;
            }
        }/// <summary>
         /// 是否允许普通成员邀请玩家加入工会
         /// </summary>
        public UETMPText txt_title_s34_t5
        {
            get
            {
                if (_txt_title_s34_t5 == null)
                {
                    // This section title sits directly under shengyin, outside the three rows.
                    _txt_title_s34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/huoqutujing/shengyin/title_s34_t5");
                }
                return _txt_title_s34_t5;
            }
        }/// <summary>
         /// 开关
         /// </summary>
        public UEToggle tog_guanbi_3
        {
            get
            {
                if (_tog_guanbi_3 == null)
                {
                    // tog_guanbi_3 has the same row and leaf names as tog_guanbi; only the
                    // kangjuchi section segment differs.
                    _tog_guanbi_3 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/huoqutujing/kangjuchi/leixing01/guanbi");
                }
                return _tog_guanbi_3;
            }
        }/// <summary>
         /// 是否需要验证后加入
         /// </summary>
        public UETMPText txt_title_s34_t5_1
        {
            get
            {
                if (_txt_title_s34_t5_1 == null)
                {
                    // Shares its leaf name with txt_title_s34_t5 and differs only by the kangjuchi
                    // section, the same way tog_guanbi_3 differs from tog_guanbi.
                    _txt_title_s34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/huoqutujing/kangjuchi/title_s34_t5");
                }
                return _txt_title_s34_t5_1;
            }
        }/// <summary>
         /// 提示说明
         /// </summary>
        public UETMPText txt_shuoming_h34_t5
        {
            get
            {
                if (_txt_shuoming_h34_t5 == null)
                {
                    // The description text is a direct child of center, outside huoqutujing.
                    _txt_shuoming_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuoming_h34_t5");
                }
                return _txt_shuoming_h34_t5;
            }
        }
        #endregion

        #region built-in

        protected override bool OnCreate()
        {
        	base.OnCreate();

            //UI事件绑定 点击按钮监听
            this.btn_BTN_tuichu.AddClickAction(On_ClickBtn_BTN_tuichu);
            this.btn_BTN_jixv.AddClickAction(On_ClickBtn_BTN_jixv);
            // Toggle handlers receive the toggle's new bool state. Each toggle is bound to the
            // handler with the same suffix, so paths and handlers must be kept in step when rows
            // are added or reordered.
            this.tog_guanbi.AddToggleAction(On_tog_guanbi);
            this.tog_guanbi_1.AddToggleAction(On_tog_guanbi_1);
            this.tog_guanbi_2.AddToggleAction(On_tog_guanbi_2);
            this.tog_guanbi_3.AddToggleAction(On_tog_guanbi_3);
        	return true;
        }
        #endregion
        
        #region Main

        /// <summary>
        /// Empty in the base. These method groups were bound with virtual dispatch in OnCreate, so
        /// overriding one in a subclass is enough to give that control behaviour.
        /// </summary>
        public virtual void On_ClickBtn_BTN_tuichu(GameObject btnGo){}
        public virtual void On_ClickBtn_BTN_jixv(GameObject btnGo){}
        public virtual void On_tog_guanbi(bool value){}
        public virtual void On_tog_guanbi_1(bool value){}
        public virtual void On_tog_guanbi_2(bool value){}
        public virtual void On_tog_guanbi_3(bool value){}
	 
	    #endregion
	 
	 
	 
    }

}
