/*
 * Binds a larger uGUI page to typed wrapper properties and wires four buttons to overridable click
 * handlers; the page is split into left, top-left, center and right areas under a safetyarea node.
 * Every property resolves lazily: the first read runs FindUEComponent from m_uiTrans along a full
 * slash-separated path, or GetComponent for the page itself, stores the result in its backing
 * field, and later reads return the field. Only OnCreate forces lookups early, reading btn_arrow,
 * btn_return_playerpanel, btn_levleup and btn_arrow_1 to attach their handlers, which are empty
 * virtual methods a subclass can override. The properties share no state apart from m_uiTrans and
 * their own caches, so none depends on another having been read first.
 */
using GFramework;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
    /// <summary>
    /// Every getter dereferences the inherited m_uiTrans, so the base class must have set it before
    /// any property is read.
    /// </summary>
    public class UE_ugui_playerpanel_show : UGUIBase
    {
        private UEPage _page_ugui_playerpanel_show;
        public UEPage page_ugui_playerpanel_show
        {
            get
            {
                // Unity's overloaded equality makes a destroyed component compare equal to null,
                // so a stale cache is replaced by a new GetComponent call instead of being
                // returned.
                if (_page_ugui_playerpanel_show == null)
                    _page_ugui_playerpanel_show = m_uiTrans.GetComponent<UEPage>();
                return _page_ugui_playerpanel_show;
            }
        }
        private UEContainer _container;
        public UEContainer container
        {
            get
            {
                // A lookup that yields null leaves the field null, so the search repeats on each
                // read until it finds the object. For example, the first read of container
                // searches "container" and caches the hit, and a second read returns _container
                // directly.
                if (_container == null)
                    _container = m_uiTrans.FindUEComponent<UEContainer>("container");
                return _container;
            }
        }
        private UEImage _img_bg_fullscreen;
        public UEImage img_bg_fullscreen
        {
            get
            {
                if (_img_bg_fullscreen == null)
                    _img_bg_fullscreen = m_uiTrans.FindUEComponent<UEImage>("container/bg_fullscreen");
                return _img_bg_fullscreen;
            }
        }
        private UEImage _img_dragImage;
        public UEImage img_dragImage
        {
            get
            {
                // dragImage sits directly under container, beside bg_fullscreen and outside
                // safetyarea, unlike the left, center and right groups.
                if (_img_dragImage == null)
                    _img_dragImage = m_uiTrans.FindUEComponent<UEImage>("container/dragImage");
                return _img_dragImage;
            }
        }
        private UEContainer _cont_center;
        public UEContainer cont_center
        {
            get
            {
                // The path passes through safetyarea, which has no property of its own. Renaming
                // or moving that node means updating every path in the center, left, topleft and
                // right groups.
                if (_cont_center == null)
                    _cont_center = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/center");
                return _cont_center;
            }
        }
        private UEImage _img_bg_fullscreen_show;
        public UEImage img_bg_fullscreen_show
        {
            get
            {
                if (_img_bg_fullscreen_show == null)
                    _img_bg_fullscreen_show = m_uiTrans.FindUEComponent<UEImage>("container/safetyarea/center/bg_fullscreen_show");
                return _img_bg_fullscreen_show;
            }
        }
        private UEContainer _cont_playerpanel;
        public UEContainer cont_playerpanel
        {
            get
            {
                if (_cont_playerpanel == null)
                    _cont_playerpanel = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/center/playerpanel");
                return _cont_playerpanel;
            }
        }
        private UEContainer _cont_P;
        public UEContainer cont_P
        {
            get
            {
                // This "P" node lies under playerpanel, while cont_p further down resolves a
                // different "p" under loopscrollview; the two properties have separate paths and
                // caches.
                if (_cont_P == null)
                    _cont_P = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/center/playerpanel/P");
                return _cont_P;
            }
        }
        private UEContainer _cont_left;
        public UEContainer cont_left
        {
            get
            {
                if (_cont_left == null)
                    _cont_left = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/left");
                return _cont_left;
            }
        }
        private UEContainer _cont_controller_left;
        public UEContainer cont_controller_left
        {
            get
            {
                if (_cont_controller_left == null)
                    _cont_controller_left = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/left/cont_controller_left");
                return _cont_controller_left;
            }
        }
        private UELoopScrollView _lscv_loopscrollview;
        public UELoopScrollView lscv_loopscrollview
        {
            get
            {
                if (_lscv_loopscrollview == null)
                    _lscv_loopscrollview = m_uiTrans.FindUEComponent<UELoopScrollView>("container/safetyarea/left/cont_controller_left/loopscrollview");
                return _lscv_loopscrollview;
            }
        }
        private UEContainer _cont_p;
        public UEContainer cont_p
        {
            get
            {
                // This p hangs directly under loopscrollview, not under viewport/content, so it
                // lies outside the content node that the next property resolves.
                if (_cont_p == null)
                    _cont_p = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/left/cont_controller_left/loopscrollview/p");
                return _cont_p;
            }
        }
        private UEContainer _content;
        public UEContainer content
        {
            get
            {
                if (_content == null)
                    _content = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/left/cont_controller_left/loopscrollview/viewport/content");
                return _content;
            }
        }
        private UEButton _btn_arrow;
        public UEButton btn_arrow
        {
            get
            {
                // Two buttons in the hierarchy are named btn_arrow, one under left and one under
                // right. This property is the left one; the right one is exposed as btn_arrow_1
                // with its own handler.
                if (_btn_arrow == null)
                    _btn_arrow = m_uiTrans.FindUEComponent<UEButton>("container/safetyarea/left/btn_arrow");
                return _btn_arrow;
            }
        }
        private UEContainer _cont_topleft;
        public UEContainer cont_topleft
        {
            get
            {
                if (_cont_topleft == null)
                    _cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/topleft");
                return _cont_topleft;
            }
        }
        private UEButton _btn_return_playerpanel;
        public UEButton btn_return_playerpanel
        {
            get
            {
                if (_btn_return_playerpanel == null)
                    _btn_return_playerpanel = m_uiTrans.FindUEComponent<UEButton>("container/safetyarea/topleft/btn_return_playerpanel");
                return _btn_return_playerpanel;
            }
        }
        private UEText _txt_title;
        public UEText txt_title
        {
            get
            {
                // The title text is a child of the return button, so its path runs through the
                // button's node.
                if (_txt_title == null)
                    _txt_title = m_uiTrans.FindUEComponent<UEText>("container/safetyarea/topleft/btn_return_playerpanel/txt_title");
                return _txt_title;
            }
        }
        private UEContainer _cont_right;
        public UEContainer cont_right
        {
            get
            {
                if (_cont_right == null)
                    _cont_right = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right");
                return _cont_right;
            }
        }
        private UEImage _img_bg_playerpanel_right;
        public UEImage img_bg_playerpanel_right
        {
            get
            {
                if (_img_bg_playerpanel_right == null)
                    _img_bg_playerpanel_right = m_uiTrans.FindUEComponent<UEImage>("container/safetyarea/right/bg_playerpanel_right");
                return _img_bg_playerpanel_right;
            }
        }
        private UEContainer _cont_ugui_playerpanel_info;
        public UEContainer cont_ugui_playerpanel_info
        {
            get
            {
                if (_cont_ugui_playerpanel_info == null)
                    _cont_ugui_playerpanel_info = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right/ugui_playerpanel_info");
                return _cont_ugui_playerpanel_info;
            }
        }
        private UEContainer _cont_playerpanel_info_content;
        public UEContainer cont_playerpanel_info_content
        {
            get
            {
                if (_cont_playerpanel_info_content == null)
                    _cont_playerpanel_info_content = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content");
                return _cont_playerpanel_info_content;
            }
        }
        private UEContainer _cont_hero_info_content_discribe;
        public UEContainer cont_hero_info_content_discribe
        {
            get
            {
                if (_cont_hero_info_content_discribe == null)
                    _cont_hero_info_content_discribe = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/hero_info_content_discribe");
                return _cont_hero_info_content_discribe;
            }
        }
        private UEText _txt_target_numb_left;
        public UEText txt_target_numb_left
        {
            get
            {
                // The info-panel paths run five or more levels deep from the root. Each is walked
                // once, on its property's first read, and a parent's cached property is never
                // reused to shorten the search.
                if (_txt_target_numb_left == null)
                    _txt_target_numb_left = m_uiTrans.FindUEComponent<UEText>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/hero_info_content_discribe/target_numb_left");
                return _txt_target_numb_left;
            }
        }
        private UEContainer _cont_playerpanel_discribe_tier_grid;
        public UEContainer cont_playerpanel_discribe_tier_grid
        {
            get
            {
                if (_cont_playerpanel_discribe_tier_grid == null)
                    _cont_playerpanel_discribe_tier_grid = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/playerpanel_discribe_tier_grid");
                return _cont_playerpanel_discribe_tier_grid;
            }
        }
        private UEContainer _cont_discribe_tier;
        public UEContainer cont_discribe_tier
        {
            get
            {
                if (_cont_discribe_tier == null)
                    _cont_discribe_tier = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_tier");
                return _cont_discribe_tier;
            }
        }
        private UEImage _img_bg_fiveElement;
        public UEImage img_bg_fiveElement
        {
            get
            {
                if (_img_bg_fiveElement == null)
                    _img_bg_fiveElement = m_uiTrans.FindUEComponent<UEImage>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_tier/bg_fiveElement");
                return _img_bg_fiveElement;
            }
        }
        private UEText _txt_discribe;
        public UEText txt_discribe
        {
            get
            {
                // Two text nodes are named txt_discribe, one under bg_fiveElement and one under
                // the profession block. The second is exposed as txt_discribe_1, and each has its
                // own full path.
                if (_txt_discribe == null)
                    _txt_discribe = m_uiTrans.FindUEComponent<UEText>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_tier/bg_fiveElement/txt_discribe");
                return _txt_discribe;
            }
        }
        private UEContainer _cont_discribe_profession;
        public UEContainer cont_discribe_profession
        {
            get
            {
                if (_cont_discribe_profession == null)
                    _cont_discribe_profession = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_profession");
                return _cont_discribe_profession;
            }
        }
        private UEImage _img_bg_shooter;
        public UEImage img_bg_shooter
        {
            get
            {
                if (_img_bg_shooter == null)
                    _img_bg_shooter = m_uiTrans.FindUEComponent<UEImage>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_profession/bg_shooter ");
                return _img_bg_shooter;
            }
        }
        private UEText _txt_discribe_1;
        public UEText txt_discribe_1
        {
            get
            {
                if (_txt_discribe_1 == null)
                    _txt_discribe_1 = m_uiTrans.FindUEComponent<UEText>("container/safetyarea/right/ugui_playerpanel_info/playerpanel_info_content/playerpanel_discribe_tier_grid/discribe_profession/bg_shooter /txt_discribe");
                return _txt_discribe_1;
            }
        }
        private UEContainer _cont_level_title;
        public UEContainer cont_level_title
        {
            get
            {
                if (_cont_level_title == null)
                    _cont_level_title = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right/ugui_playerpanel_info/level_title");
                return _cont_level_title;
            }
        }
        private UEContainer _cont_left_level_title;
        public UEContainer cont_left_level_title
        {
            get
            {
                if (_cont_left_level_title == null)
                    _cont_left_level_title = m_uiTrans.FindUEComponent<UEContainer>("container/safetyarea/right/ugui_playerpanel_info/level_title/left_level_title");
                return _cont_left_level_title;
            }
        }
        private UEText _txt_name;
        public UEText txt_name
        {
            get
            {
                if (_txt_name == null)
                    _txt_name = m_uiTrans.FindUEComponent<UEText>("container/safetyarea/right/ugui_playerpanel_info/level_title/left_level_title/txt_name");
                return _txt_name;
            }
        }
        private UEText _txt_name_discribe;
        public UEText txt_name_discribe
        {
            get
            {
                if (_txt_name_discribe == null)
                    _txt_name_discribe = m_uiTrans.FindUEComponent<UEText>("container/safetyarea/right/ugui_playerpanel_info/level_title/left_level_title/txt_name_discribe");
                return _txt_name_discribe;
            }
        }
        private UEButton _btn_levleup;
        public UEButton btn_levleup
        {
            get
            {
                // The level button sits directly under ugui_playerpanel_info, beside level_title
                // rather than inside it.
                if (_btn_levleup == null)
                    _btn_levleup = m_uiTrans.FindUEComponent<UEButton>("container/safetyarea/right/ugui_playerpanel_info/btn_levleup");
                return _btn_levleup;
            }
        }
        private UEButton _btn_arrow_1;
        public UEButton btn_arrow_1
        {
            get
            {
                // This path differs from btn_arrow's only in its area segment, right instead of
                // left.
                if (_btn_arrow_1 == null)
                    _btn_arrow_1 = m_uiTrans.FindUEComponent<UEButton>("container/safetyarea/right/btn_arrow");
                return _btn_arrow_1;
            }
        }
        /// <summary>
        /// Calls base.OnCreate first and discards its return value, then attaches one handler per
        /// button. Reading each button property here performs its path lookup at creation rather
        /// than on first use, and the method returns true whatever the base reported.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_arrow.AddClickAction(On_btn_arrow);
            btn_return_playerpanel.AddClickAction(On_btn_return_playerpanel);
            btn_levleup.AddClickAction(On_btn_levleup);
            // btn_arrow_1 gets its own handler, so the left and right arrow buttons can react
            // differently even though their nodes share a name.
            btn_arrow_1.AddClickAction(On_btn_arrow_1);
            return true;
        }
        /// <summary>
        /// Empty virtual handler for the left arrow that receives the clicked GameObject; without
        /// an override, the click runs no logic.
        /// </summary>
        public virtual void On_btn_arrow(GameObject obj)
        {
        }
        /// <summary>
        /// Also empty, so pressing the return button does not close the page unless a subclass
        /// overrides this.
        /// </summary>
        public virtual void On_btn_return_playerpanel(GameObject obj)
        {
        }
        /// <summary>
        /// Empty; a click on btn_levleup runs no logic without an override.
        /// </summary>
        public virtual void On_btn_levleup(GameObject obj)
        {
        }
        /// <summary>
        /// Empty handler for the right arrow, kept separate from On_btn_arrow.
        /// </summary>
        public virtual void On_btn_arrow_1(GameObject obj)
        {
        }
    }
}
