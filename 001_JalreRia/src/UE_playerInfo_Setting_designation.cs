/*
 * Declares the controls of a panel with a scroll list on the left, a detail column on the right
 * and four action buttons. Every control is found lazily by its child path under m_uiTrans on
 * first read and cached in a private field, so the properties can only be used once that transform
 * is set. OnCreate runs the base setup, reads the four button properties, which triggers their
 * lookups, and wires each click to a matching virtual handler that does nothing here, so the
 * buttons act only through a derived class.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
namespace JalreRia
{
    /// <summary>
    /// 此类为工具生成，如有修改请记录
    /// 实现了生成工具自动生成的代码
    /// 请不要修改此类代码
    /// </summary>
    public class UE_playerInfo_Setting_designation : UGUIBase
    {
        #region UIDefine
        // component scv_daojuScrollView
        private UEScrollView _scv_daojuScrollView;

        // component txt_shuliang_h34_t2
        private UETMPText _txt_shuliang_h34_t2;

        // component txt_shuoming_h30_t2
        private UETMPText _txt_shuoming_h30_t2;

        // component btn_BTN_huoqu
        private UETMPButton _btn_BTN_huoqu;

        // component btn_BTN_jihuo
        private UETMPButton _btn_BTN_jihuo;

        // component con_jihuo_hongdian
        private UEContainer _con_jihuo_hongdian;

        // component btn_BTN_shiyong
        private UETMPButton _btn_BTN_shiyong;

        // component btn_BTN_quxiao
        private UETMPButton _btn_BTN_quxiao;

        // component txt_shixian_h30_t2
        private UETMPText _txt_shixian_h30_t2;

        // component cont_shuxingScrollView
        private UEScrollView_Vertical _cont_shuxingScrollView;

        // component img_626001_size80
        private UEImage _img_626001_size80;

        // component eff_playerInfo_Setting_01
        private Transform _eff_playerInfo_Setting_01;

        /// <summary>
        /// 获取scv_daojuScrollView组件
        /// </summary>
        public UEScrollView scv_daojuScrollView
        {
            get 
            {
                // The null check means a path that matches nothing is searched again on every read
                // instead of caching the failed result.
                if (_scv_daojuScrollView == null)
                {
                    _scv_daojuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/touxiang/daoju.ScrollView");
                }
                return _scv_daojuScrollView;
            }
        }

        /// <summary>
        /// 获取txt_shuliang_h34_t2组件
        /// </summary>
        public UETMPText txt_shuliang_h34_t2
        {
            get 
            {
                if (_txt_shuliang_h34_t2 == null)
                {
                    // The count text is nested under the title node, so moving that title in the
                    // UI hierarchy changes this path.
                    _txt_shuliang_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/touxiang/gongneng_name_h40_t2/shuliang_h34_t2");
                }
                return _txt_shuliang_h34_t2;
            }
        }

        /// <summary>
        /// 获取txt_shuoming_h30_t2组件
        /// </summary>
        public UETMPText txt_shuoming_h30_t2
        {
            get 
            {
                if (_txt_shuoming_h30_t2 == null)
                {
                    // All detail-column controls share the safetyarea/right prefix, so renaming
                    // that node affects every lookup below it.
                    _txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shuoming_h30_t2");
                }
                return _txt_shuoming_h30_t2;
            }
        }

        /// <summary>
        /// 获取btn_BTN_huoqu组件
        /// </summary>
        public UETMPButton btn_BTN_huoqu
        {
            get 
            {
                if (_btn_BTN_huoqu == null)
                {
                    _btn_BTN_huoqu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/BTN_huoqu");
                }
                return _btn_BTN_huoqu;
            }
        }

        /// <summary>
        /// 获取btn_BTN_jihuo组件
        /// </summary>
        public UETMPButton btn_BTN_jihuo
        {
            get 
            {
                if (_btn_BTN_jihuo == null)
                {
                    _btn_BTN_jihuo = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/BTN_jihuo");
                }
                return _btn_BTN_jihuo;
            }
        }

        /// <summary>
        /// 获取con_jihuo_hongdian组件
        /// </summary>
        public UEContainer con_jihuo_hongdian
        {
            get 
            {
                if (_con_jihuo_hongdian == null)
                {
                    // The red-dot container is a child of the jihuo button, so deactivating the
                    // button's GameObject also hides it.
                    _con_jihuo_hongdian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/BTN_jihuo/hongdian");
                }
                return _con_jihuo_hongdian;
            }
        }

        /// <summary>
        /// 获取btn_BTN_shiyong组件
        /// </summary>
        public UETMPButton btn_BTN_shiyong
        {
            get 
            {
                if (_btn_BTN_shiyong == null)
                {
                    _btn_BTN_shiyong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/BTN_shiyong");
                }
                return _btn_BTN_shiyong;
            }
        }

        /// <summary>
        /// 获取btn_BTN_quxiao组件
        /// </summary>
        public UETMPButton btn_BTN_quxiao
        {
            get 
            {
                if (_btn_BTN_quxiao == null)
                {
                    // The cancel button is looked up under the same right-column parent as the
                    // other three action buttons.
                    _btn_BTN_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/BTN_quxiao");
                }
                return _btn_BTN_quxiao;
            }
        }

        /// <summary>
        /// 获取txt_shixian_h30_t2组件
        /// </summary>
        public UETMPText txt_shixian_h30_t2
        {
            get 
            {
                if (_txt_shixian_h30_t2 == null)
                {
                    _txt_shixian_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shixian_h30_t2");
                }
                return _txt_shixian_h30_t2;
            }
        }

        /// <summary>
        /// 获取cont_shuxingScrollView组件
        /// </summary>
        public UEScrollView_Vertical cont_shuxingScrollView
        {
            get 
            {
                if (_cont_shuxingScrollView == null)
                {
                    // This scroll view is requested as the vertical variant, unlike the plain
                    // scroll view on the left.
                    _cont_shuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/shuxing.ScrollView");
                }
                return _cont_shuxingScrollView;
            }
        }

        /// <summary>
        /// 获取img_626001_size80组件
        /// </summary>
        public UEImage img_626001_size80
        {
            get 
            {
                if (_img_626001_size80 == null)
                {
                    // The path ends in the node 626001 rather than matching the size80 suffix of
                    // the field name; only the path decides what is found.
                    _img_626001_size80 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/touxiang/626001");
                }
                return _img_626001_size80;
            }
        }

        /// <summary>
        /// 获取eff_playerInfo_Setting_01组件
        /// </summary>
        public Transform eff_playerInfo_Setting_01
        {
            get 
            {
                if (_eff_playerInfo_Setting_01 == null)
                {
                    // This effect is fetched as a bare Transform with Unity's Transform.Find,
                    // which returns null when no child matches the path.
                    _eff_playerInfo_Setting_01 = m_uiTrans.Find("safetyarea/right/list_title_shuxing/eff_playerInfo_Setting_01");
                }
                return _eff_playerInfo_Setting_01;
            }
        }        
        #endregion

        /// <summary>
        /// 通用初始化入口, 供Create调用
        /// 还是会因为界面中有部分控件无需初始化而需要重写
        /// </summary>
        protected override bool OnCreate()
        {
            // The base result is discarded; this override returns true once the handlers are
            // registered.
            base.OnCreate();

            // Reading each button property here performs its lookup, so m_uiTrans must already be
            // set when OnCreate runs.
            btn_BTN_huoqu.AddClickAction(On_ClickBtn_BTN_huoqu);
            btn_BTN_jihuo.AddClickAction(On_ClickBtn_BTN_jihuo);
            btn_BTN_shiyong.AddClickAction(On_ClickBtn_BTN_shiyong);
            btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
            // The four handlers below are empty virtual methods, so a derived class must override
            // them for the buttons to do anything.
            return true;
        }

        // on_BTN_huoqu_click方法
        public virtual void On_ClickBtn_BTN_huoqu(GameObject btnGo){}

        // on_BTN_shiyong_click方法
        public virtual void On_ClickBtn_BTN_shiyong(GameObject btnGo){}

        // on_BTN_quxiao_click方法
        public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo){}

        // on_BTN_jihuo_click方法
        public virtual void On_ClickBtn_BTN_jihuo(GameObject btnGo){}
    }
}
