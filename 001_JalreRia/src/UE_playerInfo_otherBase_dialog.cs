/*
 * Binds the named nodes of a dialog prefab to typed properties: six texts, three images, one
 * container and five buttons. Each is found by a path under safetyarea/center on first read and
 * then cached. The lookups use m_uiTrans, which is inherited from UGUIBase and must be set before
 * any property is read. OnCreate calls base.OnCreate, then reads the five button properties and
 * passes each one's On_ClickBtn_ handler to AddClickAction. Every handler is an empty virtual
 * method, so a derived dialog gives the buttons behaviour by overriding them.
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
    public class UE_playerInfo_otherBase_dialog : UGUIBase
    {
        #region 变量

        /// <summary>
        /// Each backing field stays null until its property is first read. A read that still finds
        /// null repeats the lookup.
        /// </summary>
        private UETMPText _txt_lv_h34_t2;
        private UETMPText _txt_player_h34_t2;
        private UETMPText _txt_name_h34_t1;
        private UEImage _img_wj_sunwukong;
        private UETMPText _txt_wu_h34_t2;
        private UEImage _img_chenghao;
        private UEImage _img_icon_touxiangkuang01;
        private UETMPText _txt_zhanlizhi_h34_t5;
        private UETMPText _txt_duanwei_h34_t5;
        private UETMPButton _btn_BTN_chakan;
        private UETMPButton _btn_BTN_liaotian;
        private UETMPButton _btn_BTN_jiahaoyou;
        private UETMPButton _btn_BTN_rumeng;
        private UETMPButton _btn_guanbi;
        private UEContainer _cont_player_yuan_xinxi;

        #endregion

        #region 属性

        public UETMPText txt_lv_h34_t2
        {
            get
            {
                if (_txt_lv_h34_t2 == null)
                {
                    // Most paths here sit under safetyarea/center/xinxi. The buttons are under
                    // safetyarea/center/btn, except guanbi, which hangs directly under
                    // safetyarea/center.
                    _txt_lv_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/lv_h34_t2");
                }
                return _txt_lv_h34_t2;
            }
        }


        public UETMPText txt_player_h34_t2
        {
            get
            {
                if (_txt_player_h34_t2 == null)
                {
                    _txt_player_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/player_h34_t2");
                }
                return _txt_player_h34_t2;
            }
        }


        public UETMPText txt_name_h34_t1
        {
            get
            {
                if (_txt_name_h34_t1 == null)
                {
                    _txt_name_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/name_h34_t1");
                }
                return _txt_name_h34_t1;
            }
        }


        public UEImage img_wj_sunwukong
        {
            get
            {
                if (_img_wj_sunwukong == null)
                {
                    // This node is two levels below xinxi, at player_yuan_xinxi/role.
                    // img_icon_touxiangkuang01 shares the player_yuan_xinxi parent, so renaming
                    // that node breaks both lookups.
                    _img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/player_yuan_xinxi/role/wj_sunwukong");
                }
                return _img_wj_sunwukong;
            }
        }


        public UETMPText txt_wu_h34_t2
        {
            get
            {
                if (_txt_wu_h34_t2 == null)
                {
                    // txt_wu_h34_t2 and img_chenghao both live under the xinxi/chenghao node.
                    _txt_wu_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/chenghao/wu_h34_t2");
                }
                return _txt_wu_h34_t2;
            }
        }


        public UEImage img_chenghao
        {
            get
            {
                if (_img_chenghao == null)
                {
                    // The image node is also named chenghao and sits inside a parent of the same
                    // name, so the path repeats the name: xinxi/chenghao/chenghao.
                    _img_chenghao = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/chenghao/chenghao");
                }
                return _img_chenghao;
            }
        }


        public UEImage img_icon_touxiangkuang01
        {
            get
            {
                if (_img_icon_touxiangkuang01 == null)
                {
                    _img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/player_yuan_xinxi/icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01;
            }
        }


        public UETMPText txt_zhanlizhi_h34_t5
        {
            get
            {
                if (_txt_zhanlizhi_h34_t5 == null)
                {
                    _txt_zhanlizhi_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/zhanlizhi_h34_t5");
                }
                return _txt_zhanlizhi_h34_t5;
            }
        }


        public UETMPText txt_duanwei_h34_t5
        {
            get
            {
                if (_txt_duanwei_h34_t5 == null)
                {
                    _txt_duanwei_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/duanwei_h34_t5");
                }
                return _txt_duanwei_h34_t5;
            }
        }


        public UETMPButton btn_BTN_chakan
        {
            get
            {
                if (_btn_BTN_chakan == null)
                {
                    _btn_BTN_chakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/btn/BTN_chakan");
                }
                return _btn_BTN_chakan;
            }
        }


        public UETMPButton btn_BTN_liaotian
        {
            get
            {
                if (_btn_BTN_liaotian == null)
                {
                    _btn_BTN_liaotian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/btn/BTN_liaotian");
                }
                return _btn_BTN_liaotian;
            }
        }


        public UETMPButton btn_BTN_jiahaoyou
        {
            get
            {
                if (_btn_BTN_jiahaoyou == null)
                {
                    _btn_BTN_jiahaoyou = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/btn/BTN_jiahaoyou");
                }
                return _btn_BTN_jiahaoyou;
            }
        }


        public UETMPButton btn_BTN_rumeng
        {
            get
            {
                if (_btn_BTN_rumeng == null)
                {
                    _btn_BTN_rumeng = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/btn/BTN_rumeng");
                }
                return _btn_BTN_rumeng;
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


        public UEContainer cont_player_yuan_xinxi
        {
            get
            {
                if (_cont_player_yuan_xinxi == null)
                {
                    // Looked up at xinxi/ugui_common_playerHead. The path, not the property name,
                    // decides which node is returned.
                    _cont_player_yuan_xinxi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xinxi/ugui_common_playerHead");
                }
                return _cont_player_yuan_xinxi;
            }
        }

        #endregion

        //UI代码
        #region OnXxxx

        protected override bool OnCreate() 
        {
            // Base setup runs first. Its result is dropped, and this override reports true.
            base.OnCreate();
            // Reading each button property here resolves and caches its node during creation, with
            // one handler registered per button, five in all.
            btn_BTN_chakan.AddClickAction(On_ClickBtn_BTN_chakan);
            btn_BTN_liaotian.AddClickAction(On_ClickBtn_BTN_liaotian);
            btn_BTN_jiahaoyou.AddClickAction(On_ClickBtn_BTN_jiahaoyou);
            btn_BTN_rumeng.AddClickAction(On_ClickBtn_BTN_rumeng);
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return true;
        }

        #endregion

        #region On_UI事件响应

        /// <summary>
        /// An empty handler registered for BTN_chakan in OnCreate. A click does nothing until a
        /// derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_chakan(GameObject btnGo)
        {
        }

        /// <summary>
        /// An empty handler for BTN_liaotian. A derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_liaotian(GameObject btnGo)
        {
        }

        /// <summary>
        /// An empty handler for BTN_jiahaoyou. A derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_jiahaoyou(GameObject btnGo)
        {
        }

        /// <summary>
        /// An empty handler for BTN_rumeng. A derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_rumeng(GameObject btnGo)
        {
        }

        /// <summary>
        /// An empty handler for the guanbi button. A derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }

        #endregion
    }
}
