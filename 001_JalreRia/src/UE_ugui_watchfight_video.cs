/*
 * Binds the widgets of a UGUI view to typed properties and routes clicks from seven buttons to
 * overridable handlers. Each widget is found by a fixed slash-separated path beneath m_uiTrans the
 * first time its property is read. The result is kept in a protected backing field for later
 * reads. OnCreate runs the base creation step, then reads the seven button properties, which
 * resolves them and registers one click action on each. The handlers are empty here, so clicks do
 * something only when a subclass overrides them, and the paths tie this class to the exact node
 * names and nesting of the view's hierarchy.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using JalreRia;

namespace JalreRia
{
	/// <summary>
	/// Each property below pairs a protected backing field with a getter that resolves a component
	/// once, relative to m_uiTrans, and then returns the stored reference. Subclasses can read the
	/// protected fields directly, but a field stays null until its matching property has been read
	/// at least once.
	/// </summary>
	public class UE_ugui_watchfight_video : UGUIBase
	{
		/// <summary>
		/// Unlike every other lookup here, the page component is taken from m_uiTrans itself with
		/// GetComponent rather than from a child path, so it belongs to the view root.
		/// </summary>
		protected UEPage _page_ugui_watchfight_video;
		public UEPage page_ugui_watchfight_video
		{
			get
			{
				// A lookup result that compares equal to null is stored but not treated as cached,
				// so a missing component is searched for again on every read instead of only once.
				if( _page_ugui_watchfight_video == null )
				{
					_page_ugui_watchfight_video = m_uiTrans.GetComponent<UEPage>();
				}
				return _page_ugui_watchfight_video;
			}
		}
	
		// path: "bg_fullscreen"
		protected UEButton _btn_bg_fullscreen;
		/// <summary>
		/// This button is registered in OnCreate, so its lookup runs during creation rather than on
		/// first use, and its clicks reach On_btn_bg_fullscreen.
		/// </summary>
		public UEButton btn_bg_fullscreen
		{
			get
			{
				if( _btn_bg_fullscreen == null )
				{
					_btn_bg_fullscreen = m_uiTrans.FindUEComponent<UEButton>( "bg_fullscreen" );
				}
				return _btn_bg_fullscreen;
			}
		}
	
		// path: "chanchu"
		protected UEButton _btn_chanchu;
		public UEButton btn_chanchu
		{
			get
			{
				if( _btn_chanchu == null )
				{
					_btn_chanchu = m_uiTrans.FindUEComponent<UEButton>( "chanchu" );
				}
				return _btn_chanchu;
			}
		}
	
		// path: "bg_spr"
		protected UEImage _img_bg_spr;
		public UEImage img_bg_spr
		{
			get
			{
				if( _img_bg_spr == null )
				{
					_img_bg_spr = m_uiTrans.FindUEComponent<UEImage>( "bg_spr" );
				}
				return _img_bg_spr;
			}
		}
	
		// path: "btn_update"
		protected UEContainer _cont_btn_update;
		/// <summary>
		/// btn_update is resolved as a container, and its child named Button is the clickable part;
		/// OnCreate attaches the click action to btn_Button, not to this container.
		/// </summary>
		public UEContainer cont_btn_update
		{
			get
			{
				if( _cont_btn_update == null )
				{
					_cont_btn_update = m_uiTrans.FindUEComponent<UEContainer>( "btn_update" );
				}
				return _cont_btn_update;
			}
		}
	
		// path: "btn_update/Button"
		protected UEButton _btn_Button;
		/// <summary>
		/// The property name comes from the leaf node name Button rather than its parent, so
		/// btn_Button is the button nested under btn_update.
		/// </summary>
		public UEButton btn_Button
		{
			get
			{
				if( _btn_Button == null )
				{
					_btn_Button = m_uiTrans.FindUEComponent<UEButton>( "btn_update/Button" );
				}
				return _btn_Button;
			}
		}
	
		// path: "video_title"
		protected UEContainer _cont_video_title;
		public UEContainer cont_video_title
		{
			get
			{
				if( _cont_video_title == null )
				{
					_cont_video_title = m_uiTrans.FindUEComponent<UEContainer>( "video_title" );
				}
				return _cont_video_title;
			}
		}
	
		// path: "video_title/img_titleline01"
		protected UEImage _img_titleline01;
		/// <summary>
		/// img_titleline01 and img_titleline are separate sibling nodes under video_title despite
		/// their similar names, each with its own field and path.
		/// </summary>
		public UEImage img_titleline01
		{
			get
			{
				if( _img_titleline01 == null )
				{
					_img_titleline01 = m_uiTrans.FindUEComponent<UEImage>( "video_title/img_titleline01" );
				}
				return _img_titleline01;
			}
		}
	
		// path: "video_title/img_titleline"
		protected UEImage _img_titleline;
		public UEImage img_titleline
		{
			get
			{
				if( _img_titleline == null )
				{
					_img_titleline = m_uiTrans.FindUEComponent<UEImage>( "video_title/img_titleline" );
				}
				return _img_titleline;
			}
		}
	
		// path: "video_title/txt_title_name"
		protected UEText _txt_title_name;
		public UEText txt_title_name
		{
			get
			{
				if( _txt_title_name == null )
				{
					_txt_title_name = m_uiTrans.FindUEComponent<UEText>( "video_title/txt_title_name" );
				}
				return _txt_title_name;
			}
		}
	
		// path: "background"
		protected UEImage _img_background;
		public UEImage img_background
		{
			get
			{
				if( _img_background == null )
				{
					_img_background = m_uiTrans.FindUEComponent<UEImage>( "background" );
				}
				return _img_background;
			}
		}
	
		// path: "safetyarea/top"
		protected UEContainer _cont_top;
		/// <summary>
		/// The safetyarea children top, bottom, left, right, center and the four corners are each
		/// resolved as plain containers; only the left, center, topLeft and topRight branches have
		/// descendants bound here.
		/// </summary>
		public UEContainer cont_top
		{
			get
			{
				if( _cont_top == null )
				{
					_cont_top = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/top" );
				}
				return _cont_top;
			}
		}
	
		// path: "safetyarea/bottom"
		protected UEContainer _cont_bottom;
		/// <summary>
		/// A corner or edge container and its descendants are looked up independently, so reading a
		/// descendant does not fill in the parent's field, or the other way round.
		/// </summary>
		public UEContainer cont_bottom
		{
			get
			{
				if( _cont_bottom == null )
				{
					_cont_bottom = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/bottom" );
				}
				return _cont_bottom;
			}
		}
	
		// path: "safetyarea/left"
		protected UEContainer _cont_left;
		public UEContainer cont_left
		{
			get
			{
				if( _cont_left == null )
				{
					_cont_left = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/left" );
				}
				return _cont_left;
			}
		}
	
		// path: "safetyarea/left/buttogroup"
		protected UEButtonGroup _btnGroup_buttogroup;
		/// <summary>
		/// The button group holds the three toggles tog_freefight, tog_arcade and tog_deep. Each
		/// toggle is bound as a UEButton with its own click handler, and the group itself gets no
		/// callback in OnCreate.
		/// </summary>
		public UEButtonGroup btnGroup_buttogroup
		{
			get
			{
				if( _btnGroup_buttogroup == null )
				{
					_btnGroup_buttogroup = m_uiTrans.FindUEComponent<UEButtonGroup>( "safetyarea/left/buttogroup" );
				}
				return _btnGroup_buttogroup;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight"
		protected UEButton _btn_tog_freefight;
		/// <summary>
		/// Each toggle has the same child layout: bg_line, an icon_background branch and an
		/// icon_checkmark branch, with an img_image and a txt_textPro inside each branch.
		/// </summary>
		public UEButton btn_tog_freefight
		{
			get
			{
				if( _btn_tog_freefight == null )
				{
					_btn_tog_freefight = m_uiTrans.FindUEComponent<UEButton>( "safetyarea/left/buttogroup/tog_freefight" );
				}
				return _btn_tog_freefight;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight/bg_line"
		protected UEImage _img_bg_line;
		/// <summary>
		/// Leaf names repeat across the toggles, so properties get numeric suffixes in path order.
		/// For example, the bg_line under tog_freefight has no suffix, the one under tog_arcade is
		/// _1, and the one under tog_deep is _2.
		/// </summary>
		public UEImage img_bg_line
		{
			get
			{
				if( _img_bg_line == null )
				{
					_img_bg_line = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_freefight/bg_line" );
				}
				return _img_bg_line;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight/icon_background"
		protected UEImage _img_icon_background;
		public UEImage img_icon_background
		{
			get
			{
				if( _img_icon_background == null )
				{
					_img_icon_background = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_freefight/icon_background" );
				}
				return _img_icon_background;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight/icon_background/img_image"
		protected UEImage _img_image;
		/// <summary>
		/// img_image and txt_textPro appear twice per toggle, so their suffixes run across all six
		/// branches: freefight background has none, freefight checkmark _1, arcade background _2,
		/// arcade checkmark _3, deep background _4, deep checkmark _5.
		/// </summary>
		public UEImage img_image
		{
			get
			{
				if( _img_image == null )
				{
					_img_image = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_freefight/icon_background/img_image" );
				}
				return _img_image;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight/icon_background/txt_textPro"
		protected UEText _txt_textPro;
		public UEText txt_textPro
		{
			get
			{
				if( _txt_textPro == null )
				{
					_txt_textPro = m_uiTrans.FindUEComponent<UEText>( "safetyarea/left/buttogroup/tog_freefight/icon_background/txt_textPro" );
				}
				return _txt_textPro;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight/icon_checkmark"
		protected UEImage _img_icon_checkmark;
		/// <summary>
		/// icon_checkmark has an extra bg_selct child that icon_background lacks. Its suffix
		/// follows the toggle index, as bg_line and icon_background do.
		/// </summary>
		public UEImage img_icon_checkmark
		{
			get
			{
				if( _img_icon_checkmark == null )
				{
					_img_icon_checkmark = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_freefight/icon_checkmark" );
				}
				return _img_icon_checkmark;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight/icon_checkmark/bg_selct"
		protected UEImage _img_bg_selct;
		public UEImage img_bg_selct
		{
			get
			{
				if( _img_bg_selct == null )
				{
					_img_bg_selct = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_freefight/icon_checkmark/bg_selct" );
				}
				return _img_bg_selct;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight/icon_checkmark/img_image"
		protected UEImage _img_image_1;
		/// <summary>
		/// This has the same leaf name as img_image but sits under icon_checkmark instead of
		/// icon_background, so using one in place of the other changes the image in the other
		/// branch.
		/// </summary>
		public UEImage img_image_1
		{
			get
			{
				if( _img_image_1 == null )
				{
					_img_image_1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_freefight/icon_checkmark/img_image" );
				}
				return _img_image_1;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_freefight/icon_checkmark/txt_textPro"
		protected UEText _txt_textPro_1;
		public UEText txt_textPro_1
		{
			get
			{
				if( _txt_textPro_1 == null )
				{
					_txt_textPro_1 = m_uiTrans.FindUEComponent<UEText>( "safetyarea/left/buttogroup/tog_freefight/icon_checkmark/txt_textPro" );
				}
				return _txt_textPro_1;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade"
		protected UEButton _btn_tog_arcade;
		/// <summary>
		/// This is the second toggle. Its descendants use suffix _1 for bg_line, icon_background,
		/// icon_checkmark and bg_selct, and _2 or _3 for img_image and txt_textPro.
		/// </summary>
		public UEButton btn_tog_arcade
		{
			get
			{
				if( _btn_tog_arcade == null )
				{
					_btn_tog_arcade = m_uiTrans.FindUEComponent<UEButton>( "safetyarea/left/buttogroup/tog_arcade" );
				}
				return _btn_tog_arcade;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade/bg_line"
		protected UEImage _img_bg_line_1;
		public UEImage img_bg_line_1
		{
			get
			{
				if( _img_bg_line_1 == null )
				{
					_img_bg_line_1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_arcade/bg_line" );
				}
				return _img_bg_line_1;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade/icon_background"
		protected UEImage _img_icon_background_1;
		public UEImage img_icon_background_1
		{
			get
			{
				if( _img_icon_background_1 == null )
				{
					_img_icon_background_1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_arcade/icon_background" );
				}
				return _img_icon_background_1;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade/icon_background/img_image"
		protected UEImage _img_image_2;
		public UEImage img_image_2
		{
			get
			{
				if( _img_image_2 == null )
				{
					_img_image_2 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_arcade/icon_background/img_image" );
				}
				return _img_image_2;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade/icon_background/txt_textPro"
		protected UEText _txt_textPro_2;
		public UEText txt_textPro_2
		{
			get
			{
				if( _txt_textPro_2 == null )
				{
					_txt_textPro_2 = m_uiTrans.FindUEComponent<UEText>( "safetyarea/left/buttogroup/tog_arcade/icon_background/txt_textPro" );
				}
				return _txt_textPro_2;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade/icon_checkmark"
		protected UEImage _img_icon_checkmark_1;
		public UEImage img_icon_checkmark_1
		{
			get
			{
				if( _img_icon_checkmark_1 == null )
				{
					_img_icon_checkmark_1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_arcade/icon_checkmark" );
				}
				return _img_icon_checkmark_1;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade/icon_checkmark/bg_selct"
		protected UEImage _img_bg_selct_1;
		public UEImage img_bg_selct_1
		{
			get
			{
				if( _img_bg_selct_1 == null )
				{
					_img_bg_selct_1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_arcade/icon_checkmark/bg_selct" );
				}
				return _img_bg_selct_1;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade/icon_checkmark/img_image"
		protected UEImage _img_image_3;
		public UEImage img_image_3
		{
			get
			{
				if( _img_image_3 == null )
				{
					_img_image_3 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_arcade/icon_checkmark/img_image" );
				}
				return _img_image_3;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_arcade/icon_checkmark/txt_textPro"
		protected UEText _txt_textPro_3;
		public UEText txt_textPro_3
		{
			get
			{
				if( _txt_textPro_3 == null )
				{
					_txt_textPro_3 = m_uiTrans.FindUEComponent<UEText>( "safetyarea/left/buttogroup/tog_arcade/icon_checkmark/txt_textPro" );
				}
				return _txt_textPro_3;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep"
		protected UEButton _btn_tog_deep;
		/// <summary>
		/// This is the third toggle. It uses suffix _2 for the nodes that occur once per toggle,
		/// and _4 or _5 for img_image and txt_textPro.
		/// </summary>
		public UEButton btn_tog_deep
		{
			get
			{
				if( _btn_tog_deep == null )
				{
					_btn_tog_deep = m_uiTrans.FindUEComponent<UEButton>( "safetyarea/left/buttogroup/tog_deep" );
				}
				return _btn_tog_deep;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep/bg_line"
		protected UEImage _img_bg_line_2;
		public UEImage img_bg_line_2
		{
			get
			{
				if( _img_bg_line_2 == null )
				{
					_img_bg_line_2 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_deep/bg_line" );
				}
				return _img_bg_line_2;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep/icon_background"
		protected UEImage _img_icon_background_2;
		public UEImage img_icon_background_2
		{
			get
			{
				if( _img_icon_background_2 == null )
				{
					_img_icon_background_2 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_deep/icon_background" );
				}
				return _img_icon_background_2;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep/icon_background/img_image"
		protected UEImage _img_image_4;
		public UEImage img_image_4
		{
			get
			{
				if( _img_image_4 == null )
				{
					_img_image_4 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_deep/icon_background/img_image" );
				}
				return _img_image_4;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep/icon_background/txt_textPro"
		protected UEText _txt_textPro_4;
		public UEText txt_textPro_4
		{
			get
			{
				if( _txt_textPro_4 == null )
				{
					_txt_textPro_4 = m_uiTrans.FindUEComponent<UEText>( "safetyarea/left/buttogroup/tog_deep/icon_background/txt_textPro" );
				}
				return _txt_textPro_4;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep/icon_checkmark"
		protected UEImage _img_icon_checkmark_2;
		public UEImage img_icon_checkmark_2
		{
			get
			{
				if( _img_icon_checkmark_2 == null )
				{
					_img_icon_checkmark_2 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_deep/icon_checkmark" );
				}
				return _img_icon_checkmark_2;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep/icon_checkmark/bg_selct"
		protected UEImage _img_bg_selct_2;
		public UEImage img_bg_selct_2
		{
			get
			{
				if( _img_bg_selct_2 == null )
				{
					_img_bg_selct_2 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_deep/icon_checkmark/bg_selct" );
				}
				return _img_bg_selct_2;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep/icon_checkmark/img_image"
		protected UEImage _img_image_5;
		public UEImage img_image_5
		{
			get
			{
				if( _img_image_5 == null )
				{
					_img_image_5 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/left/buttogroup/tog_deep/icon_checkmark/img_image" );
				}
				return _img_image_5;
			}
		}
	
		// path: "safetyarea/left/buttogroup/tog_deep/icon_checkmark/txt_textPro"
		protected UEText _txt_textPro_5;
		public UEText txt_textPro_5
		{
			get
			{
				if( _txt_textPro_5 == null )
				{
					_txt_textPro_5 = m_uiTrans.FindUEComponent<UEText>( "safetyarea/left/buttogroup/tog_deep/icon_checkmark/txt_textPro" );
				}
				return _txt_textPro_5;
			}
		}
	
		// path: "safetyarea/right"
		protected UEContainer _cont_right;
		public UEContainer cont_right
		{
			get
			{
				if( _cont_right == null )
				{
					_cont_right = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/right" );
				}
				return _cont_right;
			}
		}
	
		// path: "safetyarea/center"
		protected UEContainer _cont_center;
		public UEContainer cont_center
		{
			get
			{
				if( _cont_center == null )
				{
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center" );
				}
				return _cont_center;
			}
		}
	
		// path: "safetyarea/center/containerGroup"
		protected UEContainer _containerGroup;
		public UEContainer containerGroup
		{
			get
			{
				if( _containerGroup == null )
				{
					_containerGroup = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/containerGroup" );
				}
				return _containerGroup;
			}
		}
	
		// path: "safetyarea/center/containerGroup/watchfightarea"
		protected UEContainer _cont_watchfightarea;
		/// <summary>
		/// The watch area groups bg_teaming, the hinttext container with its two labels, and the
		/// loop scroll view; none of these get callbacks here.
		/// </summary>
		public UEContainer cont_watchfightarea
		{
			get
			{
				if( _cont_watchfightarea == null )
				{
					_cont_watchfightarea = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/containerGroup/watchfightarea" );
				}
				return _cont_watchfightarea;
			}
		}
	
		// path: "safetyarea/center/containerGroup/watchfightarea/bg_teaming"
		protected UEImage _img_bg_teaming;
		public UEImage img_bg_teaming
		{
			get
			{
				if( _img_bg_teaming == null )
				{
					_img_bg_teaming = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/containerGroup/watchfightarea/bg_teaming" );
				}
				return _img_bg_teaming;
			}
		}
	
		// path: "safetyarea/center/containerGroup/watchfightarea/hinttext"
		protected UEContainer _cont_hinttext;
		public UEContainer cont_hinttext
		{
			get
			{
				if( _cont_hinttext == null )
				{
					_cont_hinttext = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/containerGroup/watchfightarea/hinttext" );
				}
				return _cont_hinttext;
			}
		}
	
		// path: "safetyarea/center/containerGroup/watchfightarea/hinttext/hint_teaming"
		protected UEText _txt_hint_teaming;
		/// <summary>
		/// txt_hint_teaming and txt_hint_fighting are sibling labels under hinttext and are bound
		/// independently; this class never sets their text.
		/// </summary>
		public UEText txt_hint_teaming
		{
			get
			{
				if( _txt_hint_teaming == null )
				{
					_txt_hint_teaming = m_uiTrans.FindUEComponent<UEText>( "safetyarea/center/containerGroup/watchfightarea/hinttext/hint_teaming" );
				}
				return _txt_hint_teaming;
			}
		}
	
		// path: "safetyarea/center/containerGroup/watchfightarea/hinttext/hint_fighting"
		protected UEText _txt_hint_fighting;
		public UEText txt_hint_fighting
		{
			get
			{
				if( _txt_hint_fighting == null )
				{
					_txt_hint_fighting = m_uiTrans.FindUEComponent<UEText>( "safetyarea/center/containerGroup/watchfightarea/hinttext/hint_fighting" );
				}
				return _txt_hint_fighting;
			}
		}
	
		// path: "safetyarea/center/containerGroup/watchfightarea/watch_video"
		protected UELoopScrollView _lscv_watch_video;
		/// <summary>
		/// The scroll view and the content container inside it are bound separately. content and
		/// cont_watchvideo are both reached through the view/content path inside watch_video, so
		/// renaming the view node breaks both lookups.
		/// </summary>
		public UELoopScrollView lscv_watch_video
		{
			get
			{
				if( _lscv_watch_video == null )
				{
					_lscv_watch_video = m_uiTrans.FindUEComponent<UELoopScrollView>( "safetyarea/center/containerGroup/watchfightarea/watch_video" );
				}
				return _lscv_watch_video;
			}
		}
	
		// path: "safetyarea/center/containerGroup/watchfightarea/watch_video/view/content"
		protected UEContainer _content;
		public UEContainer content
		{
			get
			{
				if( _content == null )
				{
					_content = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/containerGroup/watchfightarea/watch_video/view/content" );
				}
				return _content;
			}
		}
	
		// path: "safetyarea/center/containerGroup/watchfightarea/watch_video/view/content/watchvideo"
		protected UEContainer _cont_watchvideo;
		/// <summary>
		/// Only the node named watchvideo under content is bound; other children of content cannot
		/// be reached through these properties.
		/// </summary>
		public UEContainer cont_watchvideo
		{
			get
			{
				if( _cont_watchvideo == null )
				{
					_cont_watchvideo = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/containerGroup/watchfightarea/watch_video/view/content/watchvideo" );
				}
				return _cont_watchvideo;
			}
		}
	
		// path: "safetyarea/topLeft"
		protected UEContainer _cont_topLeft;
		public UEContainer cont_topLeft
		{
			get
			{
				if( _cont_topLeft == null )
				{
					_cont_topLeft = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/topLeft" );
				}
				return _cont_topLeft;
			}
		}
	
		// path: "safetyarea/topLeft/btn_return"
		protected UEContainer _cont_btn_return;
		/// <summary>
		/// The node name btn_return exists under both topLeft and topRight. Under topLeft it is
		/// bound as a container with no callback, and under topRight as a button whose property
		/// carries the _1 suffix to keep the names apart.
		/// </summary>
		public UEContainer cont_btn_return
		{
			get
			{
				if( _cont_btn_return == null )
				{
					_cont_btn_return = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/topLeft/btn_return" );
				}
				return _cont_btn_return;
			}
		}
	
		// path: "safetyarea/topRight"
		protected UEContainer _cont_topRight;
		public UEContainer cont_topRight
		{
			get
			{
				if( _cont_topRight == null )
				{
					_cont_topRight = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/topRight" );
				}
				return _cont_topRight;
			}
		}
	
		// path: "safetyarea/topRight/btn_return"
		protected UEButton _btn_return_1;
		public UEButton btn_return_1
		{
			get
			{
				if( _btn_return_1 == null )
				{
					_btn_return_1 = m_uiTrans.FindUEComponent<UEButton>( "safetyarea/topRight/btn_return" );
				}
				return _btn_return_1;
			}
		}
	
		// path: "safetyarea/topRight/btn_return/txt_title"
		protected UEText _txt_title;
		/// <summary>
		/// txt_title is the label inside the topRight return button and is a different node from
		/// txt_title_name under video_title.
		/// </summary>
		public UEText txt_title
		{
			get
			{
				if( _txt_title == null )
				{
					_txt_title = m_uiTrans.FindUEComponent<UEText>( "safetyarea/topRight/btn_return/txt_title" );
				}
				return _txt_title;
			}
		}
	
		// path: "safetyarea/bottomLeft"
		protected UEContainer _cont_bottomLeft;
		public UEContainer cont_bottomLeft
		{
			get
			{
				if( _cont_bottomLeft == null )
				{
					_cont_bottomLeft = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/bottomLeft" );
				}
				return _cont_bottomLeft;
			}
		}
	
		// path: "safetyarea/bottomRight"
		protected UEContainer _cont_bottomRight;
		public UEContainer cont_bottomRight
		{
			get
			{
				if( _cont_bottomRight == null )
				{
					_cont_bottomRight = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/bottomRight" );
				}
				return _cont_bottomRight;
			}
		}
	
		/// <summary>
		/// The base creation step runs first. Reading the seven button properties then resolves
		/// them immediately, so each of the seven paths must exist in the view's hierarchy, because
		/// the returned button is used directly. The base result is not used, and this method
		/// returns true.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
	
			// callback register
			btn_bg_fullscreen.AddClickAction( On_btn_bg_fullscreen );
			// Each handler is a virtual method, so the delegate created here calls the override a
			// subclass supplies. Registration follows the declaration order of the properties.
			btn_chanchu.AddClickAction( On_btn_chanchu );
			btn_Button.AddClickAction( On_btn_Button );
			btn_tog_freefight.AddClickAction( On_btn_tog_freefight );
			btn_tog_arcade.AddClickAction( On_btn_tog_arcade );
			btn_tog_deep.AddClickAction( On_btn_tog_deep );
			btn_return_1.AddClickAction( On_btn_return_1 );
			return true;
		}
	
		/// <summary>
		/// The handlers are empty here, so a click on any button whose handler is not overridden
		/// does nothing. obj is whatever AddClickAction passes to its callback.
		/// </summary>
		public virtual void On_btn_bg_fullscreen( GameObject obj ) { }
		public virtual void On_btn_chanchu( GameObject obj ) { }
		public virtual void On_btn_Button( GameObject obj ) { }
		public virtual void On_btn_tog_freefight( GameObject obj ) { }
		public virtual void On_btn_tog_arcade( GameObject obj ) { }
		public virtual void On_btn_tog_deep( GameObject obj ) { }
		/// <summary>
		/// On_btn_return_1 belongs to the topRight btn_return button; the topLeft btn_return has no
		/// handler because it is bound only as a container.
		/// </summary>
		public virtual void On_btn_return_1( GameObject obj ) { }
	
	}
}
