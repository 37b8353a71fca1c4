/*
 * Holds a root GameObject and its Transform, and exposes one vertical scroll view and nine
 * containers found beneath it by fixed paths. Each property looks up its node on first read and
 * caches it in a private field. Every getter reads m_uiTrans, so a caller must pass a root to
 * Create or SetObjUI before reading any property. OnCreate only returns true, so Create performs
 * no lookups, and a bad path shows up only when its property is first read. SetObjUI, Create and
 * OnCreate are virtual, so a derived class can extend the setup.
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
    public class UE_playerInfo_Node : IMsgPipe
    {
        /// <summary>
        /// Root object of this UI piece. Only SetObjUI assigns it, and only with a non-null
        /// argument.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Transform of m_objUI and the base of every relative path below. It stays unset until
        /// SetObjUI receives a non-null object.
        /// </summary>
        protected Transform m_uiTrans;

        #region 变量

        /// <summary>
        /// Each backing field starts null and is filled by its property on first read. A read that
        /// finds the field still null repeats the lookup.
        /// </summary>
        private UEScrollView_Vertical _cont_xinxiScrollView;
        private UEContainer _cont_baseInfo;
        private UEContainer _cont_AttrListInfo;
        private UEContainer _cont_matrixInfo;
        private UEContainer _cont_playerShowInfo;
        private UEContainer _cont_heroListInfo;
        private UEContainer _cont_equipInfo;
        private UEContainer _cont_stoneInfo;
        private UEContainer _cont_fiveEleTalismanInfo;
        private UEContainer _cont_spellInfo;

        #endregion

        #region 属性

        public UEScrollView_Vertical cont_xinxiScrollView
        {
            get
            {
                if (_cont_xinxiScrollView == null)
                {
                    // The nine containers below all sit under this node's Viewport/Content, so
                    // renaming xinxi.ScrollView in the hierarchy breaks every lookup in this
                    // class.
                    _cont_xinxiScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("xinxi.ScrollView");
                }
                return _cont_xinxiScrollView;
            }
        }


        public UEContainer cont_baseInfo
        {
            get
            {
                if (_cont_baseInfo == null)
                {
                    // Every container path follows the pattern
                    // xinxi.ScrollView/Viewport/Content/<name>. For example, baseInfo resolves to
                    // xinxi.ScrollView/Viewport/Content/baseInfo under m_uiTrans.
                    _cont_baseInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/baseInfo");
                }
                return _cont_baseInfo;
            }
        }


        public UEContainer cont_AttrListInfo
        {
            get
            {
                if (_cont_AttrListInfo == null)
                {
                    _cont_AttrListInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/AttrListInfo");
                }
                return _cont_AttrListInfo;
            }
        }


        public UEContainer cont_matrixInfo
        {
            get
            {
                if (_cont_matrixInfo == null)
                {
                    _cont_matrixInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/matrixInfo");
                }
                return _cont_matrixInfo;
            }
        }


        public UEContainer cont_playerShowInfo
        {
            get
            {
                if (_cont_playerShowInfo == null)
                {
                    _cont_playerShowInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/playerShowInfo");
                }
                return _cont_playerShowInfo;
            }
        }


        public UEContainer cont_heroListInfo
        {
            get
            {
                if (_cont_heroListInfo == null)
                {
                    _cont_heroListInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/heroListInfo");
                }
                return _cont_heroListInfo;
            }
        }


        public UEContainer cont_equipInfo
        {
            get
            {
                if (_cont_equipInfo == null)
                {
                    _cont_equipInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/equipInfo");
                }
                return _cont_equipInfo;
            }
        }


        public UEContainer cont_stoneInfo
        {
            get
            {
                if (_cont_stoneInfo == null)
                {
                    _cont_stoneInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/stoneInfo");
                }
                return _cont_stoneInfo;
            }
        }


        public UEContainer cont_fiveEleTalismanInfo
        {
            get
            {
                if (_cont_fiveEleTalismanInfo == null)
                {
                    _cont_fiveEleTalismanInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/fiveEleTalismanInfo");
                }
                return _cont_fiveEleTalismanInfo;
            }
        }


        public UEContainer cont_spellInfo
        {
            get
            {
                if (_cont_spellInfo == null)
                {
                    _cont_spellInfo = m_uiTrans.FindUEComponent<UEContainer>("xinxi.ScrollView/Viewport/Content/spellInfo");
                }
                return _cont_spellInfo;
            }
        }

        #endregion

        public virtual void SetObjUI(GameObject objUI)
        {
            // On null it only logs an error and leaves the previous m_objUI and m_uiTrans as they
            // were, so a null call never clears a root set earlier.
            if(objUI!=null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // OnCreate runs even if SetObjUI rejected a null root. The returned bool is OnCreate's
            // result, which is true unless a derived class overrides it.
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Registers no click handlers and resolves no nodes, so creation cannot fail here.
            return true;
        }



    }
}
