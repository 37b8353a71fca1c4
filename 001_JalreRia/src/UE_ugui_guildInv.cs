/*
 * Declares the component layer of a panel built on UGUIBase. Each property finds one child
 * component under m_uiTrans by a fixed hierarchy path the first time it is read, then keeps it in
 * a private field. OnCreate wires the two buttons to empty virtual handlers, so a subclass
 * supplies the behaviour. The scroll view, its Content container and the wu container with its
 * text are only exposed here, for that subclass to fill or show.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public class UE_ugui_guildInv : UGUIBase
    {
        #region component

        /// <summary>
        /// Backing fields stay null until the matching property is first read. A lookup that finds
        /// nothing leaves the field null, so the next read searches again.
        /// </summary>
        private UETMPText _txt_title_s34_t1;
        private UETMPButton _btn_BTN_yaoqing;
        private UEScrollView _scv_listScrollView;
        private UEContainer _cont_Content;
        private UEContainer _cont_wu;
        private UETMPText _txt_shuoming_h34_t5;
        private UETMPButton _btn_guanbi;
        /// <summary>
        /// 邀请记录
        /// </summary>
        public UETMPText txt_title_s34_t1
        {
            get
            {
                if (_txt_title_s34_t1 == null)
                {
                    // The path is relative to m_uiTrans and must match the prefab hierarchy node
                    // for node. Renaming or moving any node on it makes this lookup miss.
                    _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }
        public UETMPButton btn_BTN_yaoqing
        {
            get
            {
                if (_btn_BTN_yaoqing == null)
                {
                    _btn_BTN_yaoqing = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_yaoqing");
                }
                return _btn_BTN_yaoqing;
            }
        }/// <summary>
         /// 在线好友的评分榜单
         /// </summary>
        public UEScrollView scv_listScrollView
        {
            get
            {
                if (_scv_listScrollView == null)
                {
                    _scv_listScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/listScrollView");
                }
                return _scv_listScrollView;
            }
        }/// <summary>
         /// L_nr
         /// </summary>
        public UEContainer cont_Content
        {
            get
            {
                if (_cont_Content == null)
                {
                    // Resolved by its own full path rather than through scv_listScrollView, so
                    // reading it does not force the scroll view lookup.
                    _cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/listScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }/// <summary>
         /// 暂无数据
         /// </summary>
        public UEContainer cont_wu
        {
            get
            {
                if (_cont_wu == null)
                {
                    _cont_wu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/wu");
                }
                return _cont_wu;
            }
        }/// <summary>
         /// 空情况
         /// </summary>
        public UETMPText txt_shuoming_h34_t5
        {
            get
            {
                if (_txt_shuoming_h34_t5 == null)
                {
                    _txt_shuoming_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wu/shuoming_h34_t5");
                }
                return _txt_shuoming_h34_t5;
            }
        }
        public UETMPButton btn_guanbi
        {
            get
            {
                if (_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }
        #endregion

        #region built-in

        protected override bool OnCreate()
        {
        	base.OnCreate();

            //UI事件绑定 点击按钮监听
            this.btn_BTN_yaoqing.AddClickAction(On_ClickBtn_BTN_yaoqing);
            this.btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
        	return true;
        }
        #endregion
        
        #region Main

        /// <summary>
        /// Passing these virtual methods as delegates in OnCreate binds to the most derived
        /// override, so a subclass handles a click just by overriding. The base versions do
        /// nothing.
        /// </summary>
        public virtual void On_ClickBtn_BTN_yaoqing(GameObject btnGo){}
        public virtual void On_ClickBtn_guanbi(GameObject btnGo){}
	 
	    #endregion
	 
	 
	 
    }

}
