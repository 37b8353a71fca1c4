/*
 * Gives typed, lazily cached access to the large-map panel's UI parts and wires its three buttons
 * to click callbacks. The parts are a centre map area with city, field-name and fight-city layers
 * and a mark layer, a bottom-right tips area with two icon buttons, and a top-left return button
 * and title. Each property finds its component under m_uiTrans by a slash-separated child path on
 * first read, then reuses the cached reference. OnCreate runs the base creation, then reads the
 * three button properties, which triggers their lookups and attaches handlers that are empty and
 * virtual.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using UnityEngine.Events;
namespace JalreRia
{
	public class UE_ugui_map_largemap:UGUIBase 
	{
		//组件
		////center
		private UEContainer _cont_center;
		/// <summary>
		/// The getter searches only while the cached field is null. If the lookup yields null, the
		/// field stays null and the next read searches again. Every property below follows this
		/// same pattern.
		/// </summary>
		public UEContainer cont_center
		{
			get
			{
				if (_cont_center == null)
				{
					// Paths are relative to m_uiTrans, so m_uiTrans must already be set before any
					// property here is first read.
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>( "center");
				}
				return _cont_center;
			}
		}

		////center/Container
		private UEContainer _cont_Container;
		public UEContainer cont_Container
		{
			get
			{
				if (_cont_Container == null)
				{
					_cont_Container = m_uiTrans.FindUEComponent<UEContainer>( "center/Container");
				}
				return _cont_Container;
			}
		}

		////center/Container/map_container
		private UEImage _img_map_container;
		public UEImage img_map_container
		{
			get
			{
				if (_img_map_container == null)
				{
					_img_map_container = m_uiTrans.FindUEComponent<UEImage>( "center/Container/map_container");
				}
				return _img_map_container;
			}
		}

		////center/Container/map_container/ugui_map_majorcity
		private UEContainer _cont_ugui_map_majorcity;
		/// <summary>
		/// This layer and the three below it all sit under center/Container/map_container. Renaming
		/// or moving that node in the hierarchy means editing all four path strings together.
		/// </summary>
		public UEContainer cont_ugui_map_majorcity
		{
			get
			{
				if (_cont_ugui_map_majorcity == null)
				{
					_cont_ugui_map_majorcity = m_uiTrans.FindUEComponent<UEContainer>( "center/Container/map_container/ugui_map_majorcity");
				}
				return _cont_ugui_map_majorcity;
			}
		}

		////center/Container/map_container/ugui_map_secondcity
		private UEContainer _cont_ugui_map_secondcity;
		public UEContainer cont_ugui_map_secondcity
		{
			get
			{
				if (_cont_ugui_map_secondcity == null)
				{
					_cont_ugui_map_secondcity = m_uiTrans.FindUEComponent<UEContainer>( "center/Container/map_container/ugui_map_secondcity");
				}
				return _cont_ugui_map_secondcity;
			}
		}

		////center/Container/map_container/ugui_map_field_name
		private UEContainer _cont_ugui_map_field_name;
		public UEContainer cont_ugui_map_field_name
		{
			get
			{
				if (_cont_ugui_map_field_name == null)
				{
					_cont_ugui_map_field_name = m_uiTrans.FindUEComponent<UEContainer>( "center/Container/map_container/ugui_map_field_name");
				}
				return _cont_ugui_map_field_name;
			}
		}

		////center/Container/map_container/ugui_map_fightcity
		private UEContainer _cont_ugui_map_fightcity;
		public UEContainer cont_ugui_map_fightcity
		{
			get
			{
				if (_cont_ugui_map_fightcity == null)
				{
					_cont_ugui_map_fightcity = m_uiTrans.FindUEComponent<UEContainer>( "center/Container/map_container/ugui_map_fightcity");
				}
				return _cont_ugui_map_fightcity;
			}
		}

		////center/Container/mark
		private UEContainer _cont_mark;
		/// <summary>
		/// mark is a sibling of map_container under Container, not a child of it, so its path skips
		/// the map_container segment.
		/// </summary>
		public UEContainer cont_mark
		{
			get
			{
				if (_cont_mark == null)
				{
					_cont_mark = m_uiTrans.FindUEComponent<UEContainer>( "center/Container/mark");
				}
				return _cont_mark;
			}
		}

		////bottomright
		private UEContainer _cont_bottomright;
		public UEContainer cont_bottomright
		{
			get
			{
				if (_cont_bottomright == null)
				{
					_cont_bottomright = m_uiTrans.FindUEComponent<UEContainer>( "bottomright");
				}
				return _cont_bottomright;
			}
		}

		////bottomright/tips
		private UEContainer _cont_tips;
		public UEContainer cont_tips
		{
			get
			{
				if (_cont_tips == null)
				{
					_cont_tips = m_uiTrans.FindUEComponent<UEContainer>( "bottomright/tips");
				}
				return _cont_tips;
			}
		}

		////bottomright/tips/chanlenge
		private UEContainer _cont_chanlenge;
		/// <summary>
		/// Path segments must match the hierarchy node names exactly as spelled, so chanlenge stays
		/// as written here.
		/// </summary>
		public UEContainer cont_chanlenge
		{
			get
			{
				if (_cont_chanlenge == null)
				{
					_cont_chanlenge = m_uiTrans.FindUEComponent<UEContainer>( "bottomright/tips/chanlenge");
				}
				return _cont_chanlenge;
			}
		}

		////bottomright/tips/chanlenge/icon
		private UEButton _btn_icon;
		public UEButton btn_icon
		{
			get
			{
				if (_btn_icon == null)
				{
					_btn_icon = m_uiTrans.FindUEComponent<UEButton>( "bottomright/tips/chanlenge/icon");
				}
				return _btn_icon;
			}
		}

		////bottomright/tips/chanlenge/icon/toucharer
		private UEImage _img_toucharer;
		public UEImage img_toucharer
		{
			get
			{
				if (_img_toucharer == null)
				{
					_img_toucharer = m_uiTrans.FindUEComponent<UEImage>( "bottomright/tips/chanlenge/icon/toucharer");
				}
				return _img_toucharer;
			}
		}

		////bottomright/tips/chanlenge/icon/text
		private UEText _txt_text;
		public UEText txt_text
		{
			get
			{
				if (_txt_text == null)
				{
					_txt_text = m_uiTrans.FindUEComponent<UEText>( "bottomright/tips/chanlenge/icon/text");
				}
				return _txt_text;
			}
		}

		////bottomright/tips/chanlenge/label
		private UEImage _img_label;
		public UEImage img_label
		{
			get
			{
				if (_img_label == null)
				{
					_img_label = m_uiTrans.FindUEComponent<UEImage>( "bottomright/tips/chanlenge/label");
				}
				return _img_label;
			}
		}

		////bottomright/tips/city
		private UEContainer _cont_city;
		public UEContainer cont_city
		{
			get
			{
				if (_cont_city == null)
				{
					_cont_city = m_uiTrans.FindUEComponent<UEContainer>( "bottomright/tips/city");
				}
				return _cont_city;
			}
		}

		////bottomright/tips/city/icon
		private UEButton _btn_icon_1;
		/// <summary>
		/// The _1 suffix separates this from btn_icon. Both nodes are named icon and differ only in
		/// the parent segment: bottomright/tips/city/icon versus bottomright/tips/chanlenge/icon.
		/// </summary>
		public UEButton btn_icon_1
		{
			get
			{
				if (_btn_icon_1 == null)
				{
					_btn_icon_1 = m_uiTrans.FindUEComponent<UEButton>( "bottomright/tips/city/icon");
				}
				return _btn_icon_1;
			}
		}

		////bottomright/tips/city/icon/toucharer
		private UEImage _img_toucharer_1;
		public UEImage img_toucharer_1
		{
			get
			{
				if (_img_toucharer_1 == null)
				{
					_img_toucharer_1 = m_uiTrans.FindUEComponent<UEImage>( "bottomright/tips/city/icon/toucharer");
				}
				return _img_toucharer_1;
			}
		}

		////bottomright/tips/city/icon/text
		private UEText _txt_text_1;
		/// <summary>
		/// The same name clash applies here. txt_text_1 reads bottomright/tips/city/icon/text,
		/// while txt_text reads the chanlenge branch.
		/// </summary>
		public UEText txt_text_1
		{
			get
			{
				if (_txt_text_1 == null)
				{
					_txt_text_1 = m_uiTrans.FindUEComponent<UEText>( "bottomright/tips/city/icon/text");
				}
				return _txt_text_1;
			}
		}

		////bottomright/tips/city/label
		private UEImage _img_label_1;
		public UEImage img_label_1
		{
			get
			{
				if (_img_label_1 == null)
				{
					_img_label_1 = m_uiTrans.FindUEComponent<UEImage>( "bottomright/tips/city/label");
				}
				return _img_label_1;
			}
		}

		////topleft
		private UEContainer _cont_topleft;
		public UEContainer cont_topleft
		{
			get
			{
				if (_cont_topleft == null)
				{
					_cont_topleft = m_uiTrans.FindUEComponent<UEContainer>( "topleft");
				}
				return _cont_topleft;
			}
		}

		////topleft/btn_return
		private UEButton _btn_return;
		public UEButton btn_return
		{
			get
			{
				if (_btn_return == null)
				{
					_btn_return = m_uiTrans.FindUEComponent<UEButton>( "topleft/btn_return");
				}
				return _btn_return;
			}
		}

		////topleft/img_titlename
		private UEImage _img_titlename;
		public UEImage img_titlename
		{
			get
			{
				if (_img_titlename == null)
				{
					_img_titlename = m_uiTrans.FindUEComponent<UEImage>( "topleft/img_titlename");
				}
				return _img_titlename;
			}
		}

		/// <summary>
		/// Runs the base creation first, then registers the click listeners. Reading each button
		/// property here performs its first lookup, so the button nodes must exist at creation
		/// time.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			//添加按钮监听
			btn_icon.AddClickAction(On_ClickBtn_icon);
			// Each button gets its own handler, so the two tip icons can be told apart even though
			// their nodes share the name icon.
			btn_icon_1.AddClickAction(On_ClickBtn_icon_1);
			btn_return.AddClickAction(On_ClickBtn_return);
			
			// Returns true unconditionally once the listeners are attached.
			return true;
		}

		//按钮回调函数
		public virtual void On_ClickBtn_icon(GameObject btnGo)
		{
			
		}

		/// <summary>
		/// The handlers receive the clicked button's GameObject and do nothing here. Behaviour
		/// comes from overriding them in a subclass.
		/// </summary>
		public virtual void On_ClickBtn_icon_1(GameObject btnGo)
		{
			
		}

		/// <summary>
		/// Handles the top-left return button. It is empty here, so a click has no effect unless a
		/// subclass overrides it.
		/// </summary>
		public virtual void On_ClickBtn_return(GameObject btnGo)
		{
			
		}
	} 
}
