/*
 * Gives typed, lazily cached access to the parts of one attribute row's UI: a title text and icon,
 * a condition text, a condition container with its value text, and two containers, pre and next,
 * that each hold the same value text, label text and icon. A caller first passes the row's root
 * object to Create or SetObjUI, which stores its transform. After that, each property looks up its
 * element by a slash-separated path below that transform on first read and keeps the result in its
 * private field. No element is looked up until its property is read.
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
    /// The root object and transform are the only shared state; every element lookup starts from
    /// m_uiTrans, so it must be set before any property is read.
    /// </summary>
    public class UE_ties_attr_item : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;



        /// <summary>
        /// Backing fields for the properties below; each stays null until its property is first
        /// read and the lookup finds something.
        /// </summary>
        private UEGUI.UETMPText _txt_shuoming_h34_t1;
        private UEGUI.UEImage _img_cmn_icon_shuxing;
        private UEGUI.UETMPText _txt_tiaojianshuoming_h28_t2;
        private UEGUI.UEContainer _cont_tiaojian;
        private UEGUI.UETMPText _txt_zhi_h28_t2;
        private UEGUI.UEContainer _cont_pre;
        private UEGUI.UETMPText _txt_gongjili01_h34_t2;
        private UEGUI.UETMPText _txt_gongji_h30_t2;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
        private UEGUI.UEContainer _cont_next;
        private UEGUI.UETMPText _txt_gongjili01_h34_t2_1;
        private UEGUI.UETMPText _txt_gongji_h30_t2_1;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_1;
        public UEGUI.UETMPText txt_shuoming_h34_t1
        {
            get
            {
                // The null check runs on every read, so a lookup that returns null is not kept and
                // is tried again on the next read; every property in this class follows the same
                // pattern.
                if (_txt_shuoming_h34_t1 == null)
                {
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan01/list_title_shuxing/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }
        public UEGUI.UEImage img_cmn_icon_shuxing
        {
            get
            {
                if (_img_cmn_icon_shuxing == null)
                {
                    _img_cmn_icon_shuxing = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiyuan01/list_title_shuxing/cmn_icon_shuxing");
                }
                return _img_cmn_icon_shuxing;
            }
        }
        public UEGUI.UETMPText txt_tiaojianshuoming_h28_t2
        {
            get
            {
                if (_txt_tiaojianshuoming_h28_t2 == null)
                {
                    _txt_tiaojianshuoming_h28_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan01/tiaojianshuoming_h28_t2");
                }
                return _txt_tiaojianshuoming_h28_t2;
            }
        }
        public UEGUI.UEContainer cont_tiaojian
        {
            get
            {
                if (_cont_tiaojian == null)
                {
                    _cont_tiaojian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("jiyuan01/tiaojian");
                }
                return _cont_tiaojian;
            }
        }
        public UEGUI.UETMPText txt_zhi_h28_t2
        {
            get
            {
                if (_txt_zhi_h28_t2 == null)
                {
                    _txt_zhi_h28_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan01/tiaojian/zhi_h28_t2");
                }
                return _txt_zhi_h28_t2;
            }
        }
        public UEGUI.UEContainer cont_pre
        {
            get
            {
                if (_cont_pre == null)
                {
                    _cont_pre = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("jiyuan01/pre");
                }
                return _cont_pre;
            }
        }
        /// <summary>
        /// Properties without a suffix read from the pre container, while those ending in _1 read
        /// the same child names under next; the paths differ only in that one segment, so swapping
        /// pre and next in a path changes which side a caller writes to.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2
        {
            get
            {
                if (_txt_gongjili01_h34_t2 == null)
                {
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2;
            }
        }
        public UEGUI.UETMPText txt_gongji_h30_t2
        {
            get
            {
                if (_txt_gongji_h30_t2 == null)
                {
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2;
            }
        }
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji == null)
                {
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiyuan01/pre/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }
        public UEGUI.UEContainer cont_next
        {
            get
            {
                if (_cont_next == null)
                {
                    _cont_next = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("jiyuan01/next");
                }
                return _cont_next;
            }
        }
        /// <summary>
        /// Same relative path as txt_gongjili01_h34_t2 but under jiyuan01/next; the _1 suffix keeps
        /// the two property names distinct.
        /// </summary>
        public UEGUI.UETMPText txt_gongjili01_h34_t2_1
        {
            get
            {
                if (_txt_gongjili01_h34_t2_1 == null)
                {
                    _txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2_1;
            }
        }
        public UEGUI.UETMPText txt_gongji_h30_t2_1
        {
            get
            {
                if (_txt_gongji_h30_t2_1 == null)
                {
                    _txt_gongji_h30_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2_1;
            }
        }
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji_1
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji_1 == null)
                {
                    _img_cmn_icon_shuxing_gongji_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiyuan01/next/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji_1;
            }
        }
        /// <summary>
        /// A null objUI only logs an error; m_objUI and m_uiTrans keep whatever values they had, so
        /// properties still resolve against the previous root, or against an unset transform if
        /// none was ever given.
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
        /// SetObjUI runs before OnCreate so that an override of OnCreate can already read the
        /// properties; OnCreate still runs when objUI is null, and its result is what Create
        /// returns.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// Hook for subclasses; the base version does no setup and reports success.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
