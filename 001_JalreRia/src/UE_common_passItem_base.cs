/*
 * Wraps one pass item view: SetObjUI binds a root GameObject, and each property finds its named
 * child component under that root on first access and keeps it. Create binds the root and then
 * runs OnCreate. In this class OnCreate only reports success, and subclasses can override it for
 * setup. Rebinding clears every cache, so one wrapper can be pointed at another instance.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
    public class UE_common_passItem_base : IMsgPipe
    {
        /// <summary>
        /// Root set by SetObjUI. m_uiTrans is its transform, and every child lookup starts from it.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;

        private UETMPText _txt_shuoming_h30_t5;
        /// <summary>
        /// Find-once getter: the first successful lookup is stored and reused. While the field is
        /// still null, each access searches m_uiTrans again. The getters below follow the same
        /// pattern with their own child names.
        /// </summary>
        public UETMPText txt_shuoming_h30_t5
        {
            get
            {
                if (_txt_shuoming_h30_t5 == null)
                {
                    _txt_shuoming_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("shuoming_h30_t5");
                }
                return _txt_shuoming_h30_t5;
            }
        }

        private UEContainer _cont_freejiangli;
        public UEContainer cont_freejiangli
        {
            get
            {
                if (_cont_freejiangli == null)
                {
                    _cont_freejiangli = m_uiTrans.FindUEComponent<UEContainer>("freejiangli");
                }
                return _cont_freejiangli;
            }
        }

        private UEContainer _cont_haohuajiangli;
        public UEContainer cont_haohuajiangli
        {
            get
            {
                if (_cont_haohuajiangli == null)
                {
                    _cont_haohuajiangli = m_uiTrans.FindUEComponent<UEContainer>("haohuajiangli");
                }
                return _cont_haohuajiangli;
            }
        }

        private UEContainer _cont_jiangli;
        public UEContainer cont_jiangli
        {
            get
            {
                if (_cont_jiangli == null)
                {
                    _cont_jiangli = m_uiTrans.FindUEComponent<UEContainer>("jiangli");
                }
                return _cont_jiangli;
            }
        }

        private UEContainer _con_free_hongdian;
        public UEContainer con_free_hongdian
        {
            get
            {
                if (_con_free_hongdian == null)
                {
                    _con_free_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdianFree");
                }
                return _con_free_hongdian;
            }
        }

        private UEContainer _con_extra1_hongdian;
        public UEContainer con_extra1_hongdian
        {
            get
            {
                if (_con_extra1_hongdian == null)
                {
                    _con_extra1_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdianExtra1");
                }
                return _con_extra1_hongdian;
            }
        }

        private UEContainer _con_extra2_hongdian;
        public UEContainer con_extra2_hongdian
        {
            get
            {
                if (_con_extra2_hongdian == null)
                {
                    _con_extra2_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdianExtra2");
                }
                return _con_extra2_hongdian;
            }
        }

        /// <summary>
        /// On null input it only logs an error. The previous root and every cached field stay as
        /// they were, so the getters keep resolving against the old instance, or against no root if
        /// none was ever set.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                // Every cache is cleared before the new root is stored. Without this, the getters
                // would keep returning components found under the previously bound object.
                _txt_shuoming_h30_t5 = null;
                _cont_freejiangli = null;
                _cont_haohuajiangli = null;
                _cont_jiangli = null;
                _con_free_hongdian = null;
                _con_extra1_hongdian = null;
                _con_extra2_hongdian = null;
                
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// Binding comes first so that an overriding OnCreate can already use the getters. The
        /// result is whatever OnCreate reports, even when SetObjUI rejected a null object.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// The base has nothing to set up, so it always succeeds.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
