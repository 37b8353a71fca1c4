/*
 * Wraps a prefab's star-selection widgets in C#. A root GameObject is attached first, then each
 * child widget is looked up by its hierarchy path under that root and cached. The two buttons are
 * bound to overridable click handlers. SetObjUI (normally through Create) must run before any
 * widget property is read, because every lookup goes through the stored root transform. The
 * handlers here do nothing, so behaviour comes from a subclass overriding them.
 */
using protocol.game;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using TMPro;
using Spine.Unity;

namespace JalreRia
{
    public class UE_difficult_select : IMsgPipe
    {
        public GameObject m_objUI;

        /// <summary>
        /// Root transform that every widget path below is resolved against; only SetObjUI assigns
        /// it.
        /// </summary>
        protected Transform m_uiTrans;

        private UEImage _img_bg_hero_levelstar_select;

        private UEContainer _cont_levelstar_star_unlock;

        private UEButton _btn_levelstar_star_unlock;

        private UEContainer _cont_levelstar_star_lock;

        private UEButton _btn_levelstar_onestar_lock;

        private UEImage _img_levelstar_onestar_lock;

        private UEImage _img_lock;

        public UEImage img_bg_hero_levelstar_select
        {
            get {
                // The lookup runs on first access and the result is cached; if nothing is found
                // the field stays null and the search repeats on the next read.
                if (_img_bg_hero_levelstar_select == null)
                {
                    _img_bg_hero_levelstar_select = m_uiTrans.FindComponent<UEImage>("bg_hero_levelstar_select");
                }
                return _img_bg_hero_levelstar_select;
            }
        }
        public UEContainer cont_levelstar_star_unlock
        {
            get {
                if (_cont_levelstar_star_unlock == null)
                {
                    _cont_levelstar_star_unlock = m_uiTrans.FindComponent<UEContainer>("levelstar_star_unlock");
                }
                return _cont_levelstar_star_unlock;
            }
        }
        public UEButton btn_levelstar_star_unlock
        {
            get {
                if (_btn_levelstar_star_unlock == null)
                {
                    // Paths are relative to the root, so this button must stay a child of the
                    // levelstar_star_unlock container; renaming or moving either in the prefab
                    // changes what this finds.
                    _btn_levelstar_star_unlock = m_uiTrans.FindComponent<UEButton>("levelstar_star_unlock/btn_levelstar_star_unlock");
                }
                return _btn_levelstar_star_unlock;
            }
        }
        public UEContainer cont_levelstar_star_lock
        {
            get {
                if (_cont_levelstar_star_lock == null)
                {
                    _cont_levelstar_star_lock = m_uiTrans.FindComponent<UEContainer>("levelstar_star_lock");
                }
                return _cont_levelstar_star_lock;
            }
        }
        public UEButton btn_levelstar_onestar_lock
        {
            get {
                if (_btn_levelstar_onestar_lock == null)
                {
                    _btn_levelstar_onestar_lock = m_uiTrans.FindComponent<UEButton>("levelstar_star_lock/btn_levelstar_onestar_lock");
                }
                return _btn_levelstar_onestar_lock;
            }
        }
        public UEImage img_levelstar_onestar_lock
        {
            get {
                if (_img_levelstar_onestar_lock == null)
                {
                    _img_levelstar_onestar_lock = m_uiTrans.FindComponent<UEImage>("levelstar_star_lock/img_levelstar_onestar_lock");
                }
                return _img_levelstar_onestar_lock;
            }
        }
        public UEImage img_lock
        {
            get {
                if (_img_lock == null)
                {
                    // Three levels deep: the lock icon sits inside the one-star lock image, which
                    // sits inside the lock container.
                    _img_lock = m_uiTrans.FindComponent<UEImage>("levelstar_star_lock/img_levelstar_onestar_lock/img_lock");
                }
                return _img_lock;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument only logs an error and leaves any previously attached root and
            // cached widgets in place.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans= m_objUI.transform;
            }
            else { Debug.LogError("SetObjUI objUI == null"); }
        }
        public virtual bool Create(GameObject objUI)
        {
            // OnCreate runs even when objUI was null, so the wiring then uses whatever root was
            // set earlier, if any.
            SetObjUI(objUI);
            return this.OnCreate();
        }
        protected virtual bool OnCreate()
        {
            // Reading the button properties here performs the first lookup of both buttons, so
            // their paths are resolved at creation time.
            btn_levelstar_star_unlock.AddClickAction(On_btn_levelstar_star_unlock);
            btn_levelstar_onestar_lock.AddClickAction(On_btn_levelstar_onestar_lock);
            return true;
        }

        #region on property change
        /// <summary>
        /// Empty by default; OnCreate already binds the button to this method, so overriding it in
        /// a subclass is enough to add behaviour.
        /// </summary>
        public virtual void On_btn_levelstar_star_unlock(GameObject obj)
        {
        }
        public virtual void On_btn_levelstar_onestar_lock(GameObject obj)
        {
        }

        #endregion
    }
}
