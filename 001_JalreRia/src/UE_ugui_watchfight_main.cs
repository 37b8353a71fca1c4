/*
 * Builds a typed access layer over one UI hierarchy and connects its interactive controls to
 * overridable handlers. Each private field caches one component, and the matching property fills
 * it on first use by searching under m_uiTrans with a slash-separated path. OnCreate runs the base
 * setup, then reads each interactive control through its property, which resolves it, and
 * registers a handler on it. The handlers do nothing here, so behaviour comes from a subclass that
 * overrides them. Display-only parts such as images, texts and containers are reached only through
 * their properties.
 */
using System.Security.Cryptography;
using UnityEngine;
using UnityEngine.SceneManagement;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// The layout is fixed by the path strings below, so renaming or moving a node in the UI
    /// hierarchy needs the matching string changed here as well.
    /// </summary>
    public class UE_ugui_watchfight_main : UGUIBase
    {
        /// <summary>
        /// Backing fields stay null until their property is first read; nothing else in this class
        /// writes them.
        /// </summary>
        UEGUI.UEPage _page_ugui_watchfight_main;
        UEGUI.UEImage _img_bg_fullscreen;
        UEGUI.UEImage _img_shanchu;
        UEGUI.UEContainer _cont_left;
        UEGUI.UEButtonGroup _btnGroup_buttogroup;
        /// <summary>
        /// Fields from here to _txt_textPro_5 cover three toggle buttons with the same inner
        /// layout. Repeated node names get a numeric suffix in order of appearance. For example,
        /// the first "img_image" under tog_freefight/icon_background is _img_image, and the one
        /// under tog_freefight/icon_checkmark is _img_image_1.
        /// </summary>
        UEGUI.UEButton _btn_tog_freefight;
        UEGUI.UEImage _img_bg_line;
        UEGUI.UEImage _img_icon_background;
        UEGUI.UEImage _img_image;
        UEGUI.UEText _txt_textPro;
        UEGUI.UEImage _img_icon_checkmark;
        UEGUI.UEImage _img_bg_selct;
        UEGUI.UEImage _img_image_1;
        UEGUI.UEText _txt_textPro_1;
        /// <summary>
        /// The arcade toggle's parts carry suffix _1 for bg_line, icon_background and
        /// icon_checkmark, but _2 and _3 for img_image and _2 and _3 for txt_textPro, because those
        /// names already appeared twice under tog_freefight.
        /// </summary>
        UEGUI.UEButton _btn_tog_arcade;
        UEGUI.UEImage _img_bg_line_1;
        UEGUI.UEImage _img_icon_background_1;
        UEGUI.UEImage _img_image_2;
        UEGUI.UEText _txt_textPro_2;
        UEGUI.UEImage _img_icon_checkmark_1;
        UEGUI.UEImage _img_bg_selct_1;
        UEGUI.UEImage _img_image_3;
        UEGUI.UEText _txt_textPro_3;
        /// <summary>
        /// The deep toggle continues the count: bg_line, icon_background and icon_checkmark end in
        /// _2, and img_image and txt_textPro reach _4 and _5.
        /// </summary>
        UEGUI.UEButton _btn_tog_deep;
        UEGUI.UEImage _img_bg_line_2;
        UEGUI.UEImage _img_icon_background_2;
        UEGUI.UEImage _img_image_4;
        UEGUI.UEText _txt_textPro_4;
        UEGUI.UEImage _img_icon_checkmark_2;
        UEGUI.UEImage _img_bg_selct_2;
        UEGUI.UEImage _img_image_5;
        UEGUI.UEText _txt_textPro_5;
        /// <summary>
        /// Both this container and _btn_return_1 point at a node named btn_return, but under
        /// topleft and topright respectively, and with different component types.
        /// </summary>
        UEGUI.UEContainer _cont_btn_return;
        UEGUI.UEContainer _cont_center;
        UEGUI.UEContainer _cont_watchfight_center;
        UEGUI.UEContainer _cont_topright;
        UEGUI.UEButton _btn_ranking;
        UEGUI.UEContainer _cont_ugui_common_dropdown;
        UEGUI.UEContainer _container;
        UEGUI.UEDropdown _drop_sort;
        UEGUI.UEButton _btn_return_1;
        UEGUI.UEText _txt_title;
        UEGUI.UEContainer _cont_bottomright;
        UEGUI.UEButton _btn_fastjoin;
        UEGUI.UEButton _btn_creatroom;
        UEGUI.UEContainer _cont_bottomleft;
        UEGUI.UEButton _btn_vedio;
        UEGUI.UEImage _img_bg_round;
        UEGUI.UEImage _img_icon_vedio;

        public UEGUI.UEPage page_ugui_watchfight_main
        {
            get
            {
                // Unlike the other properties, the page is taken from the root transform itself
                // with GetComponent rather than found by path.
                if (_page_ugui_watchfight_main == null)
                    _page_ugui_watchfight_main = m_uiTrans.GetComponent<UEGUI.UEPage>();
                return _page_ugui_watchfight_main;
            }
        }

        public UEGUI.UEImage img_bg_fullscreen
        {
            get
            {
                // Lazy lookup: the first read searches the hierarchy and stores the result, and
                // later reads return the stored reference. If the search result compares equal to
                // null, the field stays null and the search runs again on the next read.
                if (_img_bg_fullscreen == null)
                    _img_bg_fullscreen = m_uiTrans.FindUEComponent<UEGUI.UEImage>("bg_fullscreen");
                return _img_bg_fullscreen;
            }
        }

        public UEGUI.UEImage img_shanchu
        {
            get
            {
                if (_img_shanchu == null)
                    _img_shanchu = m_uiTrans.FindUEComponent<UEGUI.UEImage>("shanchu");
                return _img_shanchu;
            }
        }

        public UEGUI.UEContainer cont_left
        {
            get
            {
                // Paths are relative to m_uiTrans, so "safetyarea/left" names the child "left"
                // inside the child "safetyarea" of the root.
                if (_cont_left == null)
                    _cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left");
                return _cont_left;
            }
        }

        public UEGUI.UEButtonGroup btnGroup_buttogroup
        {
            get
            {
                // The group node is the parent of the three toggle buttons below; the class only
                // exposes it and does not itself link the toggles to it.
                if (_btnGroup_buttogroup == null)
                    _btnGroup_buttogroup = m_uiTrans.FindUEComponent<UEGUI.UEButtonGroup>("safetyarea/left/buttogroup");
                return _btnGroup_buttogroup;
            }
        }

        public UEGUI.UEButton btn_tog_freefight
        {
            get
            {
                // This is the first of three toggle buttons under the group, each with the subtree
                // bg_line, icon_background and icon_checkmark.
                if (_btn_tog_freefight == null)
                    _btn_tog_freefight = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/left/buttogroup/tog_freefight");
                return _btn_tog_freefight;
            }
        }

        public UEGUI.UEImage img_bg_line
        {
            get
            {
                if (_img_bg_line == null)
                    _img_bg_line = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_freefight/bg_line");
                return _img_bg_line;
            }
        }

        public UEGUI.UEImage img_icon_background
        {
            get
            {
                if (_img_icon_background == null)
                    _img_icon_background = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_freefight/icon_background");
                return _img_icon_background;
            }
        }

        public UEGUI.UEImage img_image
        {
            get
            {
                // Only the parent segment tells this "img_image" apart from the one in
                // img_image_1: here it sits under icon_background, and there under icon_checkmark.
                if (_img_image == null)
                    _img_image = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_freefight/icon_background/img_image");
                return _img_image;
            }
        }

        public UEGUI.UEText txt_textPro
        {
            get
            {
                if (_txt_textPro == null)
                    _txt_textPro = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/left/buttogroup/tog_freefight/icon_background/txt_textPro");
                return _txt_textPro;
            }
        }

        public UEGUI.UEImage img_icon_checkmark
        {
            get
            {
                if (_img_icon_checkmark == null)
                    _img_icon_checkmark = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_freefight/icon_checkmark");
                return _img_icon_checkmark;
            }
        }

        public UEGUI.UEImage img_bg_selct
        {
            get
            {
                // bg_selct lives under icon_checkmark, so it belongs to the checkmark part of the
                // toggle and not to icon_background.
                if (_img_bg_selct == null)
                    _img_bg_selct = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_freefight/icon_checkmark/bg_selct");
                return _img_bg_selct;
            }
        }

        public UEGUI.UEImage img_image_1
        {
            get
            {
                // Same node name as img_image, one level under icon_checkmark instead of
                // icon_background.
                if (_img_image_1 == null)
                    _img_image_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_freefight/icon_checkmark/img_image");
                return _img_image_1;
            }
        }

        public UEGUI.UEText txt_textPro_1
        {
            get
            {
                // Each toggle has two text nodes named txt_textPro, one under icon_background and
                // one under icon_checkmark, so the two can be set separately.
                if (_txt_textPro_1 == null)
                    _txt_textPro_1 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/left/buttogroup/tog_freefight/icon_checkmark/txt_textPro");
                return _txt_textPro_1;
            }
        }

        public UEGUI.UEButton btn_tog_arcade
        {
            get
            {
                if (_btn_tog_arcade == null)
                    _btn_tog_arcade = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/left/buttogroup/tog_arcade");
                return _btn_tog_arcade;
            }
        }

        public UEGUI.UEImage img_bg_line_1
        {
            get
            {
                // The tail "bg_line" repeats the freefight path, and only the tog_arcade segment
                // makes it a different node.
                if (_img_bg_line_1 == null)
                    _img_bg_line_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_arcade/bg_line");
                return _img_bg_line_1;
            }
        }

        public UEGUI.UEImage img_icon_background_1
        {
            get
            {
                if (_img_icon_background_1 == null)
                    _img_icon_background_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_arcade/icon_background");
                return _img_icon_background_1;
            }
        }

        public UEGUI.UEImage img_image_2
        {
            get
            {
                if (_img_image_2 == null)
                    _img_image_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_arcade/icon_background/img_image");
                return _img_image_2;
            }
        }

        public UEGUI.UEText txt_textPro_2
        {
            get
            {
                if (_txt_textPro_2 == null)
                    _txt_textPro_2 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/left/buttogroup/tog_arcade/icon_background/txt_textPro");
                return _txt_textPro_2;
            }
        }

        public UEGUI.UEImage img_icon_checkmark_1
        {
            get
            {
                if (_img_icon_checkmark_1 == null)
                    _img_icon_checkmark_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_arcade/icon_checkmark");
                return _img_icon_checkmark_1;
            }
        }

        public UEGUI.UEImage img_bg_selct_1
        {
            get
            {
                if (_img_bg_selct_1 == null)
                    _img_bg_selct_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_arcade/icon_checkmark/bg_selct");
                return _img_bg_selct_1;
            }
        }

        public UEGUI.UEImage img_image_3
        {
            get
            {
                if (_img_image_3 == null)
                    _img_image_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_arcade/icon_checkmark/img_image");
                return _img_image_3;
            }
        }

        public UEGUI.UEText txt_textPro_3
        {
            get
            {
                if (_txt_textPro_3 == null)
                    _txt_textPro_3 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/left/buttogroup/tog_arcade/icon_checkmark/txt_textPro");
                return _txt_textPro_3;
            }
        }

        public UEGUI.UEButton btn_tog_deep
        {
            get
            {
                if (_btn_tog_deep == null)
                    _btn_tog_deep = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/left/buttogroup/tog_deep");
                return _btn_tog_deep;
            }
        }

        public UEGUI.UEImage img_bg_line_2
        {
            get
            {
                // This is the third bg_line, reached through tog_deep, hence the _2 suffix.
                if (_img_bg_line_2 == null)
                    _img_bg_line_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_deep/bg_line");
                return _img_bg_line_2;
            }
        }

        public UEGUI.UEImage img_icon_background_2
        {
            get
            {
                if (_img_icon_background_2 == null)
                    _img_icon_background_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_deep/icon_background");
                return _img_icon_background_2;
            }
        }

        public UEGUI.UEImage img_image_4
        {
            get
            {
                if (_img_image_4 == null)
                    _img_image_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_deep/icon_background/img_image");
                return _img_image_4;
            }
        }

        public UEGUI.UEText txt_textPro_4
        {
            get
            {
                if (_txt_textPro_4 == null)
                    _txt_textPro_4 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/left/buttogroup/tog_deep/icon_background/txt_textPro");
                return _txt_textPro_4;
            }
        }

        public UEGUI.UEImage img_icon_checkmark_2
        {
            get
            {
                if (_img_icon_checkmark_2 == null)
                    _img_icon_checkmark_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_deep/icon_checkmark");
                return _img_icon_checkmark_2;
            }
        }

        public UEGUI.UEImage img_bg_selct_2
        {
            get
            {
                if (_img_bg_selct_2 == null)
                    _img_bg_selct_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_deep/icon_checkmark/bg_selct");
                return _img_bg_selct_2;
            }
        }

        public UEGUI.UEImage img_image_5
        {
            get
            {
                if (_img_image_5 == null)
                    _img_image_5 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/buttogroup/tog_deep/icon_checkmark/img_image");
                return _img_image_5;
            }
        }

        public UEGUI.UEText txt_textPro_5
        {
            get
            {
                if (_txt_textPro_5 == null)
                    _txt_textPro_5 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/left/buttogroup/tog_deep/icon_checkmark/txt_textPro");
                return _txt_textPro_5;
            }
        }

        public UEGUI.UEContainer cont_btn_return
        {
            get
            {
                // Typed as a container, not a button, so no click handler is attached to it in
                // OnCreate; the clickable return button is btn_return_1 under topright.
                if (_cont_btn_return == null)
                    _cont_btn_return = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft/btn_return");
                return _cont_btn_return;
            }
        }

        public UEGUI.UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                    _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
                return _cont_center;
            }
        }

        public UEGUI.UEContainer cont_watchfight_center
        {
            get
            {
                if (_cont_watchfight_center == null)
                    _cont_watchfight_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/watchfight_center");
                return _cont_watchfight_center;
            }
        }

        public UEGUI.UEContainer cont_topright
        {
            get
            {
                if (_cont_topright == null)
                    _cont_topright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topright");
                return _cont_topright;
            }
        }

        public UEGUI.UEButton btn_ranking
        {
            get
            {
                // Ranking button in the top-right area; OnCreate binds its click to
                // On_btn_ranking.
                if (_btn_ranking == null)
                    _btn_ranking = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/topright/btn_ranking");
                return _btn_ranking;
            }
        }

        public UEGUI.UEContainer cont_ugui_common_dropdown
        {
            get
            {
                if (_cont_ugui_common_dropdown == null)
                    _cont_ugui_common_dropdown = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topright/ugui_common_dropdown");
                return _cont_ugui_common_dropdown;
            }
        }

        public UEGUI.UEContainer container
        {
            get
            {
                // The generic name "container" stands for the node between the dropdown wrapper
                // and the sort dropdown, and drop_sort's path runs through it.
                if (_container == null)
                    _container = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topright/ugui_common_dropdown/container");
                return _container;
            }
        }

        public UEGUI.UEDropdown drop_sort
        {
            get
            {
                // The sort dropdown is the only control wired through a value-changed action
                // rather than a click action.
                if (_drop_sort == null)
                    _drop_sort = m_uiTrans.FindUEComponent<UEGUI.UEDropdown>("safetyarea/topright/ugui_common_dropdown/container/sort");
                return _drop_sort;
            }
        }

        public UEGUI.UEButton btn_return_1
        {
            get
            {
                // The _1 suffix separates this button from cont_btn_return, whose node has the
                // same name under topleft.
                if (_btn_return_1 == null)
                    _btn_return_1 = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/topright/btn_return");
                return _btn_return_1;
            }
        }

        public UEGUI.UEText txt_title
        {
            get
            {
                // The title text is a child of the top-right return button, so moving that button
                // moves the title with it.
                if (_txt_title == null)
                    _txt_title = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/topright/btn_return/txt_title");
                return _txt_title;
            }
        }

        public UEGUI.UEContainer cont_bottomright
        {
            get
            {
                if (_cont_bottomright == null)
                    _cont_bottomright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright");
                return _cont_bottomright;
            }
        }

        public UEGUI.UEButton btn_fastjoin
        {
            get
            {
                // Fast-join and create-room buttons share the bottom-right container; each gets
                // its own handler in OnCreate.
                if (_btn_fastjoin == null)
                    _btn_fastjoin = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottomright/btn_fastjoin");
                return _btn_fastjoin;
            }
        }

        public UEGUI.UEButton btn_creatroom
        {
            get
            {
                if (_btn_creatroom == null)
                    _btn_creatroom = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottomright/btn_creatroom");
                return _btn_creatroom;
            }
        }

        public UEGUI.UEContainer cont_bottomleft
        {
            get
            {
                if (_cont_bottomleft == null)
                    _cont_bottomleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomleft");
                return _cont_bottomleft;
            }
        }

        public UEGUI.UEButton btn_vedio
        {
            get
            {
                // Only the button is bound in OnCreate; bg_round and icon_vedio below are its
                // display children and have no handlers.
                if (_btn_vedio == null)
                    _btn_vedio = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottomleft/btn_vedio");
                return _btn_vedio;
            }
        }

        public UEGUI.UEImage img_bg_round
        {
            get
            {
                if (_img_bg_round == null)
                    _img_bg_round = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomleft/btn_vedio/bg_round");
                return _img_bg_round;
            }
        }

        public UEGUI.UEImage img_icon_vedio
        {
            get
            {
                if (_img_icon_vedio == null)
                    _img_icon_vedio = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomleft/btn_vedio/icon_vedio");
                return _img_icon_vedio;
            }
        }



        /// <summary>
        /// Binds every interactive control to its virtual handler once, when the UI is created. The
        /// order of the registrations has no effect, since each one touches a different control.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base setup runs before any property is read. Its return value is not checked.
            base.OnCreate();
            // Reading each property here resolves and caches the button, so these path lookups
            // happen at creation rather than on first click.
            this.btn_tog_freefight.AddClickAction(On_btn_tog_freefight);
            this.btn_tog_arcade.AddClickAction(On_btn_tog_arcade);
            this.btn_tog_deep.AddClickAction(On_btn_tog_deep);
            this.btn_ranking.AddClickAction(On_btn_ranking);
            // The dropdown passes an int to its handler instead of the GameObject the buttons
            // pass.
            this.drop_sort.AddValueChangedAction(On_drop_sort);
            this.btn_return_1.AddClickAction(On_btn_return_1);
            this.btn_fastjoin.AddClickAction(On_btn_fastjoin);
            this.btn_creatroom.AddClickAction(On_btn_creatroom);
            this.btn_vedio.AddClickAction(On_btn_vedio);
            // This always returns true, whatever the base call returned.
            return true;
        }

		//点击事件接口

        public virtual void On_btn_tog_freefight(GameObject obj)
        {

        }		
        /// <summary>
        /// Click handler for the arcade toggle; empty here and meant to be overridden. The argument
        /// is the GameObject passed by the click action.
        /// </summary>
        public virtual void On_btn_tog_arcade(GameObject obj)
        {

        }		
        /// <summary>
        /// Click handler for the deep toggle, bound in OnCreate; a subclass override supplies its
        /// behaviour.
        /// </summary>
        public virtual void On_btn_tog_deep(GameObject obj)
        {

        }		
        /// <summary>
        /// Click handler for the ranking button; the base version does nothing.
        /// </summary>
        public virtual void On_btn_ranking(GameObject obj)
        {

        }		
        /// <summary>
        /// Receives the int from the sort dropdown's value-changed action; an override decides how
        /// to use it.
        /// </summary>
        public virtual void On_drop_sort(int value)
        {

        }		
        /// <summary>
        /// Bound to btn_return_1 under topright, not to the topleft container cont_btn_return.
        /// </summary>
        public virtual void On_btn_return_1(GameObject obj)
        {

        }		
        /// <summary>
        /// Click handler for the fast-join button; empty unless overridden.
        /// </summary>
        public virtual void On_btn_fastjoin(GameObject obj)
        {

        }		
        /// <summary>
        /// Click handler for the create-room button; empty unless overridden.
        /// </summary>
        public virtual void On_btn_creatroom(GameObject obj)
        {

        }		
        /// <summary>
        /// Click handler for the button under bottomleft; its bg_round and icon_vedio children are
        /// not touched here.
        /// </summary>
        public virtual void On_btn_vedio(GameObject obj)
        {

        }
    }
}
