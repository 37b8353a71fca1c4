/*
 * Binds the main-interface prefab's named children to typed properties and connects its buttons to
 * overridable click handlers. Each property finds its element on first read, using a
 * slash-separated path from the inherited m_uiTrans. It keeps the result in a private backing
 * field, so later reads skip the search. Almost everything sits under a "safetyarea" node, grouped
 * into regions (top, topleft, topright, left, right, center, bottom, bottomleft, bottomright),
 * most with a cont_controller_ child that holds nested widgets. OnCreate calls the base setup,
 * then reads all ten button properties and registers each button's virtual On_ method as its click
 * action. The handlers here are all empty, so click behaviour comes from a subclass that overrides
 * them.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using UEGUI;
using LitJson;

namespace JalreRia {
    /// <summary>
    /// m_uiTrans is not declared in this class, so it comes from the UGUIBase hierarchy. Every
    /// getter below searches from it, which means it must refer to the prefab root before any
    /// property is read.
    /// </summary>
    public class UE_ugui_maininterface : UGUIBase {
        /// <summary>
        /// Each backing field starts null, meaning "not looked up yet". Only its own getter assigns
        /// it.
        /// </summary>
        UEGUI.UEPage _page_ugui_maininterface=null;
        /// <summary>
        /// Unlike the other properties, this one uses GetComponent on m_uiTrans itself rather than
        /// a child path, so the page component is expected on the root object.
        /// </summary>
        public UEGUI.UEPage page_ugui_maininterface {
            get {
                // The cache is keyed on null, not on a separate flag. If the lookup gives back
                // null, nothing useful is stored, and every later read repeats the search.
                if(_page_ugui_maininterface==null) {
                    _page_ugui_maininterface = m_uiTrans.GetComponent<UEGUI.UEPage>();
                }
                return _page_ugui_maininterface;
            }
        }
        /// <summary>
        /// "w" is a direct child of the root. Apart from the page itself, it is the only element
        /// here whose path does not start with safetyarea.
        /// </summary>
        UEGUI.UEImage _img_w=null;
        public UEGUI.UEImage img_w {
            get {
                if(_img_w==null) {
                    _img_w = m_uiTrans.FindUEComponent<UEGUI.UEImage>("w");
                }
                return _img_w;
            }
        }
        /// <summary>
        /// Children of this region are addressed by full paths from the root, not relative to this
        /// container. Renaming or moving a parent node means editing every path string beneath it.
        /// </summary>
        UEGUI.UEContainer _cont_topright=null;
        public UEGUI.UEContainer cont_topright {
            get {
                if(_cont_topright==null) {
                    _cont_topright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topright");
                }
                return _cont_topright;
            }
        }
        /// <summary>
        /// The topright controller is the parent of both the small-map container and the right-hand
        /// icon row.
        /// </summary>
        UEGUI.UEContainer _cont_controller_topright=null;
        public UEGUI.UEContainer cont_controller_topright {
            get {
                if(_cont_controller_topright==null) {
                    _cont_controller_topright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topright/cont_controller_topright");
                }
                return _cont_controller_topright;
            }
        }
        /// <summary>
        /// The hierarchy node is called ugui_smallmap_city, with no cont_ prefix; only the property
        /// name adds it. The path must use the node name exactly as written.
        /// </summary>
        UEGUI.UEContainer _cont_ugui_smallmap_city=null;
        public UEGUI.UEContainer cont_ugui_smallmap_city {
            get {
                if(_cont_ugui_smallmap_city==null) {
                    _cont_ugui_smallmap_city = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topright/cont_controller_topright/ugui_smallmap_city");
                }
                return _cont_ugui_smallmap_city;
            }
        }
        /// <summary>
        /// There are two nodes named cont_righticon, one here under topright and one under the
        /// bottom controller. The bottom one is bound as cont_righticon_1 so the property names
        /// stay unique.
        /// </summary>
        UEGUI.UEContainer _cont_righticon=null;
        public UEGUI.UEContainer cont_righticon {
            get {
                if(_cont_righticon==null) {
                    _cont_righticon = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topright/cont_controller_topright/cont_righticon");
                }
                return _cont_righticon;
            }
        }
        /// <summary>
        /// This is the only button in the topright region. OnCreate registers On_btn_icon01 on it.
        /// </summary>
        UEGUI.UEButton _btn_icon01=null;
        public UEGUI.UEButton btn_icon01 {
            get {
                if(_btn_icon01==null) {
                    _btn_icon01 = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/topright/cont_controller_topright/cont_righticon/btn_icon01");
                }
                return _btn_icon01;
            }
        }
        /// <summary>
        /// The body is empty. OnCreate passes this method as a delegate bound to the instance, so a
        /// subclass override is what runs on click.
        /// </summary>
        public virtual void On_btn_icon01(UnityEngine.GameObject obj) {
        }
        /// <summary>
        /// Four properties (img_image and img_image_1 to img_image_3) resolve nodes all named
        /// img_image, each under a different button's background child. This one belongs to
        /// btn_icon01; for example, img_image_2 belongs to btn_icon_downleft.
        /// </summary>
        UEGUI.UEImage _img_image=null;
        public UEGUI.UEImage img_image {
            get {
                if(_img_image==null) {
                    _img_image = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/topright/cont_controller_topright/cont_righticon/btn_icon01/background/img_image");
                }
                return _img_image;
            }
        }
        UEGUI.UEContainer _cont_topleft=null;
        public UEGUI.UEContainer cont_topleft {
            get {
                if(_cont_topleft==null) {
                    _cont_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft");
                }
                return _cont_topleft;
            }
        }
        /// <summary>
        /// The topleft controller groups four containers: the head info, the task track, the task
        /// list and the resource strip.
        /// </summary>
        UEGUI.UEContainer _cont_controller_topleft=null;
        public UEGUI.UEContainer cont_controller_topleft {
            get {
                if(_cont_controller_topleft==null) {
                    _cont_controller_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft/cont_controller_topleft");
                }
                return _cont_controller_topleft;
            }
        }
        UEGUI.UEContainer _cont_main_headinfo=null;
        public UEGUI.UEContainer cont_main_headinfo {
            get {
                if(_cont_main_headinfo==null) {
                    _cont_main_headinfo = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft/cont_controller_topleft/cont_main_headinfo");
                }
                return _cont_main_headinfo;
            }
        }
        /// <summary>
        /// Like the small map, the node names ugui_task_hudtrack and ugui_task_hudlist lack the
        /// cont_ prefix that their property names carry. The two are siblings under
        /// cont_controller_topleft.
        /// </summary>
        UEGUI.UEContainer _cont_ugui_task_hudtrack=null;
        public UEGUI.UEContainer cont_ugui_task_hudtrack {
            get {
                if(_cont_ugui_task_hudtrack==null) {
                    _cont_ugui_task_hudtrack = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft/cont_controller_topleft/ugui_task_hudtrack");
                }
                return _cont_ugui_task_hudtrack;
            }
        }
        UEGUI.UEContainer _cont_ugui_task_hudlist=null;
        public UEGUI.UEContainer cont_ugui_task_hudlist {
            get {
                if(_cont_ugui_task_hudlist==null) {
                    _cont_ugui_task_hudlist = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft/cont_controller_topleft/ugui_task_hudlist");
                }
                return _cont_ugui_task_hudlist;
            }
        }
        /// <summary>
        /// This is the last of the four containers bound under cont_controller_topleft.
        /// </summary>
        UEGUI.UEContainer _cont_toutiao_resource=null;
        public UEGUI.UEContainer cont_toutiao_resource {
            get {
                if(_cont_toutiao_resource==null) {
                    _cont_toutiao_resource = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/topleft/cont_controller_topleft/cont_toutiao_resource");
                }
                return _cont_toutiao_resource;
            }
        }
        /// <summary>
        /// For the top region only the region node itself is bound. No cont_controller_ child is
        /// looked up under it, unlike every other region here.
        /// </summary>
        UEGUI.UEContainer _cont_top=null;
        public UEGUI.UEContainer cont_top {
            get {
                if(_cont_top==null) {
                    _cont_top = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/top");
                }
                return _cont_top;
            }
        }
        UEGUI.UEContainer _cont_left=null;
        public UEGUI.UEContainer cont_left {
            get {
                if(_cont_left==null) {
                    _cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left");
                }
                return _cont_left;
            }
        }
        /// <summary>
        /// Left and right each bind a region node and its controller. Only the right controller has
        /// a further child bound (cont_container).
        /// </summary>
        UEGUI.UEContainer _cont_controller_left=null;
        public UEGUI.UEContainer cont_controller_left {
            get {
                if(_cont_controller_left==null) {
                    _cont_controller_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/left/cont_controller_left");
                }
                return _cont_controller_left;
            }
        }
        UEGUI.UEContainer _cont_right=null;
        public UEGUI.UEContainer cont_right {
            get {
                if(_cont_right==null) {
                    _cont_right = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right");
                }
                return _cont_right;
            }
        }
        UEGUI.UEContainer _cont_controller_right=null;
        public UEGUI.UEContainer cont_controller_right {
            get {
                if(_cont_controller_right==null) {
                    _cont_controller_right = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/cont_controller_right");
                }
                return _cont_controller_right;
            }
        }
        /// <summary>
        /// The node name cont_container also appears inside the bottomright pop window. That second
        /// one is exposed as cont_container_1, so changing one path does not affect the other.
        /// </summary>
        UEGUI.UEContainer _cont_container=null;
        public UEGUI.UEContainer cont_container {
            get {
                if(_cont_container==null) {
                    _cont_container = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/cont_controller_right/cont_container");
                }
                return _cont_container;
            }
        }
        /// <summary>
        /// Center binds only its region node and controller; no widgets beneath them are looked up.
        /// </summary>
        UEGUI.UEContainer _cont_center=null;
        public UEGUI.UEContainer cont_center {
            get {
                if(_cont_center==null) {
                    _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }
        UEGUI.UEContainer _cont_controller_center=null;
        public UEGUI.UEContainer cont_controller_center {
            get {
                if(_cont_controller_center==null) {
                    _cont_controller_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/cont_controller_center");
                }
                return _cont_controller_center;
            }
        }
        UEGUI.UEContainer _cont_bottom=null;
        public UEGUI.UEContainer cont_bottom {
            get {
                if(_cont_bottom==null) {
                    _cont_bottom = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom");
                }
                return _cont_bottom;
            }
        }
        /// <summary>
        /// The bottom controller holds the chat area, the commu menu block and two icon rows,
        /// cont_righticon_1 and cont_lefticon.
        /// </summary>
        UEGUI.UEContainer _cont_controller_bottom=null;
        public UEGUI.UEContainer cont_controller_bottom {
            get {
                if(_cont_controller_bottom==null) {
                    _cont_controller_bottom = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom");
                }
                return _cont_controller_bottom;
            }
        }
        UEGUI.UEContainer _cont_chatarea=null;
        public UEGUI.UEContainer cont_chatarea {
            get {
                if(_cont_chatarea==null) {
                    _cont_chatarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom/cont_chatarea");
                }
                return _cont_chatarea;
            }
        }
        /// <summary>
        /// Bound at the node "commu". The menu container, its background image and the five menu
        /// buttons all sit under this node.
        /// </summary>
        UEGUI.UEContainer _cont_commu=null;
        public UEGUI.UEContainer cont_commu {
            get {
                if(_cont_commu==null) {
                    _cont_commu = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom/commu");
                }
                return _cont_commu;
            }
        }
        UEGUI.UEContainer _cont_menu=null;
        public UEGUI.UEContainer cont_menu {
            get {
                if(_cont_menu==null) {
                    _cont_menu = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu");
                }
                return _cont_menu;
            }
        }
        /// <summary>
        /// "bg" is a sibling of cont_menu_root inside cont_menu, not a child of the button root.
        /// </summary>
        UEGUI.UEImage _img_bg=null;
        public UEGUI.UEImage img_bg {
            get {
                if(_img_bg==null) {
                    _img_bg = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/bg");
                }
                return _img_bg;
            }
        }
        /// <summary>
        /// This is the direct parent of the five menu buttons: pack, mail, rank, set and more.
        /// </summary>
        UEGUI.UEContainer _cont_menu_root=null;
        public UEGUI.UEContainer cont_menu_root {
            get {
                if(_cont_menu_root==null) {
                    _cont_menu_root = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root");
                }
                return _cont_menu_root;
            }
        }
        UEGUI.UEButton _btn_pack=null;
        public UEGUI.UEButton btn_pack {
            get {
                if(_btn_pack==null) {
                    _btn_pack = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root/btn_pack");
                }
                return _btn_pack;
            }
        }
        /// <summary>
        /// Empty, like every handler in this class. OnCreate wires it to btn_pack.
        /// </summary>
        public virtual void On_btn_pack(UnityEngine.GameObject obj) {
        }
        UEGUI.UEButton _btn_mail=null;
        public UEGUI.UEButton btn_mail {
            get {
                if(_btn_mail==null) {
                    _btn_mail = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root/btn_mail");
                }
                return _btn_mail;
            }
        }
        /// <summary>
        /// The mail, rank and set handlers follow the same pattern: an empty virtual body,
        /// registered on the button of the same name.
        /// </summary>
        public virtual void On_btn_mail(UnityEngine.GameObject obj) {
        }
        UEGUI.UEButton _btn_rank=null;
        public UEGUI.UEButton btn_rank {
            get {
                if(_btn_rank==null) {
                    _btn_rank = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root/btn_rank");
                }
                return _btn_rank;
            }
        }
        public virtual void On_btn_rank(UnityEngine.GameObject obj) {
        }
        UEGUI.UEButton _btn_set=null;
        public UEGUI.UEButton btn_set {
            get {
                if(_btn_set==null) {
                    _btn_set = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root/btn_set");
                }
                return _btn_set;
            }
        }
        public virtual void On_btn_set(UnityEngine.GameObject obj) {
        }
        /// <summary>
        /// btn_more is also the parent of a scroll view (sortcontent/viewport/content) that
        /// contains btn_downlist. Its hierarchy therefore holds a second clickable element.
        /// </summary>
        UEGUI.UEButton _btn_more=null;
        public UEGUI.UEButton btn_more {
            get {
                if(_btn_more==null) {
                    _btn_more = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root/btn_more");
                }
                return _btn_more;
            }
        }
        public virtual void On_btn_more(UnityEngine.GameObject obj) {
        }
        /// <summary>
        /// The sortcontent scroll view lives inside btn_more. Its path is the button's path plus
        /// "sortcontent".
        /// </summary>
        UEGUI.UEContainer _cont_sortcontent=null;
        public UEGUI.UEContainer cont_sortcontent {
            get {
                if(_cont_sortcontent==null) {
                    _cont_sortcontent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root/btn_more/sortcontent");
                }
                return _cont_sortcontent;
            }
        }
        /// <summary>
        /// This is the scroll content under btn_more. It is distinct from content_1, the scroll
        /// content inside the bottomright pop window.
        /// </summary>
        UEGUI.UEContainer _content=null;
        public UEGUI.UEContainer content {
            get {
                if(_content==null) {
                    _content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root/btn_more/sortcontent/viewport/content");
                }
                return _content;
            }
        }
        /// <summary>
        /// The deepest element of the menu block. It is reached through btn_more's scroll view and
        /// gets its own click action in OnCreate.
        /// </summary>
        UEGUI.UEButton _btn_downlist=null;
        public UEGUI.UEButton btn_downlist {
            get {
                if(_btn_downlist==null) {
                    _btn_downlist = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottom/cont_controller_bottom/commu/cont_menu/cont_menu_root/btn_more/sortcontent/viewport/content/btn_downlist");
                }
                return _btn_downlist;
            }
        }
        /// <summary>
        /// This handler is separate from On_btn_more, even though its button sits inside btn_more's
        /// subtree.
        /// </summary>
        public virtual void On_btn_downlist(UnityEngine.GameObject obj) {
        }
        /// <summary>
        /// This is the bottom controller's cont_righticon. The _1 suffix only separates it from the
        /// topright node of the same name.
        /// </summary>
        UEGUI.UEContainer _cont_righticon_1=null;
        public UEGUI.UEContainer cont_righticon_1 {
            get {
                if(_cont_righticon_1==null) {
                    _cont_righticon_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom/cont_righticon");
                }
                return _cont_righticon_1;
            }
        }
        /// <summary>
        /// This button is the only element bound in cont_righticon_1. Its image is img_image_1.
        /// </summary>
        UEGUI.UEButton _btn_icon_downright=null;
        public UEGUI.UEButton btn_icon_downright {
            get {
                if(_btn_icon_downright==null) {
                    _btn_icon_downright = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottom/cont_controller_bottom/cont_righticon/btn_icon_downright");
                }
                return _btn_icon_downright;
            }
        }
        public virtual void On_btn_icon_downright(UnityEngine.GameObject obj) {
        }
        /// <summary>
        /// Resolves the img_image under btn_icon_downright's background. It is one of the four
        /// nodes that share the name img_image.
        /// </summary>
        UEGUI.UEImage _img_image_1=null;
        public UEGUI.UEImage img_image_1 {
            get {
                if(_img_image_1==null) {
                    _img_image_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/cont_controller_bottom/cont_righticon/btn_icon_downright/background/img_image");
                }
                return _img_image_1;
            }
        }
        /// <summary>
        /// The left-hand icon row of the bottom controller mirrors cont_righticon_1 with one button
        /// and one image.
        /// </summary>
        UEGUI.UEContainer _cont_lefticon=null;
        public UEGUI.UEContainer cont_lefticon {
            get {
                if(_cont_lefticon==null) {
                    _cont_lefticon = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/cont_controller_bottom/cont_lefticon");
                }
                return _cont_lefticon;
            }
        }
        UEGUI.UEButton _btn_icon_downleft=null;
        public UEGUI.UEButton btn_icon_downleft {
            get {
                if(_btn_icon_downleft==null) {
                    _btn_icon_downleft = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottom/cont_controller_bottom/cont_lefticon/btn_icon_downleft");
                }
                return _btn_icon_downleft;
            }
        }
        public virtual void On_btn_icon_downleft(UnityEngine.GameObject obj) {
        }
        /// <summary>
        /// Resolves the img_image under btn_icon_downleft's background.
        /// </summary>
        UEGUI.UEImage _img_image_2=null;
        public UEGUI.UEImage img_image_2 {
            get {
                if(_img_image_2==null) {
                    _img_image_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/cont_controller_bottom/cont_lefticon/btn_icon_downleft/background/img_image");
                }
                return _img_image_2;
            }
        }
        /// <summary>
        /// For bottomleft, only the region and its controller are bound; no widgets under it are
        /// looked up.
        /// </summary>
        UEGUI.UEContainer _cont_bottomleft=null;
        public UEGUI.UEContainer cont_bottomleft {
            get {
                if(_cont_bottomleft==null) {
                    _cont_bottomleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomleft");
                }
                return _cont_bottomleft;
            }
        }
        UEGUI.UEContainer _cont_controller_bottomleft=null;
        public UEGUI.UEContainer cont_controller_bottomleft {
            get {
                if(_cont_controller_bottomleft==null) {
                    _cont_controller_bottomleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomleft/cont_controller_bottomleft");
                }
                return _cont_controller_bottomleft;
            }
        }
        UEGUI.UEContainer _cont_bottomright=null;
        public UEGUI.UEContainer cont_bottomright {
            get {
                if(_cont_bottomright==null) {
                    _cont_bottomright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright");
                }
                return _cont_bottomright;
            }
        }
        UEGUI.UEContainer _cont_controller_bottomright=null;
        public UEGUI.UEContainer cont_controller_bottomright {
            get {
                if(_cont_controller_bottomright==null) {
                    _cont_controller_bottomright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright/cont_controller_bottomright");
                }
                return _cont_controller_bottomright;
            }
        }
        /// <summary>
        /// The node is named btn_pop_window but is bound as a container, not a UEButton, so
        /// OnCreate gives it no click action. Its two children, img_close and img_open, are looked
        /// up separately.
        /// </summary>
        UEGUI.UEContainer _cont_btn_pop_window=null;
        public UEGUI.UEContainer cont_btn_pop_window {
            get {
                if(_cont_btn_pop_window==null) {
                    _cont_btn_pop_window = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window");
                }
                return _cont_btn_pop_window;
            }
        }
        /// <summary>
        /// This is the second node named cont_container in the hierarchy. It is the parent of
        /// img_close.
        /// </summary>
        UEGUI.UEContainer _cont_container_1=null;
        public UEGUI.UEContainer cont_container_1 {
            get {
                if(_cont_container_1==null) {
                    _cont_container_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container");
                }
                return _cont_container_1;
            }
        }
        /// <summary>
        /// img_close holds its own arrow and the icon scroll view. Its sibling img_open, outside
        /// cont_container, has a separate arrow exposed as img_arrow_1.
        /// </summary>
        UEGUI.UEImage _img_close=null;
        public UEGUI.UEImage img_close {
            get {
                if(_img_close==null) {
                    _img_close = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container/img_close");
                }
                return _img_close;
            }
        }
        /// <summary>
        /// The first img_arrow, under img_close. The other node named img_arrow, under img_open, is
        /// img_arrow_1.
        /// </summary>
        UEGUI.UEImage _img_arrow=null;
        public UEGUI.UEImage img_arrow {
            get {
                if(_img_arrow==null) {
                    _img_arrow = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container/img_close/img_arrow");
                }
                return _img_arrow;
            }
        }
        /// <summary>
        /// This scroll view sits inside img_close, so the icon buttons are nested under that image
        /// rather than directly under the pop window.
        /// </summary>
        UEGUI.UEContainer _cont_scrollview_icon=null;
        public UEGUI.UEContainer cont_scrollview_icon {
            get {
                if(_cont_scrollview_icon==null) {
                    _cont_scrollview_icon = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container/img_close/scrollview_icon");
                }
                return _cont_scrollview_icon;
            }
        }
        UEGUI.UEContainer _cont_viewport=null;
        public UEGUI.UEContainer cont_viewport {
            get {
                if(_cont_viewport==null) {
                    _cont_viewport = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container/img_close/scrollview_icon/viewport");
                }
                return _cont_viewport;
            }
        }
        /// <summary>
        /// This is the scroll content of the pop window. btn_icon_right is bound beneath it.
        /// </summary>
        UEGUI.UEContainer _content_1=null;
        public UEGUI.UEContainer content_1 {
            get {
                if(_content_1==null) {
                    _content_1 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container/img_close/scrollview_icon/viewport/content");
                }
                return _content_1;
            }
        }
        /// <summary>
        /// This button has the longest path in the class. Its path goes through the pop window,
        /// img_close and the scroll view, and it is the last button wired in OnCreate.
        /// </summary>
        UEGUI.UEButton _btn_icon_right=null;
        public UEGUI.UEButton btn_icon_right {
            get {
                if(_btn_icon_right==null) {
                    _btn_icon_right = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container/img_close/scrollview_icon/viewport/content/btn_icon_right");
                }
                return _btn_icon_right;
            }
        }
        public virtual void On_btn_icon_right(UnityEngine.GameObject obj) {
        }
        /// <summary>
        /// Resolves the img_image under btn_icon_right's background. It is the fourth node with
        /// that name.
        /// </summary>
        UEGUI.UEImage _img_image_3=null;
        public UEGUI.UEImage img_image_3 {
            get {
                if(_img_image_3==null) {
                    _img_image_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container/img_close/scrollview_icon/viewport/content/btn_icon_right/background/img_image");
                }
                return _img_image_3;
            }
        }
        /// <summary>
        /// "remark" shares btn_icon_right's background with img_image_3 as a sibling image.
        /// </summary>
        UEGUI.UEImage _img_remark=null;
        public UEGUI.UEImage img_remark {
            get {
                if(_img_remark==null) {
                    _img_remark = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/cont_container/img_close/scrollview_icon/viewport/content/btn_icon_right/background/remark");
                }
                return _img_remark;
            }
        }
        /// <summary>
        /// img_open is a direct child of btn_pop_window and sits outside cont_container, unlike
        /// img_close.
        /// </summary>
        UEGUI.UEImage _img_open=null;
        public UEGUI.UEImage img_open {
            get {
                if(_img_open==null) {
                    _img_open = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/img_open");
                }
                return _img_open;
            }
        }
        /// <summary>
        /// Resolves the img_arrow under img_open, kept apart from the img_close arrow by the _1
        /// suffix.
        /// </summary>
        UEGUI.UEImage _img_arrow_1=null;
        public UEGUI.UEImage img_arrow_1 {
            get {
                if(_img_arrow_1==null) {
                    _img_arrow_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_pop_window/img_open/img_arrow");
                }
                return _img_arrow_1;
            }
        }
        /// <summary>
        /// This is another child of the bottomright controller and a sibling of btn_pop_window. It
        /// is bound only as a container.
        /// </summary>
        UEGUI.UEContainer _cont_npc_tip=null;
        public UEGUI.UEContainer cont_npc_tip {
            get {
                if(_cont_npc_tip==null) {
                    _cont_npc_tip = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottomright/cont_controller_bottomright/cont_npc_tip");
                }
                return _cont_npc_tip;
            }
        }

        /// <summary>
        /// The base setup runs first. Then each button property is read, which triggers its path
        /// lookup on first use, and the handler of the same name is attached.
        /// </summary>
        protected override bool OnCreate() {
            // The boolean returned by base.OnCreate is not used. This override returns true
            // whatever the base reports.
            base.OnCreate();
            
            // Passing the method group creates a delegate bound to this object that dispatches
            // virtually. A subclass that overrides On_btn_icon01 therefore receives the click
            // without re-registering.
            btn_icon01.AddClickAction(On_btn_icon01);
            
            // The five menu buttons are registered in a row, in the same order they appear under
            // cont_menu_root.
            btn_pack.AddClickAction(On_btn_pack);
            
            btn_mail.AddClickAction(On_btn_mail);
            
            btn_rank.AddClickAction(On_btn_rank);
            
            btn_set.AddClickAction(On_btn_set);
            
            // btn_more and btn_downlist are registered separately, although btn_downlist sits
            // inside btn_more's subtree.
            btn_more.AddClickAction(On_btn_more);
            
            btn_downlist.AddClickAction(On_btn_downlist);
            
            // The two bottom icon-row buttons, right then left, each get their own handler.
            btn_icon_downright.AddClickAction(On_btn_icon_downright);
            
            btn_icon_downleft.AddClickAction(On_btn_icon_downleft);
            
            // This is the last registration, for the button inside the pop window's scroll
            // content. The btn_pop_window node itself is a container and receives none.
            btn_icon_right.AddClickAction(On_btn_icon_right);
            
            // The method returns true once all ten buttons have their handlers attached.
            return true;
        }
    }
}
