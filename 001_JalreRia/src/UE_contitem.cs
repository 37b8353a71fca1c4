/*
 * Binds a prefab row's named children to typed UI wrappers so other code can fill in its texts,
 * round portrait container and images. Create must run before any accessor: it stores the root
 * GameObject and its Transform, and every accessor searches from that Transform. Each accessor
 * looks its child up by a fixed hierarchy path on first use and keeps the result in a private
 * field. OnCreate registers no click handlers here; a subclass can override it to add setup and to
 * choose what Create returns.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_contitem : IMsgPipe
    {
        /// <summary>
        /// Root GameObject of the row, set only by SetObjUI when it is given a non-null object.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Transform of m_objUI, the starting point of every path lookup; on a fresh instance it
        /// stays unset until SetObjUI succeeds.
        /// </summary>
        protected Transform m_uiTrans;
        UETMPText _txt_zhiwu_h34_t2;
        UETMPText _txt_huoyuedu_h34_t2;
        UETMPText _txt_name_h30_t2;
        UEContainer _cont_ugui_common_player_round_size60;
        UEContainer _cont_ugui_common_playerHead;
        UEImage _img_wj_sunwukong;
        UEImage _img_icon_touxiangkuang01;
        UEImage _img_chenghao626002_size35;
        public UETMPText txt_zhiwu_h34_t2
        {
            get
            {
                // The field is filled only when the lookup returns something, so a path that finds
                // nothing is searched again on every later access.
                if (_txt_zhiwu_h34_t2 == null)
                {
                    // The first path segment is "list " with a trailing space, so it matches only
                    // a child whose name has that space; the accessors in UE_distitem use "list"
                    // without it.
                    _txt_zhiwu_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list /zhiwu_h34_t2");
                }
                return _txt_zhiwu_h34_t2;
            }
        }               
        public UETMPText txt_huoyuedu_h34_t2
        {
            get
            {
                if (_txt_huoyuedu_h34_t2 == null)
                {
                    _txt_huoyuedu_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list /huoyuedu_h34_t2");
                }
                return _txt_huoyuedu_h34_t2;
            }
        }               
        public UETMPText txt_name_h30_t2
        {
            get
            {
                if (_txt_name_h30_t2 == null)
                {
                    _txt_name_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("list /name_h30_t2");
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
                    _cont_ugui_common_player_round_size60 = m_uiTrans.FindUEComponent<UEContainer>("list /ugui_common_player_round_size60");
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
                    // This path repeats the container's own path and searches again from the root;
                    // it does not start from cont_ugui_common_player_round_size60.
                    _cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("list /ugui_common_player_round_size60/ugui_common_playerHead");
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
                    _img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("list /ugui_common_player_round_size60/ugui_common_playerHead/role/wj_sunwukong");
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
                    _img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("list /ugui_common_player_round_size60/ugui_common_playerHead/icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01;
            }
        }               
        public UEImage img_chenghao626002_size35
        {
            get
            {
                if (_img_chenghao626002_size35 == null)
                {
                    _img_chenghao626002_size35 = m_uiTrans.FindUEComponent<UEImage>("list /chenghao626002_size35");
                }
                return _img_chenghao626002_size35;
            }
        }               

        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument leaves m_objUI and m_uiTrans as they were and only logs an error, so
            // an earlier binding stays in place.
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

            // OnCreate runs even if SetObjUI rejected a null object, and its result becomes
            // Create's return value.
            return OnCreate();

        }

        protected virtual bool OnCreate()
        {
            return true;
        }

    }
}
