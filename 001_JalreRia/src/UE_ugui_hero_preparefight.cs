/*
 * Binds the components of one Unity UI hierarchy to typed properties and wires eleven buttons to
 * overridable click handlers. Each property finds its component once, on first read, through
 * m_uiTrans and keeps it in a private field, so later reads reuse that reference. OnCreate reads
 * every button property, which performs those first lookups, and registers one handler per button
 * with AddClickAction; the handlers here are empty virtual methods. CallController and
 * GetController let a caller play a named state on a UEController fetched from the root object.
 * Every lookup reads m_uiTrans, so that field must hold the root transform before any property or
 * OnCreate runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// The class keeps no data of its own beyond the cached component references below, each filled
	/// lazily by its property.
	/// </summary>
	public class UE_ugui_hero_preparefight : UGUIBase
	{
		/// <summary>
		/// Stays null until page_ugui_hero_preparefight is first read; every other private field
		/// below follows the same pattern for its own property.
		/// </summary>
		private UEPage _page_ugui_hero_preparefight;
		public UEPage page_ugui_hero_preparefight
		{
			get
			{
				// The lookup runs only while the field is null. If a lookup finds nothing, the
				// field stays null and the next read searches again, so a missing component costs
				// one search on every access instead of one in total.
				if (_page_ugui_hero_preparefight == null)
				{
					// GetComponent searches only the root's own GameObject, not its children, so
					// the UEPage must sit on the same object as m_uiTrans; Unity returns null when
					// there is none.
					_page_ugui_hero_preparefight = m_uiTrans.GetComponent<UEPage>();
				}
				return _page_ugui_hero_preparefight;
			}
		}

		private UEImage _img_bg_fullscreen;
		public UEImage img_bg_fullscreen
		{
			get
			{
				if (_img_bg_fullscreen == null)
				{
					// The path has a single segment, so bg_fullscreen and shanchu are direct
					// children of the root, while most other components sit under safetyarea.
					_img_bg_fullscreen = m_uiTrans.FindUEComponent<UEImage>("bg_fullscreen");
				}
				return _img_bg_fullscreen;
			}
		}

		private UEImage _img_shanchu;
		public UEImage img_shanchu
		{
			get
			{
				if (_img_shanchu == null)
				{
					_img_shanchu = m_uiTrans.FindUEComponent<UEImage>("shanchu");
				}
				return _img_shanchu;
			}
		}

		private UEContainer _cont_topleft;
		public UEContainer cont_topleft
		{
			get
			{
				if (_cont_topleft == null)
				{
					// Each path segment names one nested node. For example, cont_topleft resolves
					// "safetyarea/topleft" and img_bg_title adds one more segment to reach
					// bg_title inside it, so renaming a node in the hierarchy breaks every path
					// that passes through it.
					_cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
				}
				return _cont_topleft;
			}
		}

		private UEImage _img_bg_title;
		public UEImage img_bg_title
		{
			get
			{
				if (_img_bg_title == null)
				{
					_img_bg_title = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/bg_title");
				}
				return _img_bg_title;
			}
		}

		private UEContainer _cont_controller_topleft;
		public UEContainer cont_controller_topleft
		{
			get
			{
				if (_cont_controller_topleft == null)
				{
					_cont_controller_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft/cont_controller_topleft");
				}
				return _cont_controller_topleft;
			}
		}

		private UEImage _img_titlename;
		public UEImage img_titlename
		{
			get
			{
				if (_img_titlename == null)
				{
					_img_titlename = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/cont_controller_topleft/img_titlename");
				}
				return _img_titlename;
			}
		}

		private UEText _txt_title;
		public UEText txt_title
		{
			get
			{
				if (_txt_title == null)
				{
					// Compare txt_title_1 further down: both end in "txt_title", but this one sits
					// under cont_controller_topleft and that one sits inside btn_exit.
					_txt_title = m_uiTrans.FindUEComponent<UEText>("safetyarea/topleft/cont_controller_topleft/txt_title");
				}
				return _txt_title;
			}
		}

		private UEButton _btn_return;
		public UEButton btn_return
		{
			get
			{
				if (_btn_return == null)
				{
					_btn_return = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topleft/cont_controller_topleft/btn_return");
				}
				return _btn_return;
			}
		}

		private UEContainer _cont_topright;
		public UEContainer cont_topright
		{
			get
			{
				if (_cont_topright == null)
				{
					_cont_topright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright");
				}
				return _cont_topright;
			}
		}

		private UEContainer _cont_fightfig;
		public UEContainer cont_fightfig
		{
			get
			{
				if (_cont_fightfig == null)
				{
					// The fightfig group here (bg_fight, txt_fight_title, txt_fight) has a twin
					// under heroinfo/fightnumb. The twin's properties carry a "_1" suffix because
					// their leaf names are identical.
					_cont_fightfig = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright/fightfig");
				}
				return _cont_fightfig;
			}
		}

		private UEImage _img_bg_fight;
		public UEImage img_bg_fight
		{
			get
			{
				if (_img_bg_fight == null)
				{
					_img_bg_fight = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/fightfig/bg_fight");
				}
				return _img_bg_fight;
			}
		}

		private UEText _txt_fight_title;
		public UEText txt_fight_title
		{
			get
			{
				if (_txt_fight_title == null)
				{
					_txt_fight_title = m_uiTrans.FindUEComponent<UEText>("safetyarea/topright/fightfig/txt_fight_title");
				}
				return _txt_fight_title;
			}
		}

		private UEText _txt_fight;
		public UEText txt_fight
		{
			get
			{
				if (_txt_fight == null)
				{
					_txt_fight = m_uiTrans.FindUEComponent<UEText>("safetyarea/topright/fightfig/txt_fight");
				}
				return _txt_fight;
			}
		}

		private UEContainer _cont_controller_topright;
		public UEContainer cont_controller_topright
		{
			get
			{
				if (_cont_controller_topright == null)
				{
					_cont_controller_topright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright/cont_controller_topright");
				}
				return _cont_controller_topright;
			}
		}

		private UEButton _btn_exit;
		public UEButton btn_exit
		{
			get
			{
				if (_btn_exit == null)
				{
					_btn_exit = m_uiTrans.FindUEComponent<UEButton>("safetyarea/topright/cont_controller_topright/btn_exit");
				}
				return _btn_exit;
			}
		}

		private UEText _txt_title_1;
		public UEText txt_title_1
		{
			get
			{
				if (_txt_title_1 == null)
				{
					// The leaf name repeats txt_title's, so the property gets a "_1" suffix. The
					// two are separate nodes, and setting text on one does not change the other.
					_txt_title_1 = m_uiTrans.FindUEComponent<UEText>("safetyarea/topright/cont_controller_topright/btn_exit/txt_title");
				}
				return _txt_title_1;
			}
		}

		private UEContainer _cont_up;
		public UEContainer cont_up
		{
			get
			{
				if (_cont_up == null)
				{
					_cont_up = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/up");
				}
				return _cont_up;
			}
		}

		private UEImage _img_bg_array;
		public UEImage img_bg_array
		{
			get
			{
				if (_img_bg_array == null)
				{
					// The path passes through cont_controller_up, which has no property of its own
					// here. That node's name is part of this path and the five scroll-view paths
					// that follow, so renaming it breaks all six lookups.
					_img_bg_array = m_uiTrans.FindUEComponent<UEImage>("safetyarea/up/cont_controller_up/bg_array");
				}
				return _img_bg_array;
			}
		}

		private UEContainer _cont_scrollview_profession;
		public UEContainer cont_scrollview_profession
		{
			get
			{
				if (_cont_scrollview_profession == null)
				{
					_cont_scrollview_profession = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/up/cont_controller_up/scrollview_profession");
				}
				return _cont_scrollview_profession;
			}
		}

		private UEContainer _cont_viewport;
		public UEContainer cont_viewport
		{
			get
			{
				if (_cont_viewport == null)
				{
					_cont_viewport = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/up/cont_controller_up/scrollview_profession/viewport");
				}
				return _cont_viewport;
			}
		}

		private UEButtonGroup _btnGroup_buttongroup;
		public UEButtonGroup btnGroup_buttongroup
		{
			get
			{
				if (_btnGroup_buttongroup == null)
				{
					// This group holds btn_modetitle. The group is exposed for direct use by
					// callers, but OnCreate wires only the button itself.
					_btnGroup_buttongroup = m_uiTrans.FindUEComponent<UEButtonGroup>("safetyarea/up/cont_controller_up/scrollview_profession/viewport/buttongroup");
				}
				return _btnGroup_buttongroup;
			}
		}

		private UEButton _btn_modetitle;
		public UEButton btn_modetitle
		{
			get
			{
				if (_btn_modetitle == null)
				{
					_btn_modetitle = m_uiTrans.FindUEComponent<UEButton>("safetyarea/up/cont_controller_up/scrollview_profession/viewport/buttongroup/btn_modetitle");
				}
				return _btn_modetitle;
			}
		}

		private UEImage _img_background;
		public UEImage img_background
		{
			get
			{
				if (_img_background == null)
				{
					// background and checkmark each hold a child named txt_textPro, exposed as
					// txt_textPro and txt_textPro_1. A label change must be applied to both if
					// both are meant to show it.
					_img_background = m_uiTrans.FindUEComponent<UEImage>("safetyarea/up/cont_controller_up/scrollview_profession/viewport/buttongroup/btn_modetitle/background");
				}
				return _img_background;
			}
		}

		private UEText _txt_textPro;
		public UEText txt_textPro
		{
			get
			{
				if (_txt_textPro == null)
				{
					_txt_textPro = m_uiTrans.FindUEComponent<UEText>("safetyarea/up/cont_controller_up/scrollview_profession/viewport/buttongroup/btn_modetitle/background/txt_textPro");
				}
				return _txt_textPro;
			}
		}

		private UEImage _img_checkmark;
		public UEImage img_checkmark
		{
			get
			{
				if (_img_checkmark == null)
				{
					_img_checkmark = m_uiTrans.FindUEComponent<UEImage>("safetyarea/up/cont_controller_up/scrollview_profession/viewport/buttongroup/btn_modetitle/checkmark");
				}
				return _img_checkmark;
			}
		}

		private UEText _txt_textPro_1;
		public UEText txt_textPro_1
		{
			get
			{
				if (_txt_textPro_1 == null)
				{
					// This is the checkmark's copy of the label, separate from the one under
					// background above.
					_txt_textPro_1 = m_uiTrans.FindUEComponent<UEText>("safetyarea/up/cont_controller_up/scrollview_profession/viewport/buttongroup/btn_modetitle/checkmark/txt_textPro");
				}
				return _txt_textPro_1;
			}
		}

		private UEContainer _cont_bottomright;
		public UEContainer cont_bottomright
		{
			get
			{
				if (_cont_bottomright == null)
				{
					_cont_bottomright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright");
				}
				return _cont_bottomright;
			}
		}

		private UEButton _btn_speedarray;
		public UEButton btn_speedarray
		{
			get
			{
				if (_btn_speedarray == null)
				{
					// btn_speedarray sits directly under bottomright, outside
					// cont_controller_bottomright where the other six bottom-right buttons live.
					_btn_speedarray = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/btn_speedarray");
				}
				return _btn_speedarray;
			}
		}

		private UEImage _img_image;
		public UEImage img_image
		{
			get
			{
				if (_img_image == null)
				{
					// Seven nodes named img_image exist, one inside each bottom-right button. The
					// numeric suffix follows their order in this class: none for btn_speedarray,
					// then _1 btn_go, _2 btn_detail, _3 btn_text, _4 btn_used, _5 btn_enqueue, _6
					// btn_exchange.
					_img_image = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/btn_speedarray/img_image");
				}
				return _img_image;
			}
		}

		private UEContainer _cont_controller_bottomright;
		public UEContainer cont_controller_bottomright
		{
			get
			{
				if (_cont_controller_bottomright == null)
				{
					_cont_controller_bottomright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright/cont_controller_bottomright");
				}
				return _cont_controller_bottomright;
			}
		}

		private UEButton _btn_savearray;
		public UEButton btn_savearray
		{
			get
			{
				if (_btn_savearray == null)
				{
					_btn_savearray = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/cont_controller_bottomright/btn_savearray");
				}
				return _btn_savearray;
			}
		}

		private UEButton _btn_go;
		public UEButton btn_go
		{
			get
			{
				if (_btn_go == null)
				{
					_btn_go = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/cont_controller_bottomright/btn_go");
				}
				return _btn_go;
			}
		}

		private UEImage _img_image_1;
		public UEImage img_image_1
		{
			get
			{
				if (_img_image_1 == null)
				{
					_img_image_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_go/img_image");
				}
				return _img_image_1;
			}
		}

		private UEButton _btn_detail;
		public UEButton btn_detail
		{
			get
			{
				if (_btn_detail == null)
				{
					_btn_detail = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/cont_controller_bottomright/btn_detail");
				}
				return _btn_detail;
			}
		}

		private UEImage _img_image_2;
		public UEImage img_image_2
		{
			get
			{
				if (_img_image_2 == null)
				{
					_img_image_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_detail/img_image");
				}
				return _img_image_2;
			}
		}

		private UEButton _btn_text;
		public UEButton btn_text
		{
			get
			{
				if (_btn_text == null)
				{
					_btn_text = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/cont_controller_bottomright/btn_text");
				}
				return _btn_text;
			}
		}

		private UEImage _img_image_3;
		public UEImage img_image_3
		{
			get
			{
				if (_img_image_3 == null)
				{
					_img_image_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_text/img_image");
				}
				return _img_image_3;
			}
		}

		private UEButton _btn_used;
		public UEButton btn_used
		{
			get
			{
				if (_btn_used == null)
				{
					_btn_used = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/cont_controller_bottomright/btn_used");
				}
				return _btn_used;
			}
		}

		private UEImage _img_image_4;
		public UEImage img_image_4
		{
			get
			{
				if (_img_image_4 == null)
				{
					_img_image_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_used/img_image");
				}
				return _img_image_4;
			}
		}

		private UEText _txt_g;
		public UEText txt_g
		{
			get
			{
				if (_txt_g == null)
				{
					// btn_used is the only bottom-right button here that also exposes a text child
					// alongside its image.
					_txt_g = m_uiTrans.FindUEComponent<UEText>("safetyarea/bottomright/cont_controller_bottomright/btn_used/txt_g");
				}
				return _txt_g;
			}
		}

		private UEButton _btn_enqueue;
		public UEButton btn_enqueue
		{
			get
			{
				if (_btn_enqueue == null)
				{
					_btn_enqueue = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/cont_controller_bottomright/btn_enqueue");
				}
				return _btn_enqueue;
			}
		}

		private UEImage _img_image_5;
		public UEImage img_image_5
		{
			get
			{
				if (_img_image_5 == null)
				{
					_img_image_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_enqueue/img_image");
				}
				return _img_image_5;
			}
		}

		private UEButton _btn_exchange;
		public UEButton btn_exchange
		{
			get
			{
				if (_btn_exchange == null)
				{
					_btn_exchange = m_uiTrans.FindUEComponent<UEButton>("safetyarea/bottomright/cont_controller_bottomright/btn_exchange");
				}
				return _btn_exchange;
			}
		}

		private UEImage _img_image_6;
		public UEImage img_image_6
		{
			get
			{
				if (_img_image_6 == null)
				{
					_img_image_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/cont_controller_bottomright/btn_exchange/img_image");
				}
				return _img_image_6;
			}
		}

		private UEContainer _cont_left;
		public UEContainer cont_left
		{
			get
			{
				if (_cont_left == null)
				{
					_cont_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
				}
				return _cont_left;
			}
		}

		private UEContainer _cont_controller_left_buddy;
		public UEContainer cont_controller_left_buddy
		{
			get
			{
				if (_cont_controller_left_buddy == null)
				{
					// The left and right regions each wrap their content in a cont_controller_*
					// container, like the other safetyarea regions. Code that moves or hides a
					// whole region can act on either level.
					_cont_controller_left_buddy = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/cont_controller_left_buddy");
				}
				return _cont_controller_left_buddy;
			}
		}

		private UEContainer _cont_right;
		public UEContainer cont_right
		{
			get
			{
				if (_cont_right == null)
				{
					_cont_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
				}
				return _cont_right;
			}
		}

		private UEContainer _cont_controller_right;
		public UEContainer cont_controller_right
		{
			get
			{
				if (_cont_controller_right == null)
				{
					_cont_controller_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/cont_controller_right");
				}
				return _cont_controller_right;
			}
		}

		private UEContainer _cont_heroinfo;
		public UEContainer cont_heroinfo
		{
			get
			{
				if (_cont_heroinfo == null)
				{
					_cont_heroinfo = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/cont_controller_right/heroinfo");
				}
				return _cont_heroinfo;
			}
		}

		private UEImage _img_bg_roleinfo;
		public UEImage img_bg_roleinfo
		{
			get
			{
				if (_img_bg_roleinfo == null)
				{
					_img_bg_roleinfo = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/cont_controller_right/heroinfo/bg_roleinfo");
				}
				return _img_bg_roleinfo;
			}
		}

		private UEContainer _cont_grid_nameinfo;
		public UEContainer cont_grid_nameinfo
		{
			get
			{
				if (_cont_grid_nameinfo == null)
				{
					// grid_nameinfo groups img_attri, img_profession and txt_name, all resolved
					// below through the same heroinfo path.
					_cont_grid_nameinfo = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/cont_controller_right/heroinfo/grid_nameinfo");
				}
				return _cont_grid_nameinfo;
			}
		}

		private UEImage _img_attri;
		public UEImage img_attri
		{
			get
			{
				if (_img_attri == null)
				{
					_img_attri = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/cont_controller_right/heroinfo/grid_nameinfo/img_attri");
				}
				return _img_attri;
			}
		}

		private UEImage _img_profession;
		public UEImage img_profession
		{
			get
			{
				if (_img_profession == null)
				{
					_img_profession = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/cont_controller_right/heroinfo/grid_nameinfo/img_profession");
				}
				return _img_profession;
			}
		}

		private UEText _txt_name;
		public UEText txt_name
		{
			get
			{
				if (_txt_name == null)
				{
					_txt_name = m_uiTrans.FindUEComponent<UEText>("safetyarea/right/cont_controller_right/heroinfo/grid_nameinfo/txt_name");
				}
				return _txt_name;
			}
		}

		private UEContainer _cont_fightnumb;
		public UEContainer cont_fightnumb
		{
			get
			{
				if (_cont_fightnumb == null)
				{
					_cont_fightnumb = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/cont_controller_right/heroinfo/fightnumb");
				}
				return _cont_fightnumb;
			}
		}

		private UEImage _img_bg_fight_1;
		public UEImage img_bg_fight_1
		{
			get
			{
				if (_img_bg_fight_1 == null)
				{
					// Uses the same leaf names as the topright fightfig group, hence the "_1"
					// suffix on bg_fight, txt_fight_title and txt_fight in this heroinfo/fightnumb
					// copy.
					_img_bg_fight_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/cont_controller_right/heroinfo/fightnumb/bg_fight");
				}
				return _img_bg_fight_1;
			}
		}

		private UEText _txt_fight_title_1;
		public UEText txt_fight_title_1
		{
			get
			{
				if (_txt_fight_title_1 == null)
				{
					_txt_fight_title_1 = m_uiTrans.FindUEComponent<UEText>("safetyarea/right/cont_controller_right/heroinfo/fightnumb/txt_fight_title");
				}
				return _txt_fight_title_1;
			}
		}

		private UEText _txt_fight_1;
		public UEText txt_fight_1
		{
			get
			{
				if (_txt_fight_1 == null)
				{
					_txt_fight_1 = m_uiTrans.FindUEComponent<UEText>("safetyarea/right/cont_controller_right/heroinfo/fightnumb/txt_fight");
				}
				return _txt_fight_1;
			}
		}

		private UEContainer _cont_center;
		public UEContainer cont_center
		{
			get
			{
				if (_cont_center == null)
				{
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}

		private UEContainer _cont_controller_center;
		public UEContainer cont_controller_center
		{
			get
			{
				if (_cont_controller_center == null)
				{
					_cont_controller_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cont_controller_center");
				}
				return _cont_controller_center;
			}
		}

		private UEContainer _cont_hero_preparefight_hero;
		public UEContainer cont_hero_preparefight_hero
		{
			get
			{
				if (_cont_hero_preparefight_hero == null)
				{
					_cont_hero_preparefight_hero = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cont_controller_center/hero_preparefight_hero");
				}
				return _cont_hero_preparefight_hero;
			}
		}

		private UEContainer _cont_roleinfo_content;
		public UEContainer cont_roleinfo_content
		{
			get
			{
				if (_cont_roleinfo_content == null)
				{
					// roleinfo_content, roleinfo_content01 and roleinfo_content02 are three
					// sibling containers under hero_preparefight_hero, each looked up by its exact
					// name.
					_cont_roleinfo_content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cont_controller_center/hero_preparefight_hero/roleinfo_content");
				}
				return _cont_roleinfo_content;
			}
		}

		private UEContainer _cont_roleinfo_content01;
		public UEContainer cont_roleinfo_content01
		{
			get
			{
				if (_cont_roleinfo_content01 == null)
				{
					_cont_roleinfo_content01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cont_controller_center/hero_preparefight_hero/roleinfo_content01");
				}
				return _cont_roleinfo_content01;
			}
		}

		private UEContainer _cont_roleinfo_content02;
		public UEContainer cont_roleinfo_content02
		{
			get
			{
				if (_cont_roleinfo_content02 == null)
				{
					_cont_roleinfo_content02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cont_controller_center/hero_preparefight_hero/roleinfo_content02");
				}
				return _cont_roleinfo_content02;
			}
		}

		private UEContainer _cont_btn_preparefight;
		public UEContainer cont_btn_preparefight
		{
			get
			{
				if (_cont_btn_preparefight == null)
				{
					// Although the node name starts with "btn_", it is fetched as a UEContainer,
					// so OnCreate registers no click handler for it.
					_cont_btn_preparefight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cont_controller_center/btn_preparefight");
				}
				return _cont_btn_preparefight;
			}
		}

		private UEContainer _cont_filtrate_tips_hero;
		public UEContainer cont_filtrate_tips_hero
		{
			get
			{
				if (_cont_filtrate_tips_hero == null)
				{
					_cont_filtrate_tips_hero = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/cont_controller_center/filtrate_tips_hero");
				}
				return _cont_filtrate_tips_hero;
			}
		}

		private UEContainer _cont_bottomleft;
		public UEContainer cont_bottomleft
		{
			get
			{
				if (_cont_bottomleft == null)
				{
					_cont_bottomleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft");
				}
				return _cont_bottomleft;
			}
		}

		private UEText _txt_text;
		public UEText txt_text
		{
			get
			{
				if (_txt_text == null)
				{
					_txt_text = m_uiTrans.FindUEComponent<UEText>("safetyarea/bottomleft/txt_text");
				}
				return _txt_text;
			}
		}

		private UEText _txt_text_1;
		public UEText txt_text_1
		{
			get
			{
				if (_txt_text_1 == null)
				{
					// The path repeats "txt_text", so this is a child of the txt_text node with
					// the same name, not the node itself. txt_text resolves
					// "safetyarea/bottomleft/txt_text" and this property goes one level deeper.
					_txt_text_1 = m_uiTrans.FindUEComponent<UEText>("safetyarea/bottomleft/txt_text/txt_text");
				}
				return _txt_text_1;
			}
		}

		/// <summary>
		/// Runs the base setup first and then wires the buttons. The method returns true once all
		/// eleven registrations have been made.
		/// </summary>
		protected override bool OnCreate()
		{
			// Placed before the registrations so the base class's setup completes before any
			// button property is read.
			base.OnCreate();

			// Reading each button property here performs its first lookup, so buttons are resolved
			// at creation rather than on first click. Each handler is bound as a method group on
			// this instance, so an override in a derived class is what the click invokes.
			btn_return.AddClickAction(On_btn_return);
			btn_exit.AddClickAction(On_btn_exit);
			btn_modetitle.AddClickAction(On_btn_modetitle);
			btn_speedarray.AddClickAction(On_btn_speedarray);
			btn_savearray.AddClickAction(On_btn_savearray);
			btn_go.AddClickAction(On_btn_go);
			btn_detail.AddClickAction(On_btn_detail);
			btn_text.AddClickAction(On_btn_text);
			btn_used.AddClickAction(On_btn_used);
			btn_enqueue.AddClickAction(On_btn_enqueue);
			btn_exchange.AddClickAction(On_btn_exchange);

			return true;
		}

		/// <summary>
		/// Every handler does nothing in this class. A derived class overrides the ones it needs,
		/// and buttons whose handler is not overridden respond with no effect. The GameObject
		/// argument is whatever AddClickAction passes when the click fires.
		/// </summary>
		public virtual void On_btn_return(GameObject obj) { }
		public virtual void On_btn_exit(GameObject obj) { }
		public virtual void On_btn_modetitle(GameObject obj) { }
		public virtual void On_btn_speedarray(GameObject obj) { }
		public virtual void On_btn_savearray(GameObject obj) { }
		public virtual void On_btn_go(GameObject obj) { }
		public virtual void On_btn_detail(GameObject obj) { }
		public virtual void On_btn_text(GameObject obj) { }
		public virtual void On_btn_used(GameObject obj) { }
		public virtual void On_btn_enqueue(GameObject obj) { }
		public virtual void On_btn_exchange(GameObject obj) { }

		/// <summary>
		/// Fetches the controller anew on every call instead of caching it like the properties do.
		/// When the root has no UEController, the call returns without playing anything, so a wrong
		/// ctrlName or a missing controller produces no error here.
		/// </summary>
		public void CallController(string ctrlName)
		{
			UEController uc = GetController();
			if (uc != null)
			{
				uc.Play(ctrlName);
			}
		}

		/// <summary>
		/// Looks for the controller on the root object only. Callers outside this class and its
		/// subclasses go through CallController.
		/// </summary>
		protected UEController GetController()
		{
			// Starts as null so that, when HasComponent does not assign the ref argument, the
			// method returns null and CallController skips playing.
			UEController result = null;
			// The result comes back through the ref parameter rather than a return value; the bool
			// HasComponent returns is not used here.
			m_uiTrans.gameObject.HasComponent(ref result, false);
			return result;
		}
	}
}
