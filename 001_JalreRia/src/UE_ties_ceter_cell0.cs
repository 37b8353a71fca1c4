/*
 * Gives typed, lazily cached access to the parts of one round cell: a frame image and a masked
 * image, a row of six star images, a name text, and an info panel image with a text inside it.
 * Create or SetObjUI stores the cell's root transform, and each property resolves its element by a
 * path below that transform on first read, then reuses the stored result. Nothing is looked up
 * until a property is read, so the root must be set first.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using TMPro;
using DG.Tweening;
using DG;
using System.Security.Cryptography;

namespace JalreRia
{
    /// <summary>
    /// All lookups use m_uiTrans, which only SetObjUI assigns.
    /// </summary>
    public class UE_ties_ceter_cell0 : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;



        private UEGUI.UEImage _img_cmn_daojukuang_round_kong;
        private UEGUI.UEImage _img_4084;
        private UEGUI.UEContainer _cont_stars;
        /// <summary>
        /// The star fields are numbered 0 to 5, and star n sits under its own starbg n parent, so
        /// the paths run from star0 under starbg0 up to star5 under starbg5.
        /// </summary>
        private UEGUI.UEImage _img_star0;
        private UEGUI.UEImage _img_star1;
        private UEGUI.UEImage _img_star2;
        private UEGUI.UEImage _img_star3;
        private UEGUI.UEImage _img_star4;
        private UEGUI.UEImage _img_star5;
        private UEGUI.UETMPText _txt_name_h30_t2;
        private UEGUI.UEImage _img_cmn_panel_xinxidi;
        private UEGUI.UETMPText _txt_weijihuo_h28_t2;
        public UEGUI.UEImage img_cmn_daojukuang_round_kong
        {
            get
            {
                // A lookup that returns null is not kept as found, so the next read searches
                // again; every property here follows this pattern.
                if (_img_cmn_daojukuang_round_kong == null)
                {
                    _img_cmn_daojukuang_round_kong = m_uiTrans.FindUEComponent<UEGUI.UEImage>("ties_round_item/di/cmn_daojukuang_round_kong");
                }
                return _img_cmn_daojukuang_round_kong;
            }
        }
        public UEGUI.UEImage img_4084
        {
            get
            {
                if (_img_4084 == null)
                {
                    _img_4084 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("ties_round_item/mask/4084");
                }
                return _img_4084;
            }
        }
        public UEGUI.UEContainer cont_stars
        {
            get
            {
                if (_cont_stars == null)
                {
                    _cont_stars = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("ties_round_item/stars");
                }
                return _cont_stars;
            }
        }
        public UEGUI.UEImage img_star0
        {
            get
            {
                if (_img_star0 == null)
                {
                    _img_star0 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("ties_round_item/stars/starbg0/star0");
                }
                return _img_star0;
            }
        }
        public UEGUI.UEImage img_star1
        {
            get
            {
                if (_img_star1 == null)
                {
                    _img_star1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("ties_round_item/stars/starbg1/star1");
                }
                return _img_star1;
            }
        }
        public UEGUI.UEImage img_star2
        {
            get
            {
                if (_img_star2 == null)
                {
                    _img_star2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("ties_round_item/stars/starbg2/star2");
                }
                return _img_star2;
            }
        }
        public UEGUI.UEImage img_star3
        {
            get
            {
                if (_img_star3 == null)
                {
                    _img_star3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("ties_round_item/stars/starbg3/star3");
                }
                return _img_star3;
            }
        }
        public UEGUI.UEImage img_star4
        {
            get
            {
                if (_img_star4 == null)
                {
                    _img_star4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("ties_round_item/stars/starbg4/star4");
                }
                return _img_star4;
            }
        }
        public UEGUI.UEImage img_star5
        {
            get
            {
                if (_img_star5 == null)
                {
                    _img_star5 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("ties_round_item/stars/starbg5/star5");
                }
                return _img_star5;
            }
        }
        public UEGUI.UETMPText txt_name_h30_t2
        {
            get
            {
                if (_txt_name_h30_t2 == null)
                {
                    // Unlike the frame, mask and star paths, the name text and the info panel are
                    // looked up directly under the root, not under ties_round_item.
                    _txt_name_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("name_h30_t2");
                }
                return _txt_name_h30_t2;
            }
        }
        public UEGUI.UEImage img_cmn_panel_xinxidi
        {
            get
            {
                if (_img_cmn_panel_xinxidi == null)
                {
                    _img_cmn_panel_xinxidi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("cmn_panel_xinxidi");
                }
                return _img_cmn_panel_xinxidi;
            }
        }
        public UEGUI.UETMPText txt_weijihuo_h28_t2
        {
            get
            {
                if (_txt_weijihuo_h28_t2 == null)
                {
                    // The path goes through cmn_panel_xinxidi, so this text is a child of the
                    // panel that img_cmn_panel_xinxidi returns.
                    _txt_weijihuo_h28_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cmn_panel_xinxidi/weijihuo_h28_t2");
                }
                return _txt_weijihuo_h28_t2;
            }
        }
        /// <summary>
        /// A null objUI logs an error and leaves the earlier root in place.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        /// <summary>
        /// Stores the root before calling OnCreate, so overrides can use the properties; Create
        /// returns OnCreate's result even when objUI was null.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// The base version does no setup and returns true.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
