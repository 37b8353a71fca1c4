/*
 * Declares two view classes that look up and cache UI components by hierarchy path, relative to a
 * root transform. The main class is a panel view derived from UGUIBase. Each of its properties
 * finds one image, text, container, scroll view or button under the base class's m_uiTrans on
 * first read, then returns the stored reference on later reads. OnCreate connects the close button
 * to an overridable handler. The second class gives the same cached lookups for a small cell that
 * holds two texts and an image, and it binds its own root object through Create and SetObjUI
 * before running OnCreate.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia {
	/// <summary>
	/// A panel view built from lazy component lookups; a subclass is expected to override
	/// On_btn_popup_close and to fill the texts and images it reaches through these properties.
	/// </summary>
	public class UE_ugui_playerpanel_heroinfo:UGUIBase {
		
		/// <summary>
		/// Backing caches for the properties below; each stays null until its property is first
		/// read and the lookup finds something.
		/// </summary>
		private UEGUI.UEPage _page_ugui_playerpanel_heroinfo;
		private UEGUI.UEImage _img_bg_fullcreen;
		private UEGUI.UEText _txt_textarea;
		private UEGUI.UEImage _img_bg_maincontent;
		private UEGUI.UEContainer _container;
		private UEGUI.UEImage _img_popup_bottom;
		private UEGUI.UEImage _img_popup_top;
		private UEGUI.UEImage _img_bg_di05;
		private UEGUI.UEButton _btn_popup_close;
		private UEGUI.UEContainer _cont_titlecontent;
		private UEGUI.UEImage _img_bg_popup_titletext;
		private UEGUI.UEText _txt_titletext;
		private UEGUI.UEImage _img_bg_di06;
		private UEGUI.UEText _txt_title;
		private UEGUI.UEScrollView _scv_approach_scroll;
		private UEGUI.UEContainer _cont_attr_root;
		private UEGUI.UEContainer _content;
		private UEGUI.UEContainer _cont_hero_attrcell;
		private UEGUI.UEContainer _content_1;
		private UEGUI.UEContainer _cont_approach_main;
		private UEGUI.UEContainer _cont_p;
		private UEGUI.UEContainer _cont_ugui_common_herohead;
		private UEGUI.UEImage _img_bg_herohead;
		private UEGUI.UEImage _img_bg_herohead01;
		private UEGUI.UEImage _img_bg_gradeframe;
		private UEGUI.UEImage _img_bg_gradeframe01;
		private UEGUI.UEImage _img_herohead;
		private UEGUI.UEContainer _cont_fightingcapacity;
		private UEGUI.UEImage _img_bg_fightingcapacity;
		private UEGUI.UEText _txt_fightingcapacity;
		private UEGUI.UEImage _img_logo_fightingcapacity;
		private UEGUI.UEContainer _cont_duties;
		private UEGUI.UEImage _img_roomowner;
		private UEGUI.UEImage _img_captain;
		private UEGUI.UEContainer _cont_namearea;
		private UEGUI.UEImage _img_bg_heroname;
		private UEGUI.UEText _txt_name_hero;
		private UEGUI.UEImage _img_bg_playername;
		private UEGUI.UEText _txt_name_player;
		private UEGUI.UEImage _img_nobody;
		private UEGUI.UEImage _img_chenghao_p;
		private UEGUI.UEImage _img_level;
		private UEGUI.UEText _txt_text;
		private UEGUI.UEImage _img_select;
		private UEGUI.UEImage _img_lock;
		private UEGUI.UEImage _img_image;
		private UEGUI.UEText _txt_title_1;
		private UEGUI.UEText _txt_discribe;
		private UEGUI.UEContainer _cont_discribe_tier;
		private UEGUI.UEImage _img_bg_fiveElement;
		private UEGUI.UEText _txt_discribe_1;
		private UEGUI.UEContainer _cont_discribe_profession;
		private UEGUI.UEImage _img_bg_shooter;
		private UEGUI.UEText _txt_discribe_2;
		private UEGUI.UEImage _img_bg_approachtips;
		/// <summary>
		/// The page component sits on the root transform itself, so it uses GetComponent rather
		/// than a path lookup like every other property here.
		/// </summary>
		public UEGUI.UEPage page_ugui_playerpanel_heroinfo {
			get {
				// The check runs on every read, so a lookup that returned null is attempted again
				// on the next access instead of being stored as a miss.
				if (_page_ugui_playerpanel_heroinfo == null) {
					_page_ugui_playerpanel_heroinfo = m_uiTrans.GetComponent<UEGUI.UEPage>();
				}
				return this._page_ugui_playerpanel_heroinfo;
			}
		}
		/// <summary>
		/// Paths are relative to m_uiTrans; a bare name like "bg_fullcreen" means a direct child of
		/// the panel root.
		/// </summary>
		public UEGUI.UEImage img_bg_fullcreen {
			get {
				if (_img_bg_fullcreen == null) {
					_img_bg_fullcreen = m_uiTrans.FindComponent<UEGUI.UEImage>("bg_fullcreen");
				}
				return this._img_bg_fullcreen;
			}
		}
		public UEGUI.UEText txt_textarea {
			get {
				if (_txt_textarea == null) {
					_txt_textarea = m_uiTrans.FindComponent<UEGUI.UEText>("textarea");
				}
				return this._txt_textarea;
			}
		}
		public UEGUI.UEImage img_bg_maincontent {
			get {
				if (_img_bg_maincontent == null) {
					_img_bg_maincontent = m_uiTrans.FindComponent<UEGUI.UEImage>("bg_maincontent");
				}
				return this._img_bg_maincontent;
			}
		}
		public UEGUI.UEContainer container {
			get {
				if (_container == null) {
					_container = m_uiTrans.FindComponent<UEGUI.UEContainer>("container");
				}
				return this._container;
			}
		}
		/// <summary>
		/// Everything that starts with "container/" lives under the node that the container
		/// property returns, so moving that node in the prefab breaks all of these paths together.
		/// </summary>
		public UEGUI.UEImage img_popup_bottom {
			get {
				if (_img_popup_bottom == null) {
					_img_popup_bottom = m_uiTrans.FindComponent<UEGUI.UEImage>("container/img_popup_bottom");
				}
				return this._img_popup_bottom;
			}
		}
		public UEGUI.UEImage img_popup_top {
			get {
				if (_img_popup_top == null) {
					_img_popup_top = m_uiTrans.FindComponent<UEGUI.UEImage>("container/img_popup_top");
				}
				return this._img_popup_top;
			}
		}
		public UEGUI.UEImage img_bg_di05 {
			get {
				if (_img_bg_di05 == null) {
					_img_bg_di05 = m_uiTrans.FindComponent<UEGUI.UEImage>("container/bg_di05");
				}
				return this._img_bg_di05;
			}
		}
		/// <summary>
		/// OnCreate reads this property, so this lookup runs while the panel is being created
		/// rather than on first use.
		/// </summary>
		public UEGUI.UEButton btn_popup_close {
			get {
				if (_btn_popup_close == null) {
					_btn_popup_close = m_uiTrans.FindComponent<UEGUI.UEButton>("container/btn_popup_close");
				}
				return this._btn_popup_close;
			}
		}
		public UEGUI.UEContainer cont_titlecontent {
			get {
				if (_cont_titlecontent == null) {
					_cont_titlecontent = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/titlecontent");
				}
				return this._cont_titlecontent;
			}
		}
		public UEGUI.UEImage img_bg_popup_titletext {
			get {
				if (_img_bg_popup_titletext == null) {
					_img_bg_popup_titletext = m_uiTrans.FindComponent<UEGUI.UEImage>("container/titlecontent/bg_popup_titletext");
				}
				return this._img_bg_popup_titletext;
			}
		}
		public UEGUI.UEText txt_titletext {
			get {
				if (_txt_titletext == null) {
					_txt_titletext = m_uiTrans.FindComponent<UEGUI.UEText>("container/titlecontent/titletext");
				}
				return this._txt_titletext;
			}
		}
		public UEGUI.UEImage img_bg_di06 {
			get {
				if (_img_bg_di06 == null) {
					_img_bg_di06 = m_uiTrans.FindComponent<UEGUI.UEImage>("container/bg_di06");
				}
				return this._img_bg_di06;
			}
		}
		/// <summary>
		/// Two different nodes are named txt_title; this one sits under bg_di06, and txt_title_1
		/// further down is the one under approach_main.
		/// </summary>
		public UEGUI.UEText txt_title {
			get {
				if (_txt_title == null) {
					_txt_title = m_uiTrans.FindComponent<UEGUI.UEText>("container/bg_di06/txt_title");
				}
				return this._txt_title;
			}
		}
		public UEGUI.UEScrollView scv_approach_scroll {
			get {
				if (_scv_approach_scroll == null) {
					_scv_approach_scroll = m_uiTrans.FindComponent<UEGUI.UEScrollView>("container/approach_scroll");
				}
				return this._scv_approach_scroll;
			}
		}
		public UEGUI.UEContainer cont_attr_root {
			get {
				if (_cont_attr_root == null) {
					_cont_attr_root = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_scroll/attr_root");
				}
				return this._cont_attr_root;
			}
		}
		/// <summary>
		/// Two nodes end in "viewport/content": this one is inside attr_root, while content_1 is
		/// directly under approach_scroll, so the two properties return different objects.
		/// </summary>
		public UEGUI.UEContainer content {
			get {
				if (_content == null) {
					_content = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_scroll/attr_root/viewport/content");
				}
				return this._content;
			}
		}
		/// <summary>
		/// The node shares its name with the UE_hero_attrcell class at the end of this file, which
		/// resolves its own paths relative to whatever object is passed to its Create method.
		/// </summary>
		public UEGUI.UEContainer cont_hero_attrcell {
			get {
				if (_cont_hero_attrcell == null) {
					_cont_hero_attrcell = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_scroll/attr_root/viewport/content/hero_attrcell");
				}
				return this._cont_hero_attrcell;
			}
		}
		public UEGUI.UEContainer content_1 {
			get {
				if (_content_1 == null) {
					_content_1 = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_scroll/viewport/content");
				}
				return this._content_1;
			}
		}
		public UEGUI.UEContainer cont_approach_main {
			get {
				if (_cont_approach_main == null) {
					_cont_approach_main = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_main");
				}
				return this._cont_approach_main;
			}
		}
		public UEGUI.UEContainer cont_p {
			get {
				if (_cont_p == null) {
					_cont_p = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_main/p");
				}
				return this._cont_p;
			}
		}
		/// <summary>
		/// The hero head block and its children use the deepest paths; for example, txt_name_hero
		/// walks container, approach_main, p, ugui_common_herohead, namearea, bg_heroname and
		/// finally name_hero.
		/// </summary>
		public UEGUI.UEContainer cont_ugui_common_herohead {
			get {
				if (_cont_ugui_common_herohead == null) {
					_cont_ugui_common_herohead = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_main/p/ugui_common_herohead");
				}
				return this._cont_ugui_common_herohead;
			}
		}
		public UEGUI.UEImage img_bg_herohead {
			get {
				if (_img_bg_herohead == null) {
					_img_bg_herohead = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/bg_herohead");
				}
				return this._img_bg_herohead;
			}
		}
		public UEGUI.UEImage img_bg_herohead01 {
			get {
				if (_img_bg_herohead01 == null) {
					_img_bg_herohead01 = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/bg_herohead01");
				}
				return this._img_bg_herohead01;
			}
		}
		public UEGUI.UEImage img_bg_gradeframe {
			get {
				if (_img_bg_gradeframe == null) {
					_img_bg_gradeframe = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/bg_gradeframe");
				}
				return this._img_bg_gradeframe;
			}
		}
		public UEGUI.UEImage img_bg_gradeframe01 {
			get {
				if (_img_bg_gradeframe01 == null) {
					_img_bg_gradeframe01 = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/bg_gradeframe01");
				}
				return this._img_bg_gradeframe01;
			}
		}
		public UEGUI.UEImage img_herohead {
			get {
				if (_img_herohead == null) {
					_img_herohead = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/img_herohead");
				}
				return this._img_herohead;
			}
		}
		public UEGUI.UEContainer cont_fightingcapacity {
			get {
				if (_cont_fightingcapacity == null) {
					_cont_fightingcapacity = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_main/p/ugui_common_herohead/fightingcapacity");
				}
				return this._cont_fightingcapacity;
			}
		}
		/// <summary>
		/// The three fighting capacity properties form a chain: the background image and the text
		/// are children of fightingcapacity, and the logo is nested inside the text node.
		/// </summary>
		public UEGUI.UEImage img_bg_fightingcapacity {
			get {
				if (_img_bg_fightingcapacity == null) {
					_img_bg_fightingcapacity = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/fightingcapacity/bg_fightingcapacity");
				}
				return this._img_bg_fightingcapacity;
			}
		}
		public UEGUI.UEText txt_fightingcapacity {
			get {
				if (_txt_fightingcapacity == null) {
					_txt_fightingcapacity = m_uiTrans.FindComponent<UEGUI.UEText>("container/approach_main/p/ugui_common_herohead/fightingcapacity/txt_fightingcapacity");
				}
				return this._txt_fightingcapacity;
			}
		}
		/// <summary>
		/// The logo is a child of the text node, not a sibling of it, so moving or re-parenting the
		/// text object also affects this path.
		/// </summary>
		public UEGUI.UEImage img_logo_fightingcapacity {
			get {
				if (_img_logo_fightingcapacity == null) {
					_img_logo_fightingcapacity = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/fightingcapacity/txt_fightingcapacity/img_logo_fightingcapacity");
				}
				return this._img_logo_fightingcapacity;
			}
		}
		public UEGUI.UEContainer cont_duties {
			get {
				if (_cont_duties == null) {
					_cont_duties = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_main/p/ugui_common_herohead/duties");
				}
				return this._cont_duties;
			}
		}
		/// <summary>
		/// The room owner and captain images are both children of the duties container.
		/// </summary>
		public UEGUI.UEImage img_roomowner {
			get {
				if (_img_roomowner == null) {
					_img_roomowner = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/duties/roomowner");
				}
				return this._img_roomowner;
			}
		}
		public UEGUI.UEImage img_captain {
			get {
				if (_img_captain == null) {
					_img_captain = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/duties/captain");
				}
				return this._img_captain;
			}
		}
		public UEGUI.UEContainer cont_namearea {
			get {
				if (_cont_namearea == null) {
					_cont_namearea = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_main/p/ugui_common_herohead/namearea");
				}
				return this._cont_namearea;
			}
		}
		/// <summary>
		/// Each name text is a child of its own background image, so the hero and player names each
		/// resolve through a separate background node.
		/// </summary>
		public UEGUI.UEImage img_bg_heroname {
			get {
				if (_img_bg_heroname == null) {
					_img_bg_heroname = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/namearea/bg_heroname");
				}
				return this._img_bg_heroname;
			}
		}
		public UEGUI.UEText txt_name_hero {
			get {
				if (_txt_name_hero == null) {
					_txt_name_hero = m_uiTrans.FindComponent<UEGUI.UEText>("container/approach_main/p/ugui_common_herohead/namearea/bg_heroname/name_hero");
				}
				return this._txt_name_hero;
			}
		}
		public UEGUI.UEImage img_bg_playername {
			get {
				if (_img_bg_playername == null) {
					_img_bg_playername = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/namearea/bg_playername");
				}
				return this._img_bg_playername;
			}
		}
		public UEGUI.UEText txt_name_player {
			get {
				if (_txt_name_player == null) {
					_txt_name_player = m_uiTrans.FindComponent<UEGUI.UEText>("container/approach_main/p/ugui_common_herohead/namearea/bg_playername/name_player");
				}
				return this._txt_name_player;
			}
		}
		public UEGUI.UEImage img_nobody {
			get {
				if (_img_nobody == null) {
					_img_nobody = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/img_nobody");
				}
				return this._img_nobody;
			}
		}
		public UEGUI.UEImage img_chenghao_p {
			get {
				if (_img_chenghao_p == null) {
					_img_chenghao_p = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/chenghao_p");
				}
				return this._img_chenghao_p;
			}
		}
		public UEGUI.UEImage img_level {
			get {
				if (_img_level == null) {
					_img_level = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/img_level");
				}
				return this._img_level;
			}
		}
		/// <summary>
		/// This text is a child of the level image, which means it is found through img_level's
		/// node.
		/// </summary>
		public UEGUI.UEText txt_text {
			get {
				if (_txt_text == null) {
					_txt_text = m_uiTrans.FindComponent<UEGUI.UEText>("container/approach_main/p/ugui_common_herohead/img_level/txt_text");
				}
				return this._txt_text;
			}
		}
		public UEGUI.UEImage img_select {
			get {
				if (_img_select == null) {
					_img_select = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/img_select");
				}
				return this._img_select;
			}
		}
		/// <summary>
		/// img_image, below, is nested inside the lock image, so its path goes through the lock
		/// node.
		/// </summary>
		public UEGUI.UEImage img_lock {
			get {
				if (_img_lock == null) {
					_img_lock = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/img_lock");
				}
				return this._img_lock;
			}
		}
		public UEGUI.UEImage img_image {
			get {
				if (_img_image == null) {
					_img_image = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/p/ugui_common_herohead/img_lock/img_image");
				}
				return this._img_image;
			}
		}
		/// <summary>
		/// The "_1" suffix only tells this property apart from txt_title above; in the hierarchy
		/// the node is also called txt_title, but here its parent is approach_main.
		/// </summary>
		public UEGUI.UEText txt_title_1 {
			get {
				if (_txt_title_1 == null) {
					_txt_title_1 = m_uiTrans.FindComponent<UEGUI.UEText>("container/approach_main/txt_title");
				}
				return this._txt_title_1;
			}
		}
		/// <summary>
		/// Three nodes are called txt_discribe; this is the direct child of approach_main,
		/// txt_discribe_1 sits under bg_fiveElement, and txt_discribe_2 sits under the profession
		/// block.
		/// </summary>
		public UEGUI.UEText txt_discribe {
			get {
				if (_txt_discribe == null) {
					_txt_discribe = m_uiTrans.FindComponent<UEGUI.UEText>("container/approach_main/txt_discribe");
				}
				return this._txt_discribe;
			}
		}
		/// <summary>
		/// The tier block and the profession block below have the same structure: a container, a
		/// background image inside it, and a text inside that image.
		/// </summary>
		public UEGUI.UEContainer cont_discribe_tier {
			get {
				if (_cont_discribe_tier == null) {
					_cont_discribe_tier = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_main/discribe_tier");
				}
				return this._cont_discribe_tier;
			}
		}
		public UEGUI.UEImage img_bg_fiveElement {
			get {
				if (_img_bg_fiveElement == null) {
					_img_bg_fiveElement = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/discribe_tier/bg_fiveElement");
				}
				return this._img_bg_fiveElement;
			}
		}
		public UEGUI.UEText txt_discribe_1 {
			get {
				if (_txt_discribe_1 == null) {
					_txt_discribe_1 = m_uiTrans.FindComponent<UEGUI.UEText>("container/approach_main/discribe_tier/bg_fiveElement/txt_discribe");
				}
				return this._txt_discribe_1;
			}
		}
		public UEGUI.UEContainer cont_discribe_profession {
			get {
				if (_cont_discribe_profession == null) {
					_cont_discribe_profession = m_uiTrans.FindComponent<UEGUI.UEContainer>("container/approach_main/discribe_profession");
				}
				return this._cont_discribe_profession;
			}
		}
		public UEGUI.UEImage img_bg_shooter {
			get {
				if (_img_bg_shooter == null) {
					_img_bg_shooter = m_uiTrans.FindComponent<UEGUI.UEImage>("container/approach_main/discribe_profession/bg_shooter ");
				}
				return this._img_bg_shooter;
			}
		}
		public UEGUI.UEText txt_discribe_2 {
			get {
				if (_txt_discribe_2 == null) {
					_txt_discribe_2 = m_uiTrans.FindComponent<UEGUI.UEText>("container/approach_main/discribe_profession/bg_shooter /txt_discribe");
				}
				return this._txt_discribe_2;
			}
		}
		/// <summary>
		/// Unlike most properties, this image is a direct child of the panel root and a sibling of
		/// container, not a node inside it.
		/// </summary>
		public UEGUI.UEImage img_bg_approachtips {
			get {
				if (_img_bg_approachtips == null) {
					_img_bg_approachtips = m_uiTrans.FindComponent<UEGUI.UEImage>("bg_approachtips");
				}
				return this._img_bg_approachtips;
			}
		}
		
		
		/// <summary>
		/// The base setup runs first, then the close button is looked up and given its click
		/// action; the panel reports success whatever the base call returned.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			// Reading btn_popup_close here dereferences m_uiTrans, so the root transform must
			// already be set by the time OnCreate runs.
			btn_popup_close.AddClickAction(On_btn_popup_close);
			return true;
		}
		
		
		/// <summary>
		/// An empty default handler that receives the clicked GameObject; subclasses override it to
		/// react to the close button.
		/// </summary>
		public virtual void On_btn_popup_close(GameObject obj) {}
	}
	
	
	/// <summary>
	/// A cell view that does not derive from UGUIBase and so holds its own root object and
	/// transform; callers bind it through Create before reading any component property.
	/// </summary>
	public class UE_hero_attrcell:IMsgPipe {
		
		/// <summary>
		/// The root GameObject passed to SetObjUI; it is public so callers can reach the cell's
		/// object directly.
		/// </summary>
		public UnityEngine.GameObject m_objUI;
		/// <summary>
		/// The transform that every lookup path in this class is resolved against; it is set only
		/// by SetObjUI.
		/// </summary>
		protected UnityEngine.Transform m_uiTrans;
		private UEGUI.UEImage _img_shuxing;
		private UEGUI.UEText _txt_title;
		private UEGUI.UEText _txt_target_numb;
		/// <summary>
		/// These lookups cache in the same way as the panel's properties; img_shuxing and
		/// target_numb are direct children of the cell root, while txt_title is nested inside
		/// img_shuxing.
		/// </summary>
		public UEGUI.UEImage img_shuxing {
			get {
				if (_img_shuxing == null) {
					_img_shuxing = m_uiTrans.FindComponent<UEGUI.UEImage>("img_shuxing");
				}
				return this._img_shuxing;
			}
		}
		public UEGUI.UEText txt_title {
			get {
				if (_txt_title == null) {
					_txt_title = m_uiTrans.FindComponent<UEGUI.UEText>("img_shuxing/txt_title");
				}
				return this._txt_title;
			}
		}
		public UEGUI.UEText txt_target_numb {
			get {
				if (_txt_target_numb == null) {
					_txt_target_numb = m_uiTrans.FindComponent<UEGUI.UEText>("target_numb");
				}
				return this._txt_target_numb;
			}
		}
		
		/// <summary>
		/// On a non-null object, both the root object and the transform are replaced. The cached
		/// component fields are not cleared, so components that were already looked up remain tied
		/// to the earlier object.
		/// </summary>
		public virtual void SetObjUI(UnityEngine.GameObject objUI) {
		    if (objUI != null) {
		        m_objUI = objUI;
		        m_uiTrans = m_objUI.transform;
		    } else {
		        // On null input, only an error is logged; the previous m_objUI and m_uiTrans stay
		        // as they were, and nothing is thrown.
		        Debug.LogError("SetObjUI objUI == null");
		    }
		}
		/// <summary>
		/// Binding must happen before OnCreate so that overrides can use the component properties.
		/// The return value comes from OnCreate alone, so a null object still produces true with
		/// the default OnCreate.
		/// </summary>
		public virtual bool Create(UnityEngine.GameObject objUI) {
		    SetObjUI(objUI);
			return OnCreate();
		}
		/// <summary>
		/// An overridable setup hook that does nothing by default and reports success.
		/// </summary>
		protected virtual bool OnCreate() { return true; }
	}
}
