/*
 * Resolves images, texts, a raw image, containers and two buttons under one root transform by
 * fixed child paths, and caches each component once found. Create first stores the root through
 * SetObjUI, then OnCreate attaches click callbacks to the two buttons. Both callbacks are empty
 * virtuals that take a GameObject, so any behaviour lives in overrides. Every getter dereferences
 * m_uiTrans, so none may be read before a non-null root has been set.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_roleinfo_content : IMsgPipe
    {
        /// <summary>
        /// This field is public and writable. Assigning it directly leaves m_uiTrans unchanged, so
        /// lookups keep using the old root unless SetObjUI is used.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        private UEImage _img_bg_roleinfo=null;
        public UEImage img_bg_roleinfo
        {
            get
            {
                if (_img_bg_roleinfo == null)
                {
                    // The child node is named bg_roleinfo. The img_ prefix exists only in the
                    // property name, so this string must track the name in the hierarchy.
                    _img_bg_roleinfo = m_uiTrans.FindUEComponent<UEImage>("bg_roleinfo");
                }
                return _img_bg_roleinfo;
            }
        }
        private UEContainer _cont_grid_nameinfo=null;
        public UEContainer cont_grid_nameinfo
        {
            get
            {
                if (_cont_grid_nameinfo == null)
                {
                    // grid_nameinfo is the parent of the next three properties, so renaming it
                    // breaks all three of their paths.
                    _cont_grid_nameinfo = m_uiTrans.FindUEComponent<UEContainer>("grid_nameinfo");
                }
                return _cont_grid_nameinfo;
            }
        }
        private UEImage _img_attri=null;
        public UEImage img_attri
        {
            get
            {
                if (_img_attri == null)
                {
                    _img_attri = m_uiTrans.FindUEComponent<UEImage>("grid_nameinfo/img_attri");
                }
                return _img_attri;
            }
        }
        private UEImage _img_profession=null;
        public UEImage img_profession
        {
            get
            {
                if (_img_profession == null)
                {
                    _img_profession = m_uiTrans.FindUEComponent<UEImage>("grid_nameinfo/img_profession");
                }
                return _img_profession;
            }
        }
        private UEText _txt_name=null;
        public UEText txt_name
        {
            get
            {
                if (_txt_name == null)
                {
                    _txt_name = m_uiTrans.FindUEComponent<UEText>("grid_nameinfo/txt_name");
                }
                return _txt_name;
            }
        }
        private UEContainer _cont_fightnumb=null;
        public UEContainer cont_fightnumb
        {
            get
            {
                if (_cont_fightnumb == null)
                {
                    // fightnumb holds bg_fight and the two texts that follow, each reached through
                    // this node.
                    _cont_fightnumb = m_uiTrans.FindUEComponent<UEContainer>("fightnumb");
                }
                return _cont_fightnumb;
            }
        }
        private UEImage _img_bg_fight=null;
        public UEImage img_bg_fight
        {
            get
            {
                if (_img_bg_fight == null)
                {
                    _img_bg_fight = m_uiTrans.FindUEComponent<UEImage>("fightnumb/bg_fight");
                }
                return _img_bg_fight;
            }
        }
        private UEText _txt_fight_title=null;
        public UEText txt_fight_title
        {
            get
            {
                if (_txt_fight_title == null)
                {
                    _txt_fight_title = m_uiTrans.FindUEComponent<UEText>("fightnumb/txt_fight_title");
                }
                return _txt_fight_title;
            }
        }
        private UEText _txt_fight=null;
        public UEText txt_fight
        {
            get
            {
                if (_txt_fight == null)
                {
                    _txt_fight = m_uiTrans.FindUEComponent<UEText>("fightnumb/txt_fight");
                }
                return _txt_fight;
            }
        }
        private UERawImage _rimg_hero=null;
        public UERawImage rimg_hero
        {
            get
            {
                if (_rimg_hero == null)
                {
                    // A raw image found at child hero. The button btn_p is nested under it at
                    // hero/p.
                    _rimg_hero = m_uiTrans.FindUEComponent<UERawImage>("hero");
                }
                return _rimg_hero;
            }
        }
        private UEButton _btn_p=null;
        public UEButton btn_p
        {
            get
            {
                if (_btn_p == null)
                {
                    _btn_p = m_uiTrans.FindUEComponent<UEButton>("hero/p");
                }
                return _btn_p;
            }
        }
        private UEButton _btn_prepare_wait=null;
        public UEButton btn_prepare_wait
        {
            get
            {
                if (_btn_prepare_wait == null)
                {
                    // Unlike btn_p, this button is a direct child of the root, and img_add sits
                    // inside it.
                    _btn_prepare_wait = m_uiTrans.FindUEComponent<UEButton>("btn_prepare_wait");
                }
                return _btn_prepare_wait;
            }
        }
        private UEImage _img_add=null;
        public UEImage img_add
        {
            get
            {
                if (_img_add == null)
                {
                    _img_add = m_uiTrans.FindUEComponent<UEImage>("btn_prepare_wait/img_add");
                }
                return _img_add;
            }
        }
        /// <summary>
        /// Calling this again does not clear the cached fields. Components already read keep
        /// referring to the earlier hierarchy.
        /// </summary>
        virtual public void SetObjUI(GameObject objUI)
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
        virtual public bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
            // Reading btn_p and btn_prepare_wait here means both lookups happen, and are cached,
            // during creation.
            btn_p.AddClickAction(On_btn_p);
            btn_prepare_wait.AddClickAction(On_btn_prepare_wait);
            // Always true in this class, and Create passes it straight back.
            return true;
        }
        /// <summary>
        /// Empty unless overridden. It receives the GameObject that the click action supplies.
        /// </summary>
        virtual public void On_btn_p(GameObject obj)
        {
        }
        virtual public void On_btn_prepare_wait(GameObject obj)
        {
        }
    }
}
