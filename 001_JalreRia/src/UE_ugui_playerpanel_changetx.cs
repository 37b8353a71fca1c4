/*
 * Binds a uGUI page's named child objects to typed wrapper properties and wires its two buttons to
 * overridable click handlers. Each property resolves its component lazily: on first read it
 * searches beneath m_uiTrans with a slash-separated path from the page root, stores the result in
 * a private backing field, and returns that field on later reads. Only OnCreate reads properties
 * eagerly, fetching btn_approach and btn_middle_close to attach On_btn_approach and
 * On_btn_middle_close. Those handlers are empty virtual methods that a subclass can override, and
 * the properties share no state beyond m_uiTrans and their own cache fields.
 */
using GFramework;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using GameData;

namespace JalreRia
{
    /// <summary>
    /// Every getter below dereferences the inherited m_uiTrans, so the base class must have set it
    /// before any property is read.
    /// </summary>
    public class UE_ugui_playerpanel_changetx : UGUIBase
    {
        /// <summary>
        /// The page component is taken from the root object itself with GetComponent, not from a
        /// path search, so it belongs to the same object as m_uiTrans.
        /// </summary>
        private UEPage _page_ugui_playerpanel_changetx;
        public UEPage page_ugui_playerpanel_changetx
        {
            get
            {
                // Unity's overloaded equality makes a destroyed component compare equal to null,
                // so a stale cached reference triggers a fresh GetComponent call instead of being
                // returned. A failed lookup likewise leaves the field null and is retried on the
                // next read.
                if (_page_ugui_playerpanel_changetx == null)
                    _page_ugui_playerpanel_changetx = m_uiTrans.GetComponent<UEPage>();
                return _page_ugui_playerpanel_changetx;
            }
        }
        private UEContainer _container;
        public UEContainer container
        {
            get
            {
                // Paths are relative to m_uiTrans and must match the child names in the object
                // hierarchy. For example, the first read of container searches for "container" and
                // stores the hit in _container, and a second read returns _container without
                // searching.
                if (_container == null)
                    _container = m_uiTrans.FindComponent<UEContainer>("container");
                return _container;
            }
        }
        private UEImage _img_bg_fullscreen;
        public UEImage img_bg_fullscreen
        {
            get
            {
                if (_img_bg_fullscreen == null)
                    _img_bg_fullscreen = m_uiTrans.FindComponent<UEImage>("container/bg_fullscreen");
                return _img_bg_fullscreen;
            }
        }
        private UEContainer _cont_center;
        public UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                    _cont_center = m_uiTrans.FindComponent<UEContainer>("container/center");
                return _cont_center;
            }
        }
        private UEImage _img_bg_tips;
        public UEImage img_bg_tips
        {
            get
            {
                if (_img_bg_tips == null)
                    _img_bg_tips = m_uiTrans.FindComponent<UEImage>("container/center/bg_tips");
                return _img_bg_tips;
            }
        }
        private UEContainer _cont_changetx;
        public UEContainer cont_changetx
        {
            get
            {
                // Deeper nodes repeat the full path from the root instead of searching under
                // cont_changetx, so each property resolves whether or not its parent's property
                // was ever read. Renaming or moving an intermediate node such as bg_tips means
                // editing every path that passes through it.
                if (_cont_changetx == null)
                    _cont_changetx = m_uiTrans.FindComponent<UEContainer>("container/center/bg_tips/changetx");
                return _cont_changetx;
            }
        }
        private UEImage _img_bg_di02;
        public UEImage img_bg_di02
        {
            get
            {
                if (_img_bg_di02 == null)
                    _img_bg_di02 = m_uiTrans.FindComponent<UEImage>("container/center/bg_tips/changetx/bg_di02");
                return _img_bg_di02;
            }
        }
        private UEImage _img_bg_di05;
        public UEImage img_bg_di05
        {
            get
            {
                if (_img_bg_di05 == null)
                    _img_bg_di05 = m_uiTrans.FindComponent<UEImage>("container/center/bg_tips/changetx/bg_di05");
                return _img_bg_di05;
            }
        }
        private UEImage _img_bg_di04;
        public UEImage img_bg_di04
        {
            get
            {
                if (_img_bg_di04 == null)
                    _img_bg_di04 = m_uiTrans.FindComponent<UEImage>("container/center/bg_tips/changetx/bg_di04");
                return _img_bg_di04;
            }
        }
        private UEImage _img_bg_di01;
        public UEImage img_bg_di01
        {
            get
            {
                if (_img_bg_di01 == null)
                    _img_bg_di01 = m_uiTrans.FindComponent<UEImage>("container/center/bg_tips/changetx/bg_di01");
                return _img_bg_di01;
            }
        }
        private UEImage _img_bg_di03;
        public UEImage img_bg_di03
        {
            get
            {
                if (_img_bg_di03 == null)
                    _img_bg_di03 = m_uiTrans.FindComponent<UEImage>("container/center/bg_tips/changetx/bg_di03");
                return _img_bg_di03;
            }
        }
        private UEText _txt_titlename;
        public UEText txt_titlename
        {
            get
            {
                if (_txt_titlename == null)
                    _txt_titlename = m_uiTrans.FindComponent<UEText>("container/center/bg_tips/changetx/bg_di03/txt_titlename");
                return _txt_titlename;
            }
        }
        private UELoopScrollView _lscv_attr_root;
        public UELoopScrollView lscv_attr_root
        {
            get
            {
                // The viewport node has no property of its own and appears only as a path segment
                // of content and cont_p.
                if (_lscv_attr_root == null)
                    _lscv_attr_root = m_uiTrans.FindComponent<UELoopScrollView>("container/center/bg_tips/changetx/attr_root");
                return _lscv_attr_root;
            }
        }
        private UEContainer _content;
        public UEContainer content
        {
            get
            {
                if (_content == null)
                    _content = m_uiTrans.FindComponent<UEContainer>("container/center/bg_tips/changetx/attr_root/viewport/content");
                return _content;
            }
        }
        private UEContainer _cont_p;
        public UEContainer cont_p
        {
            get
            {
                // Two nodes are named "p": this one under attr_root's content and the one reached
                // by cont_p_1 under cont_playerinfo. The suffix keeps the property names distinct
                // while their paths differ.
                if (_cont_p == null)
                    _cont_p = m_uiTrans.FindComponent<UEContainer>("container/center/bg_tips/changetx/attr_root/viewport/content/p");
                return _cont_p;
            }
        }
        private UEContainer _cont_playerinfo;
        public UEContainer cont_playerinfo
        {
            get
            {
                if (_cont_playerinfo == null)
                    _cont_playerinfo = m_uiTrans.FindComponent<UEContainer>("container/center/bg_tips/changetx/cont_playerinfo");
                return _cont_playerinfo;
            }
        }
        private UEText _txt_text;
        public UEText txt_text
        {
            get
            {
                if (_txt_text == null)
                    _txt_text = m_uiTrans.FindComponent<UEText>("container/center/bg_tips/changetx/cont_playerinfo/txt_text");
                return _txt_text;
            }
        }
        private UEContainer _cont_p_1;
        public UEContainer cont_p_1
        {
            get
            {
                if (_cont_p_1 == null)
                    _cont_p_1 = m_uiTrans.FindComponent<UEContainer>("container/center/bg_tips/changetx/cont_playerinfo/p");
                return _cont_p_1;
            }
        }
        private UEButton _btn_approach;
        public UEButton btn_approach
        {
            get
            {
                if (_btn_approach == null)
                    _btn_approach = m_uiTrans.FindComponent<UEButton>("container/center/bg_tips/changetx/cont_playerinfo/btn_approach");
                return _btn_approach;
            }
        }
        private UEText _txt_textapproach;
        public UEText txt_textapproach
        {
            get
            {
                if (_txt_textapproach == null)
                    _txt_textapproach = m_uiTrans.FindComponent<UEText>("container/center/bg_tips/changetx/cont_playerinfo/txt_textapproach");
                return _txt_textapproach;
            }
        }
        private UEButton _btn_middle_close;
        public UEButton btn_middle_close
        {
            get
            {
                if (_btn_middle_close == null)
                    _btn_middle_close = m_uiTrans.FindComponent<UEButton>("container/center/bg_tips/btn_middle_close");
                return _btn_middle_close;
            }
        }
        /// <summary>
        /// Runs base.OnCreate first and ignores its result, then reads both button properties,
        /// which performs their path lookups now rather than on demand, and attaches the handlers.
        /// It returns true regardless of what the base returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_approach.AddClickAction(On_btn_approach);
            btn_middle_close.AddClickAction(On_btn_middle_close);
            return true;
        }
        /// <summary>
        /// Empty virtual handler that receives the clicked GameObject; without an override,
        /// clicking btn_approach runs no logic.
        /// </summary>
        public virtual void On_btn_approach(GameObject obj)
        {
        }
        /// <summary>
        /// Also empty, so btn_middle_close by itself neither closes nor hides anything.
        /// </summary>
        public virtual void On_btn_middle_close(GameObject obj)
        {
        }
    }
}
