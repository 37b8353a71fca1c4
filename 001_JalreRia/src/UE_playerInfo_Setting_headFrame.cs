/*
 * Maps named nodes of a prefab onto typed properties: two scroll views, five texts, one image,
 * four buttons, one container and one effect Transform. Each is found by a path under safetyarea
 * on its first read and then cached. m_uiTrans is not declared here, so it comes from UGUIBase and
 * must be set before any property is read. OnCreate calls base.OnCreate, then reads the four
 * button properties, which forces their lookups, and hands each one's On_ClickBtn_ handler to
 * AddClickAction. The handlers are empty virtual methods, so a derived class supplies what each
 * button does by overriding them.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System.Diagnostics.CodeAnalysis;
using DG.Tweening;

namespace JalreRia
{
    //xmlType:player_info.xml
    public class UE_playerInfo_Setting_headFrame : UGUIBase
    {
        #region 变量

        /// <summary>
        /// Each backing field stays null until its property's first read, and is filled from
        /// m_uiTrans at that point.
        /// </summary>
        private UEScrollView _scv_daojuScrollView;
        private UETMPText _txt_gongneng_name_h40_t2;
        private UETMPText _txt_shuliang_h34_t2;
        private UETMPText _txt_shuoming_h30_t2;
        private UETMPButton _btn_BTN_huoqu;
        private UETMPButton _btn_BTN_jihuo;
        private UEContainer _con_jihuo_hongdian;
        private Transform _eff_playerInfo_Setting_01;
        private UETMPButton _btn_BTN_shiyong;
        private UETMPButton _btn_BTN_quxiao;
        private UETMPText _txt_shixian_h30_t2;
        private UETMPText _txt_name_h40_t2;
        private UEImage _img_wj_sunwukong_size90;
        private UEScrollView_Vertical _cont_shuxingScrollView;

        #endregion

        #region 属性

        public UEScrollView scv_daojuScrollView
        {
            get
            {
                if (_scv_daojuScrollView == null)
                {
                    // Paths under safetyarea/center/touxiang belong to the center column. A
                    // separate touxiang node under safetyarea/right holds txt_name_h40_t2 and
                    // img_wj_sunwukong_size90, so the two touxiang nodes must not be confused when
                    // editing paths.
                    _scv_daojuScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/touxiang/daoju.ScrollView");
                }
                return _scv_daojuScrollView;
            }
        }


        public UETMPText txt_gongneng_name_h40_t2
        {
            get
            {
                if (_txt_gongneng_name_h40_t2 == null)
                {
                    _txt_gongneng_name_h40_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/touxiang/gongneng_name_h40_t2");
                }
                return _txt_gongneng_name_h40_t2;
            }
        }


        public UETMPText txt_shuliang_h34_t2
        {
            get
            {
                if (_txt_shuliang_h34_t2 == null)
                {
                    // This node is nested inside the gongneng_name_h40_t2 text node, with the full
                    // path safetyarea/center/touxiang/gongneng_name_h40_t2/shuliang_h34_t2. Moving
                    // or renaming that parent text therefore breaks this lookup as well.
                    _txt_shuliang_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/touxiang/gongneng_name_h40_t2/shuliang_h34_t2");
                }
                return _txt_shuliang_h34_t2;
            }
        }


        public UETMPText txt_shuoming_h30_t2
        {
            get
            {
                if (_txt_shuoming_h30_t2 == null)
                {
                    // Most of the buttons and texts below sit directly under safetyarea/right. The
                    // exceptions are con_jihuo_hongdian, the effect Transform and the two touxiang
                    // children.
                    _txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shuoming_h30_t2");
                }
                return _txt_shuoming_h30_t2;
            }
        }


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


        public UEContainer con_jihuo_hongdian
        {
            get
            {
                if (_con_jihuo_hongdian == null)
                {
                    // This container is a child of the BTN_jihuo node, so its path depends on that
                    // button's name as well as its own.
                    _con_jihuo_hongdian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/BTN_jihuo/hongdian");
                }
                return _con_jihuo_hongdian;
            }
        }


        public Transform eff_playerInfo_Setting_01
        {
            get
            {
                if (_eff_playerInfo_Setting_01 == null)
                {
                    // Found with Transform.Find and returned as a bare Transform, with no
                    // component type requested. A missing path yields null, which leaves the field
                    // null so the next read searches again.
                    _eff_playerInfo_Setting_01 = m_uiTrans.Find("safetyarea/right/list_title_shuxing/eff_playerInfo_Setting_01");
                }
                return _eff_playerInfo_Setting_01;
            }
        }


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


        public UETMPButton btn_BTN_quxiao
        {
            get
            {
                if (_btn_BTN_quxiao == null)
                {
                    _btn_BTN_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/BTN_quxiao");
                }
                return _btn_BTN_quxiao;
            }
        }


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


        public UETMPText txt_name_h40_t2
        {
            get
            {
                if (_txt_name_h40_t2 == null)
                {
                    _txt_name_h40_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/touxiang/name_h40_t2");
                }
                return _txt_name_h40_t2;
            }
        }


        public UEImage img_wj_sunwukong_size90
        {
            get
            {
                if (_img_wj_sunwukong_size90 == null)
                {
                    _img_wj_sunwukong_size90 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/touxiang/wj_sunwukong_size90");
                }
                return _img_wj_sunwukong_size90;
            }
        }


        public UEScrollView_Vertical cont_shuxingScrollView
        {
            get
            {
                if (_cont_shuxingScrollView == null)
                {
                    // This is a UEScrollView_Vertical, while scv_daojuScrollView is a plain
                    // UEScrollView, so the requested type must match the component actually on
                    // each node.
                    _cont_shuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/shuxing.ScrollView");
                }
                return _cont_shuxingScrollView;
            }
        }

        #endregion

        //UI代码
        #region OnXxxx

        protected override bool OnCreate() 
        {
            // Base setup runs before the buttons are wired. Its return value is dropped, and this
            // override reports true.
            base.OnCreate();
            // Reading each button property here resolves and caches its node during creation.
            // Registration order is huoqu, jihuo, shiyong, quxiao, one handler per button.
            btn_BTN_huoqu.AddClickAction(On_ClickBtn_BTN_huoqu);
            btn_BTN_jihuo.AddClickAction(On_ClickBtn_BTN_jihuo);
            btn_BTN_shiyong.AddClickAction(On_ClickBtn_BTN_shiyong);
            btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
            return true;
        }

        #endregion

        #region On_UI事件响应

        /// <summary>
        /// An empty handler registered for BTN_huoqu in OnCreate. A click does nothing until a
        /// derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_huoqu(GameObject btnGo)
        {
        }

        /// <summary>
        /// An empty handler registered for BTN_shiyong. A derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_shiyong(GameObject btnGo)
        {
        }

        /// <summary>
        /// An empty handler registered for BTN_quxiao. A derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
        }

        /// <summary>
        /// An empty handler registered for BTN_jihuo. A derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_jihuo(GameObject btnGo)
        {
        }

        #endregion
    }
}
