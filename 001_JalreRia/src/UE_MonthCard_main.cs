/*
 * Gives the MonthCard main screen lazily resolved access to its title image, status texts, one
 * button and a horizontal card scroll view. Each property searches under m_uiTrans on its first
 * read and caches the result in its private field. OnCreate runs the base setup, then attaches the
 * single button's click to an empty virtual handler. Every other widget is looked up only when a
 * caller first reads its property.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_MonthCard_main : UGUIBase
    {
        #region 组件变量定义
        // 请不要手动修改这块区域的代码~_~!!!
        #region Autogeneration
        private UEGUI.UEImage _img_title_txt_tequan;
        /// <summary>
        /// The three text fields are never read or written in this class, so their lookups wait for
        /// an outside caller or a subclass.
        /// </summary>
        private UEGUI.UETMPText _txt_tequanshuoming_h28_t1;
        private UEGUI.UETMPText _txt_yikaitong_h28_t1;
        private UEGUI.UETMPText _txt_weikaitong_h28_t1;
        private UEGUI.UETMPButton _btn_BTN_tequan;
        private UEGUI.UEScrollView_horizontal _cont_monthCardScrollView;
    
        public  UEGUI.UEImage img_title_txt_tequan
        {
            get
            {
                if(_img_title_txt_tequan == null)
                {
                    _img_title_txt_tequan = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/tequan/title/title_txt_tequan");
                }
                return _img_title_txt_tequan;
            }
        }

        public  UEGUI.UETMPText txt_tequanshuoming_h28_t1
        {
            get
            {
                // Like every getter here, this retries the search on each read while the result is
                // null and returns the cached field afterwards.
                if(_txt_tequanshuoming_h28_t1 == null)
                {
                    _txt_tequanshuoming_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tequan/tequanshuoming_h28_t1");
                }
                return _txt_tequanshuoming_h28_t1;
            }
        }

        public  UEGUI.UETMPText txt_yikaitong_h28_t1
        {
            get
            {
                if(_txt_yikaitong_h28_t1 == null)
                {
                    // The yikaitong and weikaitong texts share the same parent node inside the
                    // title image. The privilege screen reaches the same tail through banner
                    // instead of tequan.
                    _txt_yikaitong_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tequan/title/title_txt_tequan/zhuangtaibiaoqian/tequan_biaoqiandi/yikaitong_h28_t1");
                }
                return _txt_yikaitong_h28_t1;
            }
        }

        public  UEGUI.UETMPText txt_weikaitong_h28_t1
        {
            get
            {
                if(_txt_weikaitong_h28_t1 == null)
                {
                    _txt_weikaitong_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/tequan/title/title_txt_tequan/zhuangtaibiaoqian/tequan_biaoqiandi/weikaitong_h28_t1");
                }
                return _txt_weikaitong_h28_t1;
            }
        }

        public  UEGUI.UETMPButton btn_BTN_tequan
        {
            get
            {
                if(_btn_BTN_tequan == null)
                {
                    _btn_BTN_tequan = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/tequan/BTN_tequan");
                }
                return _btn_BTN_tequan;
            }
        }

        public  UEGUI.UEScrollView_horizontal cont_monthCardScrollView
        {
            get
            {
                if(_cont_monthCardScrollView == null)
                {
                    // This is the only path here that runs through monthCardList rather than
                    // tequan. No code in this class fills the scroll view.
                    _cont_monthCardScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_horizontal>("safetyarea/center/monthCardList/monthCardScrollView");
                }
                return _cont_monthCardScrollView;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 初始化引用类型成员变量，然后注册事件
        /// </summary>
        protected override bool OnCreate()
        {
            // The base setup must run before the button getter, because that getter reads
            // m_uiTrans, which this class does not assign.
            base.OnCreate();
            // This is the only click registration on the screen; the texts, title image and scroll
            // view have no handlers.
            btn_BTN_tequan.AddClickAction(On_ClickBtn_BTN_tequan);
            return true;
        }
        /// <summary>
        /// The handler is empty, so the button does nothing until a subclass overrides this method.
        /// </summary>
        public virtual void On_ClickBtn_BTN_tequan(GameObject btnGo)
        {
        }
    }
}
