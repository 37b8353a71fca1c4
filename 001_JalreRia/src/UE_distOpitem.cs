/*
 * Binds a list row with a name, a role text, an amount text, a portrait and a plus/minus pair of
 * buttons around a number text to typed UI wrappers. Every element sits under the xinxi01 child,
 * and each accessor finds its element by a fixed path from the stored root on first use and caches
 * it. Create stores the root, then OnCreate registers click handlers for the two buttons. The
 * handlers are empty virtual methods, so a subclass overriding them decides how the number
 * changes.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_distOpitem : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        UETMPText _txt_name_h34_t5;
        UETMPText _txt_zhiwu_h34_t5;
        UETMPText _txt_shuliang_h34_t5;
        UETMPButton _btn_cmn_btn_jiabackground;
        UETMPButton _btn_cmn_btn_jianbackground;
        UETMPText _txt_shuzi_h38_t5;
        UEContainer _cont_ugui_common_player_round_size70;
        UEContainer _cont_ugui_common_playerHead;
        UEImage _img_wj_sunwukong;
        UEImage _img_icon_touxiangkuang01;
        public UETMPText txt_name_h34_t5
        {
            get
            {
                if (_txt_name_h34_t5 == null)
                {
                    // All lookups in this class start with xinxi01, so the row's content must be
                    // nested under a child of that name.
                    _txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("xinxi01/name_h34_t5");
                }
                return _txt_name_h34_t5;
            }
        }               
        public UETMPText txt_zhiwu_h34_t5
        {
            get
            {
                if (_txt_zhiwu_h34_t5 == null)
                {
                    _txt_zhiwu_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("xinxi01/zhiwu_h34_t5");
                }
                return _txt_zhiwu_h34_t5;
            }
        }               
        public UETMPText txt_shuliang_h34_t5
        {
            get
            {
                if (_txt_shuliang_h34_t5 == null)
                {
                    _txt_shuliang_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("xinxi01/shuliang_h34_t5");
                }
                return _txt_shuliang_h34_t5;
            }
        }               
        public UETMPButton btn_cmn_btn_jiabackground
        {
            get
            {
                if (_btn_cmn_btn_jiabackground == null)
                {
                    // The jia and jian buttons are the background children of the tiaozheng group,
                    // each under its own parent, so the paths differ only in that middle segment.
                    _btn_cmn_btn_jiabackground = m_uiTrans.FindUEComponent<UETMPButton>("xinxi01/tiaozheng/jia/cmn_btn_jiabackground");
                }
                return _btn_cmn_btn_jiabackground;
            }
        }               
        public UETMPButton btn_cmn_btn_jianbackground
        {
            get
            {
                if (_btn_cmn_btn_jianbackground == null)
                {
                    _btn_cmn_btn_jianbackground = m_uiTrans.FindUEComponent<UETMPButton>("xinxi01/tiaozheng/jian/cmn_btn_jianbackground");
                }
                return _btn_cmn_btn_jianbackground;
            }
        }               
        public UETMPText txt_shuzi_h38_t5
        {
            get
            {
                if (_txt_shuzi_h38_t5 == null)
                {
                    // The number text is a direct child of tiaozheng, between the two buttons'
                    // parents; the buttons themselves do not change it in this class.
                    _txt_shuzi_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("xinxi01/tiaozheng/shuzi_h38_t5");
                }
                return _txt_shuzi_h38_t5;
            }
        }               
        public UEContainer cont_ugui_common_player_round_size70
        {
            get
            {
                if (_cont_ugui_common_player_round_size70 == null)
                {
                    // This row uses the size70 portrait container, where UE_contitem and
                    // UE_distitem use size60, so the portrait paths here do not match theirs.
                    _cont_ugui_common_player_round_size70 = m_uiTrans.FindUEComponent<UEContainer>("xinxi01/ugui_common_player_round_size70");
                }
                return _cont_ugui_common_player_round_size70;
            }
        }               
        public UEContainer cont_ugui_common_playerHead
        {
            get
            {
                if (_cont_ugui_common_playerHead == null)
                {
                    // This path repeats the container's path and searches again from the root, so
                    // it does not depend on the container accessor having run.
                    _cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("xinxi01/ugui_common_player_round_size70/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead;
            }
        }               
        public UEImage img_wj_sunwukong
        {
            get
            {
                if (_img_wj_sunwukong == null)
                {
                    // The role image sits one level deeper, under a role child of the player head,
                    // than the frame image looked up next.
                    _img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("xinxi01/ugui_common_player_round_size70/ugui_common_playerHead/role/wj_sunwukong");
                }
                return _img_wj_sunwukong;
            }
        }               
        public UEImage img_icon_touxiangkuang01
        {
            get
            {
                if (_img_icon_touxiangkuang01 == null)
                {
                    _img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("xinxi01/ugui_common_player_round_size70/ugui_common_playerHead/icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01;
            }
        }               

        /// <summary>
        /// With a null argument the fields keep their old values and only an error is logged.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                this.m_objUI = objUI;
                this.m_uiTrans = this.m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);

            return OnCreate();

        }

        protected virtual bool OnCreate()
        {
            // These are the only buttons bound in this class; the text and image accessors stay
            // unresolved until something reads them.
            btn_cmn_btn_jiabackground.AddClickAction(On_ClickBtn_cmn_btn_jiabackground);
            btn_cmn_btn_jianbackground.AddClickAction(On_ClickBtn_cmn_btn_jianbackground);
            return true;
        }


        /// <summary>
        /// Both are empty, so pressing either button does nothing until a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_cmn_btn_jiabackground(GameObject btnGo) { }
        public virtual void On_ClickBtn_cmn_btn_jianbackground(GameObject btnGo) { }


    }
}
