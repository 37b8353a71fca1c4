/*
 * Wraps one UI GameObject and gives access to seven of its child components. Each component is
 * found by a path under the root transform the first time it is read, then kept in a private
 * field. Create must run first: it stores the root through SetObjUI and then calls the overridable
 * OnCreate hook. Every getter reads m_uiTrans, which stays null until then.
 */
namespace JalreRia
{
    public class UE_tower_tips: IMsgPipe
    {
        public UnityEngine.GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;
        UEGUI.UEImage _img_tower_panel;
        public UEGUI.UEImage img_tower_panel
        {
            get
            {
                // The null check means a successful lookup runs only once. If the path is not
                // found, the field stays null and the search repeats on the next read.
                if (_img_tower_panel == null) { _img_tower_panel = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "tower_panel"); }
                return _img_tower_panel;
            }
        }

        UEGUI.UETMPText _txt_towerpassTips;
        public UEGUI.UETMPText txt_towerpassTips
        {
            get
            {
                if (_txt_towerpassTips == null) { _txt_towerpassTips = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "tower_panel/towerpassTips"); }
                return _txt_towerpassTips;
            }
        }

        UEGUI.UEEmpty _empty_word;
        public UEGUI.UEEmpty empty_word
        {
            get
            {
                // Paths are relative to the root: word sits inside tower_panel, and line,
                // wordicon, txt_wordName and txt_AffixDesc sit inside word. Renaming a parent node
                // therefore breaks every path below it.
                if (_empty_word == null) { _empty_word = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEEmpty>(m_uiTrans, "tower_panel/word"); }
                return _empty_word;
            }
        }

        UEGUI.UEImage _img_line;
        public UEGUI.UEImage img_line
        {
            get
            {
                if (_img_line == null) { _img_line = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "tower_panel/word/line"); }
                return _img_line;
            }
        }

        UEGUI.UEImage _img_wordicon;
        public UEGUI.UEImage img_wordicon
        {
            get
            {
                if (_img_wordicon == null) { _img_wordicon = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "tower_panel/word/wordicon"); }
                return _img_wordicon;
            }
        }

        UEGUI.UETMPText _txt_wordName;
        public UEGUI.UETMPText txt_wordName
        {
            get
            {
                if (_txt_wordName == null) { _txt_wordName = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "tower_panel/word/txt_wordName"); }
                return _txt_wordName;
            }
        }

        UEGUI.UETMPText _txt_AffixDesc;
        public UEGUI.UETMPText txt_AffixDesc
        {
            get
            {
                if (_txt_AffixDesc == null) { _txt_AffixDesc = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "tower_panel/word/txt_AffixDesc"); }
                return _txt_AffixDesc;
            }
        }

        public virtual void SetObjUI(UnityEngine.GameObject objUI)
        {
            // On null, the previous root is kept and only an error is logged. Cached child
            // components are never reset here, so any already found still belong to the earlier
            // root.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            SetObjUI(objUI);
            // The result of OnCreate is returned even when SetObjUI rejected a null object.
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            return true;
        }

    }
}
