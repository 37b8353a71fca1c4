/*
 * Binds a ranked list row with a role text, a contribution text, a name, a portrait, a rank icon
 * and a title image to typed UI wrappers. Create stores the root and its Transform; each accessor
 * then finds its element by a fixed path under the list child on first access and caches it.
 * OnCreate registers no handlers and only returns true, so Create reports success even when
 * SetObjUI has logged a null root.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_distitem : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        UETMPText _txt_zhiwu_h34_t2;
        UETMPText _txt_gongxian_h34_t2;
        UETMPText _txt_name_h30_t2;
        UEContainer _cont_ugui_common_player_round_size60;
        UEContainer _cont_ugui_common_playerHead;
        UEImage _img_wj_sunwukong;
        UEImage _img_icon_touxiangkuang01;
        UEImage _img_icon_paiming01;
        UEImage _img_chenghao626002_size35;
        public UETMPText txt_zhiwu_h34_t2
        {
            get
            {
                if (_txt_zhiwu_h34_t2 == null)
                {
                    // Paths here begin with "list" with no trailing space, so they do not match a
                    // hierarchy built for UE_contitem's "list " paths.
                    _txt_zhiwu_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/zhiwu_h34_t2");
                }
                return _txt_zhiwu_h34_t2;
            }
        }               
        public UETMPText txt_gongxian_h34_t2
        {
            get
            {
                if (_txt_gongxian_h34_t2 == null)
                {
                    _txt_gongxian_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/gongxian_h34_t2");
                }
                return _txt_gongxian_h34_t2;
            }
        }               
        public UETMPText txt_name_h30_t2
        {
            get
            {
                if (_txt_name_h30_t2 == null)
                {
                    _txt_name_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/name_h30_t2");
                }
                return _txt_name_h30_t2;
            }
        }               
        public UEContainer cont_ugui_common_player_round_size60
        {
            get
            {
                if (_cont_ugui_common_player_round_size60 == null)
                {
                    _cont_ugui_common_player_round_size60 = m_uiTrans.FindUEComponent<UEContainer>("list/ugui_common_player_round_size60");
                }
                return _cont_ugui_common_player_round_size60;
            }
        }               
        public UEContainer cont_ugui_common_playerHead
        {
            get
            {
                if (_cont_ugui_common_playerHead == null)
                {
                    // This path repeats the container's path and searches from the root again
                    // instead of from the container.
                    _cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("list/ugui_common_player_round_size60/ugui_common_playerHead");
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
                    // The role image is under role inside the player head, one level deeper than
                    // the frame image looked up next.
                    _img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/ugui_common_playerHead/role/wj_sunwukong");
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
                    _img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/ugui_common_playerHead/icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01;
            }
        }               
        public UEImage img_icon_paiming01
        {
            get
            {
                if (_img_icon_paiming01 == null)
                {
                    // The rank icon is a direct child of list, next to the texts, not part of the
                    // portrait group.
                    _img_icon_paiming01 = m_uiTrans.FindUEComponent<UEImage>("list/icon_paiming01");
                }
                return _img_icon_paiming01;
            }
        }               
        public UEImage img_chenghao626002_size35
        {
            get
            {
                if (_img_chenghao626002_size35 == null)
                {
                    // The title image is a direct child of list; reading it never resolves the
                    // portrait accessors.
                    _img_chenghao626002_size35 = m_uiTrans.FindUEComponent<UEImage>("list/chenghao626002_size35");
                }
                return _img_chenghao626002_size35;
            }
        }               

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                // The Transform is cached together with the GameObject, and every accessor reads
                // m_uiTrans instead of m_objUI.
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

        /// <summary>
        /// A subclass can override this to do setup after the root is bound and to make Create
        /// return false.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }

    }
}
