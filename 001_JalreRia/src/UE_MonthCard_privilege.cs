/*
 * Gives the MonthCard privilege screen lazy access to a banner with a title image and three texts,
 * a vertical scroll view and a back button. Each property finds its widget under m_uiTrans on its
 * first read and keeps it in a private field. OnCreate runs the base setup and then hooks only the
 * back button to an empty virtual handler. The text fields mirror the main screen's fields but
 * live under banner instead of tequan.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_MonthCard_privilege : UGUIBase
    {
        #region 组件变量定义
        // 请不要手动修改这块区域的代码~_~!!!
        #region Autogeneration
        private UEGUI.UEImage _img_title_txt_tequan;
        private UEGUI.UETMPText _txt_tequanshuoming_h28_t1;
        private UEGUI.UETMPText _txt_yikaitong_h28_t1;
        private UEGUI.UETMPText _txt_weikaitong_h28_t1;
        /// <summary>
        /// This is a vertical scroll view, unlike the horizontal ones on the main and dialog
        /// screens.
        /// </summary>
        private UEGUI.UEScrollView_Vertical _cont_jiangli_zhanshiScrollView;
        private UEGUI.UETMPButton _btn_back;
    
        public  UEGUI.UEImage img_title_txt_tequan
        {
            get
            {
                if(_img_title_txt_tequan == null)
                {
                    _img_title_txt_tequan = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/banner/title/title_txt_tequan");
                }
                return _img_title_txt_tequan;
            }
        }

        public  UEGUI.UETMPText txt_tequanshuoming_h28_t1
        {
            get
            {
                // While FindUEComponent returns null, each read searches again; after the first
                // hit the cached field is returned directly.
                if(_txt_tequanshuoming_h28_t1 == null)
                {
                    _txt_tequanshuoming_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/banner/tequanshuoming_h28_t1");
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
                    // The yikaitong and weikaitong texts sit under the same tequan_biaoqiandi
                    // node, nested inside the title image.
                    _txt_yikaitong_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/banner/title/title_txt_tequan/zhuangtaibiaoqian/tequan_biaoqiandi/yikaitong_h28_t1");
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
                    _txt_weikaitong_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/banner/title/title_txt_tequan/zhuangtaibiaoqian/tequan_biaoqiandi/weikaitong_h28_t1");
                }
                return _txt_weikaitong_h28_t1;
            }
        }

        public  UEGUI.UEScrollView_Vertical cont_jiangli_zhanshiScrollView
        {
            get
            {
                if(_cont_jiangli_zhanshiScrollView == null)
                {
                    _cont_jiangli_zhanshiScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_Vertical>("safetyarea/center/jiangli_zhanshi.ScrollView");
                }
                return _cont_jiangli_zhanshiScrollView;
            }
        }

        public  UEGUI.UETMPButton btn_back
        {
            get
            {
                if(_btn_back == null)
                {
                    // This is the only widget resolved under topleft; every other path in this
                    // class runs through center.
                    _btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// 初始化引用类型成员变量，然后注册事件
        /// </summary>
        protected override bool OnCreate()
        {
            // The base setup runs first so that m_uiTrans, which this class never sets, is in
            // place before btn_back is looked up.
            base.OnCreate();
            // Reading btn_back here resolves it during creation; the other properties stay
            // unresolved until first read.
            btn_back.AddClickAction(On_ClickBtn_back);
            return true;
        }
        /// <summary>
        /// The handler is empty, so the back button has no effect unless a subclass overrides this
        /// method.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }
    }
}
