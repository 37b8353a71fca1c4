/*
 * Binds a GameObject's UI hierarchy to typed accessors for this item view. SetObjUI stores the
 * root transform, and each property finds its component by a fixed child path under that transform
 * on first read, then caches it. A non-null object must be bound before any property is read,
 * because every lookup searches from m_uiTrans and only SetObjUI assigns it. Create binds the root
 * and then calls OnCreate, the setup hook subclasses override.
 */
using GameData;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UEGUI;

namespace JalreRia
{
    public class UE_luckPackItem_base : IMsgPipe
    {
        /// <summary>
        /// Root of the bound UI; only SetObjUI assigns it, and a null argument leaves the earlier
        /// value in place.
        /// </summary>
        public GameObject m_objUI = null;
        /// <summary>
        /// Transform of m_objUI that every property searches from; it stays null until SetObjUI
        /// receives a non-null object.
        /// </summary>
        protected Transform m_uiTrans = null;
        #region ui property
        private UEImage _img_drawing_half_xiaolongnv = null;
        public UEImage img_drawing_half_xiaolongnv
        {
            get
            {
                // Lazy lookup: the path is searched only while the cached field is null, so a
                // lookup that finds nothing is repeated on each later read, while a found
                // component is kept for the life of this object.
                if (_img_drawing_half_xiaolongnv == null)
                {
                    _img_drawing_half_xiaolongnv = m_uiTrans.FindUEComponent<UEImage>("jiaose_size150/drawing_half_xiaolongnv");
                }

                return _img_drawing_half_xiaolongnv;
            }
        }

        private UETMPText _txt_liaotian_h30 = null;
        public UETMPText txt_liaotian_h30
        {
            get
            {
                if (_txt_liaotian_h30 == null)
                {
                    _txt_liaotian_h30 = m_uiTrans.FindUEComponent<UETMPText>("jiaose_tishi/liaotian_h30");
                }

                return _txt_liaotian_h30;
            }
        }

        private UEScrollView _scv_libaoScrollView = null;
        public UEScrollView scv_libaoScrollView
        {
            get
            {
                if (_scv_libaoScrollView == null)
                {
                    _scv_libaoScrollView = m_uiTrans.FindUEComponent<UEScrollView>("libao.ScrollView");
                }

                return _scv_libaoScrollView;
            }
        }

        private UETMPText _txt_shuoming_h34_t5 = null;
        public UETMPText txt_shuoming_h34_t5
        {
            get
            {
                if (_txt_shuoming_h34_t5 == null)
                {
                    _txt_shuoming_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("shuoming/shuoming_h34_t5");
                }

                return _txt_shuoming_h34_t5;
            }
        }

        private UEText _txt_tehuizhi_num_04 = null;
        public UEText txt_tehuizhi_num_04
        {
            get
            {
                if (_txt_tehuizhi_num_04 == null)
                {
                    _txt_tehuizhi_num_04 = m_uiTrans.FindUEComponent<UEText>("chaozhi/tehuizhi_num_04");
                }

                return _txt_tehuizhi_num_04;
            }
        }

        private UEImage _img_text_chaozhi_size80 = null;
        public UEImage img_text_chaozhi_size80
        {
            get
            {
                if (_img_text_chaozhi_size80 == null)
                {
                    _img_text_chaozhi_size80 = m_uiTrans.FindUEComponent<UEImage>("chaozhi/text_chaozhi_size80");
                }

                return _img_text_chaozhi_size80;
            }
        }

        private UEImage _img_qiyu_title_size140 = null;
        public UEImage img_qiyu_title_size140
        {
            get
            {
                if (_img_qiyu_title_size140 == null)
                {
                    _img_qiyu_title_size140 = m_uiTrans.FindUEComponent<UEImage>("title/qiyu_title_size140");
                }

                return _img_qiyu_title_size140;
            }
        }
        #endregion

        #region init / ondie API

        /// <summary>
        /// A null argument only logs an error and keeps the previous root. The cached component
        /// fields are never cleared here, so after rebinding to another object the properties still
        /// return components found under the earlier one.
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
        /// Binds the root and returns whatever OnCreate returns; OnCreate runs even when objUI was
        /// null and nothing was bound.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Its return value becomes Create's return value; the base version does no setup and
        /// always returns true.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
        #endregion
    }
}
