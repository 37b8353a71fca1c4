/*
 * Binds a dialogue screen's UI hierarchy to typed accessors and connects its buttons and slider to
 * overridable handlers. Each property finds its component under m_uiTrans by a slash-separated
 * child path on the first read and stores it in a backing field, so later reads reuse that
 * reference. The page component is the exception: it is read from the root transform itself.
 * OnCreate runs the base setup, then reads six button properties and the slider property, which
 * triggers their lookups, and registers a handler on each. Every handler is an empty virtual
 * method, so a subclass has to override it to give the screen any behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using TMPro;

namespace JalreRia
{
    /// <summary>
    /// Derives from UGUIBase, which supplies m_uiTrans, the root that every lookup below starts
    /// from, and the OnCreate hook this class overrides.
    /// </summary>
    public class UE_ugui_dialogue_content : UGUIBase
    {
        /// <summary>
        /// Each backing field starts null and is filled on the first read of its property; it acts
        /// as the cache that keeps later reads from searching the hierarchy again.
        /// </summary>
        private UEGUI.UEPage _page_ugui_dialogue_content;
        /// <summary>
        /// Unlike the other accessors, this one takes the page from the root transform rather than
        /// from a child path, so the page component must sit on the same object as m_uiTrans.
        /// </summary>
        public UEGUI.UEPage page_ugui_dialogue_content{ get {  if (_page_ugui_dialogue_content == null) { _page_ugui_dialogue_content = this.m_uiTrans.GetComponent<UEGUI.UEPage>(); } return _page_ugui_dialogue_content; } }

        private UEGUI.UEImage _img_bg_fullscreen;
        /// <summary>
        /// The path is relative to the root. The history area holds another child with the same
        /// name, which img_bg_fullscreen_1 reaches through its own parent.
        /// </summary>
        public UEGUI.UEImage img_bg_fullscreen{ get {  if (_img_bg_fullscreen == null) { _img_bg_fullscreen = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"bg_fullscreen"); } return _img_bg_fullscreen; } }

        private UEGUI.UEImage _imgbg;
        public UEGUI.UEImage imgbg{ get {  if (_imgbg == null) { _imgbg = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"imgbg"); } return _imgbg; } }

        private UEGUI.UEContainer _cont_right;
        /// <summary>
        /// The left and right sides each hold a "bsx" container with a portrait image and a spine
        /// container; every path starts with the side, so the two sets resolve to different nodes.
        /// </summary>
        public UEGUI.UEContainer cont_right{ get {  if (_cont_right == null) { _cont_right = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"right"); } return _cont_right; } }

        private UEGUI.UEContainer _cont_bsx;
        public UEGUI.UEContainer cont_bsx{ get {  if (_cont_bsx == null) { _cont_bsx = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"right/bsx"); } return _cont_bsx; } }

        private UEGUI.UEImage _img_bsx_right;
        public UEGUI.UEImage img_bsx_right{ get {  if (_img_bsx_right == null) { _img_bsx_right = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"right/bsx/img_bsx_right"); } return _img_bsx_right; } }

        private UEGUI.UEContainer _cont_right_spine;
        public UEGUI.UEContainer cont_right_spine{ get {  if (_cont_right_spine == null) { _cont_right_spine = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"right/bsx/right_spine"); } return _cont_right_spine; } }

        private UEGUI.UEContainer _cont_left;
        public UEGUI.UEContainer cont_left{ get {  if (_cont_left == null) { _cont_left = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"left"); } return _cont_left; } }

        private UEGUI.UEContainer _cont_bsx_1;
        /// <summary>
        /// The suffix _1 only separates this accessor from cont_bsx, since the leaf name is the
        /// same; the "left/" prefix is what selects the node.
        /// </summary>
        public UEGUI.UEContainer cont_bsx_1{ get {  if (_cont_bsx_1 == null) { _cont_bsx_1 = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"left/bsx"); } return _cont_bsx_1; } }

        private UEGUI.UEImage _img_bsx_left;
        public UEGUI.UEImage img_bsx_left{ get {  if (_img_bsx_left == null) { _img_bsx_left = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"left/bsx/img_bsx_left"); } return _img_bsx_left; } }

        private UEGUI.UEContainer _cont_left_spine;
        public UEGUI.UEContainer cont_left_spine{ get {  if (_cont_left_spine == null) { _cont_left_spine = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"left/bsx/left_spine"); } return _cont_left_spine; } }

        private UEGUI.UEContainer _cont_bg_dialogue_content;
        /// <summary>
        /// The lower text area sits under "down". Renaming any segment of a path, such as "down" or
        /// "bg_dialogue_content", breaks every accessor whose path spells that segment.
        /// </summary>
        public UEGUI.UEContainer cont_bg_dialogue_content{ get {  if (_cont_bg_dialogue_content == null) { _cont_bg_dialogue_content = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"down/bg_dialogue_content"); } return _cont_bg_dialogue_content; } }

        private TMPro.TextMeshProUGUI _txt_content;
        /// <summary>
        /// If the lookup returns null, for example because the path does not match, the field stays
        /// null and each later read searches again. TextMeshProUGUI is a Unity object, so a
        /// destroyed instance also compares equal to null here and triggers a fresh lookup.
        /// </summary>
        public TMPro.TextMeshProUGUI txt_content{ get {  if (_txt_content == null) { _txt_content = UnityExtensions.FindComponent<TMPro.TextMeshProUGUI>(this.m_uiTrans,"down/bg_dialogue_content/txt_content"); } return _txt_content; } }

        private UEGUI.UEContainer _cont_icon_dialogue_content;
        public UEGUI.UEContainer cont_icon_dialogue_content{ get {  if (_cont_icon_dialogue_content == null) { _cont_icon_dialogue_content = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"down/icon_dialogue_content"); } return _cont_icon_dialogue_content; } }

        private UEGUI.UEImage _img_dialogue_content;
        public UEGUI.UEImage img_dialogue_content{ get {  if (_img_dialogue_content == null) { _img_dialogue_content = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"down/icon_dialogue_content/img_dialogue_content"); } return _img_dialogue_content; } }

        private UEGUI.UEImage _img_bg_left_name;
        /// <summary>
        /// The left and right name plates mirror each other, each pairing a background image with a
        /// text child below it.
        /// </summary>
        public UEGUI.UEImage img_bg_left_name{ get {  if (_img_bg_left_name == null) { _img_bg_left_name = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"down/bg_left_name"); } return _img_bg_left_name; } }

        private TMPro.TextMeshProUGUI _txt_left_name;
        public TMPro.TextMeshProUGUI txt_left_name{ get {  if (_txt_left_name == null) { _txt_left_name = UnityExtensions.FindComponent<TMPro.TextMeshProUGUI>(this.m_uiTrans,"down/bg_left_name/txt_left_name"); } return _txt_left_name; } }

        private UEGUI.UEImage _img_bg_right_name;
        public UEGUI.UEImage img_bg_right_name{ get {  if (_img_bg_right_name == null) { _img_bg_right_name = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"down/bg_right_name"); } return _img_bg_right_name; } }

        private TMPro.TextMeshProUGUI _txt_right_name;
        public TMPro.TextMeshProUGUI txt_right_name{ get {  if (_txt_right_name == null) { _txt_right_name = UnityExtensions.FindComponent<TMPro.TextMeshProUGUI>(this.m_uiTrans,"down/bg_right_name/txt_right_name"); } return _txt_right_name; } }

        private UEGUI.UEContainer _cont_topright;
        public UEGUI.UEContainer cont_topright{ get {  if (_cont_topright == null) { _cont_topright = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"topright"); } return _cont_topright; } }

        private UEGUI.UEContainer _cont_recall;
        /// <summary>
        /// "topright" holds four containers, recall, cancel, auto and skip, and each one wraps a
        /// single button that has an "icon" child.
        /// </summary>
        public UEGUI.UEContainer cont_recall{ get {  if (_cont_recall == null) { _cont_recall = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"topright/recall"); } return _cont_recall; } }

        private UEGUI.UEButton _btn_history;
        public UEGUI.UEButton btn_history{ get {  if (_btn_history == null) { _btn_history = UnityExtensions.FindComponent<UEGUI.UEButton>(this.m_uiTrans,"topright/recall/btn_history"); } return _btn_history; } }

        private UEGUI.UEImage _img_icon;
        /// <summary>
        /// Each of the four top-right buttons names its image child "icon", so the suffixes follow
        /// path order: img_icon for history, _1 for cancelauto, _2 for auto, _3 for skip.
        /// </summary>
        public UEGUI.UEImage img_icon{ get {  if (_img_icon == null) { _img_icon = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"topright/recall/btn_history/icon"); } return _img_icon; } }

        private UEGUI.UEContainer _cont_cancel;
        public UEGUI.UEContainer cont_cancel{ get {  if (_cont_cancel == null) { _cont_cancel = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"topright/cancel"); } return _cont_cancel; } }

        private UEGUI.UEButton _btn_cancelauto;
        public UEGUI.UEButton btn_cancelauto{ get {  if (_btn_cancelauto == null) { _btn_cancelauto = UnityExtensions.FindComponent<UEGUI.UEButton>(this.m_uiTrans,"topright/cancel/btn_cancelauto"); } return _btn_cancelauto; } }

        private UEGUI.UEImage _img_icon_1;
        public UEGUI.UEImage img_icon_1{ get {  if (_img_icon_1 == null) { _img_icon_1 = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"topright/cancel/btn_cancelauto/icon"); } return _img_icon_1; } }

        private UEGUI.UEContainer _cont_auto;
        public UEGUI.UEContainer cont_auto{ get {  if (_cont_auto == null) { _cont_auto = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"topright/auto"); } return _cont_auto; } }

        private UEGUI.UEButton _btn_auto;
        public UEGUI.UEButton btn_auto{ get {  if (_btn_auto == null) { _btn_auto = UnityExtensions.FindComponent<UEGUI.UEButton>(this.m_uiTrans,"topright/auto/btn_auto"); } return _btn_auto; } }

        private UEGUI.UEImage _img_icon_2;
        public UEGUI.UEImage img_icon_2{ get {  if (_img_icon_2 == null) { _img_icon_2 = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"topright/auto/btn_auto/icon"); } return _img_icon_2; } }

        private UEGUI.UEContainer _cont_skip;
        public UEGUI.UEContainer cont_skip{ get {  if (_cont_skip == null) { _cont_skip = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"topright/skip"); } return _cont_skip; } }

        private UEGUI.UEButton _btn_skip;
        public UEGUI.UEButton btn_skip{ get {  if (_btn_skip == null) { _btn_skip = UnityExtensions.FindComponent<UEGUI.UEButton>(this.m_uiTrans,"topright/skip/btn_skip"); } return _btn_skip; } }

        private UEGUI.UEImage _img_icon_3;
        public UEGUI.UEImage img_icon_3{ get {  if (_img_icon_3 == null) { _img_icon_3 = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"topright/skip/btn_skip/icon"); } return _img_icon_3; } }

        private UEGUI.UEContainer _cont_select_area;
        public UEGUI.UEContainer cont_select_area{ get {  if (_cont_select_area == null) { _cont_select_area = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"cont_select_area"); } return _cont_select_area; } }

        private UEGUI.UEButton _btn_select;
        /// <summary>
        /// The select button lives in its own top-level container rather than under "topright", and
        /// its image child is reached through the button's path.
        /// </summary>
        public UEGUI.UEButton btn_select{ get {  if (_btn_select == null) { _btn_select = UnityExtensions.FindComponent<UEGUI.UEButton>(this.m_uiTrans,"cont_select_area/btn_select"); } return _btn_select; } }

        private UEGUI.UEImage _img_dialogue_icon;
        public UEGUI.UEImage img_dialogue_icon{ get {  if (_img_dialogue_icon == null) { _img_dialogue_icon = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"cont_select_area/btn_select/img_dialogue_icon"); } return _img_dialogue_icon; } }

        private UEGUI.UEContainer _cont_history_area;
        /// <summary>
        /// The history area groups a full-screen background, top and bottom black bars, a loop
        /// scroll view, an empty-state container, a slider and a return button.
        /// </summary>
        public UEGUI.UEContainer cont_history_area{ get {  if (_cont_history_area == null) { _cont_history_area = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"cont_history_area"); } return _cont_history_area; } }

        private UEGUI.UEImage _img_bg_fullscreen_1;
        public UEGUI.UEImage img_bg_fullscreen_1{ get {  if (_img_bg_fullscreen_1 == null) { _img_bg_fullscreen_1 = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"cont_history_area/bg_fullscreen"); } return _img_bg_fullscreen_1; } }

        private UEGUI.UEImage _img_bg_black_up;
        public UEGUI.UEImage img_bg_black_up{ get {  if (_img_bg_black_up == null) { _img_bg_black_up = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"cont_history_area/bg_black_up"); } return _img_bg_black_up; } }

        private UEGUI.UELoopScrollView _lscv_scrollview;
        public UEGUI.UELoopScrollView lscv_scrollview{ get {  if (_lscv_scrollview == null) { _lscv_scrollview = UnityExtensions.FindComponent<UEGUI.UELoopScrollView>(this.m_uiTrans,"cont_history_area/lscv_scrollview"); } return _lscv_scrollview; } }

        private UEGUI.UEContainer _content;
        /// <summary>
        /// The path runs through the scroll view's viewport to its content node; dialog_infolog is
        /// a child of this node.
        /// </summary>
        public UEGUI.UEContainer content{ get {  if (_content == null) { _content = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"cont_history_area/lscv_scrollview/viewport/content"); } return _content; } }

        private UEGUI.UEContainer _cont_dialog_infolog;
        public UEGUI.UEContainer cont_dialog_infolog{ get {  if (_cont_dialog_infolog == null) { _cont_dialog_infolog = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"cont_history_area/lscv_scrollview/viewport/content/dialog_infolog"); } return _cont_dialog_infolog; } }

        private UEGUI.UEContainer _cont_empty;
        /// <summary>
        /// The empty-state container is a sibling of the scroll view, not part of its content, and
        /// holds its own background image and description text.
        /// </summary>
        public UEGUI.UEContainer cont_empty{ get {  if (_cont_empty == null) { _cont_empty = UnityExtensions.FindComponent<UEGUI.UEContainer>(this.m_uiTrans,"cont_history_area/cont_empty"); } return _cont_empty; } }

        private UEGUI.UEImage _img_bg_empty;
        public UEGUI.UEImage img_bg_empty{ get {  if (_img_bg_empty == null) { _img_bg_empty = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"cont_history_area/cont_empty/bg_empty"); } return _img_bg_empty; } }

        private TMPro.TextMeshProUGUI _txt_empty_desc;
        public TMPro.TextMeshProUGUI txt_empty_desc{ get {  if (_txt_empty_desc == null) { _txt_empty_desc = UnityExtensions.FindComponent<TMPro.TextMeshProUGUI>(this.m_uiTrans,"cont_history_area/cont_empty/txt_empty_desc"); } return _txt_empty_desc; } }

        private UEGUI.UEImage _img_bg_black_down;
        public UEGUI.UEImage img_bg_black_down{ get {  if (_img_bg_black_down == null) { _img_bg_black_down = UnityExtensions.FindComponent<UEGUI.UEImage>(this.m_uiTrans,"cont_history_area/bg_black_down"); } return _img_bg_black_down; } }

        private UEGUI.UESlider _slider_dialogue_slider;
        /// <summary>
        /// The slider is a direct child of the history area, beside the scroll view; OnCreate sends
        /// its value changes to On_slider_dialogue_slider.
        /// </summary>
        public UEGUI.UESlider slider_dialogue_slider{ get {  if (_slider_dialogue_slider == null) { _slider_dialogue_slider = UnityExtensions.FindComponent<UEGUI.UESlider>(this.m_uiTrans,"cont_history_area/dialogue_slider"); } return _slider_dialogue_slider; } }

        private UEGUI.UEButton _btn_return;
        public UEGUI.UEButton btn_return{ get {  if (_btn_return == null) { _btn_return = UnityExtensions.FindComponent<UEGUI.UEButton>(this.m_uiTrans,"cont_history_area/btn_return"); } return _btn_return; } }

        /// <summary>
        /// Calls the base setup first, then makes seven registrations: six click actions and one
        /// value-changed action. It returns true whatever base.OnCreate returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading btn_history here is what first resolves and caches the button; later reads
            // use the stored reference.
            this.btn_history.AddClickAction(On_btn_history);
            this.btn_cancelauto.AddClickAction(On_btn_cancelauto);
            this.btn_auto.AddClickAction(On_btn_auto);
            this.btn_skip.AddClickAction(On_btn_skip);
            this.btn_select.AddClickAction(On_btn_select);
            // The slider is the only control given a value-changed action, so its handler receives
            // a float rather than a GameObject.
            this.slider_dialogue_slider.AddValueChangedAction(On_slider_dialogue_slider);
            this.btn_return.AddClickAction(On_btn_return);
            return true;
        }

        /// <summary>
        /// The handlers are public, virtual and empty, so clicks do nothing until a subclass
        /// overrides them. A delegate made from a virtual method calls the override for the runtime
        /// type, so registering in OnCreate still reaches the subclass code.
        /// </summary>
        public virtual void On_btn_history(GameObject obj){}
        public virtual void On_btn_cancelauto(GameObject obj){}
        public virtual void On_btn_auto(GameObject obj){}
        public virtual void On_btn_skip(GameObject obj){}
        public virtual void On_btn_select(GameObject obj){}
        /// <summary>
        /// Receives the slider's new value each time it changes; the base version ignores it.
        /// </summary>
        public virtual void On_slider_dialogue_slider(float value){}
        /// <summary>
        /// Bound to the return button inside the history area; like the other handlers, it does
        /// nothing here.
        /// </summary>
        public virtual void On_btn_return(GameObject obj){}

    }
}
