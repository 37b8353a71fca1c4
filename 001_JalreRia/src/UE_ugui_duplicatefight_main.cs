/*
 * Binds the main screen hierarchy. It has a left column with three tab buttons, a top-left strip
 * with a return button and a title, and a right panel with title and description texts, a
 * materials area with slots p1 to p3 and a prepare button, and a challenge count text; bottom and
 * center areas complete it. It derives from UGUIBase, which supplies m_uiTrans, and extends its
 * OnCreate to attach six empty virtual click handlers for subclasses to fill. Components are found
 * by path under m_uiTrans on first access and cached afterwards.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
	public class UE_ugui_duplicatefight_main : UGUIBase
	{
		/// <summary>
		/// This is cached on first access like every getter here. Because a null lookup is not
		/// stored, a missing component is searched for again each time.
		/// </summary>
		UEPage _page_ugui_duplicatefight_main;
		public UEPage page_ugui_duplicatefight_main
		{
			get
			{
				if (_page_ugui_duplicatefight_main == null )
				{
					// Unlike the other getters, this one takes the UEPage from the root object
					// itself rather than from a child path.
					_page_ugui_duplicatefight_main = this.m_uiTrans.GetComponent <UEPage>();
				}
				return _page_ugui_duplicatefight_main;
			}
		}
		/// <summary>
		/// Paths start at m_uiTrans. Most go through safetyarea, but Image sits directly under the
		/// root.
		/// </summary>
		UEImage _img_Image;
		public UEImage img_Image
		{
			get
			{
				if (_img_Image == null )
				{
					_img_Image = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "Image");
				}
				return _img_Image;
			}
		}
		UEContainer _cont_left;
		public UEContainer cont_left
		{
			get
			{
				if (_cont_left == null )
				{
					_cont_left = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/left");
				}
				return _cont_left;
			}
		}
		UEContainer _cont_buttogroup;
		public UEContainer cont_buttogroup
		{
			get
			{
				if (_cont_buttogroup == null )
				{
					_cont_buttogroup = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/left/buttogroup");
				}
				return _cont_buttogroup;
			}
		}
		/// <summary>
		/// The three tab buttons are siblings under buttogroup and differ only in their 01, 02 and
		/// 03 suffixes. OnCreate wires each one to its own handler.
		/// </summary>
		UEButton _btn_tab_duplicatefight_name01;
		public UEButton btn_tab_duplicatefight_name01
		{
			get
			{
				if (_btn_tab_duplicatefight_name01 == null )
				{
					_btn_tab_duplicatefight_name01 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "safetyarea/left/buttogroup/tab_duplicatefight_name01");
				}
				return _btn_tab_duplicatefight_name01;
			}
		}
		UEButton _btn_tab_duplicatefight_name02;
		public UEButton btn_tab_duplicatefight_name02
		{
			get
			{
				if (_btn_tab_duplicatefight_name02 == null )
				{
					_btn_tab_duplicatefight_name02 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "safetyarea/left/buttogroup/tab_duplicatefight_name02");
				}
				return _btn_tab_duplicatefight_name02;
			}
		}
		UEButton _btn_tab_duplicatefight_name03;
		public UEButton btn_tab_duplicatefight_name03
		{
			get
			{
				if (_btn_tab_duplicatefight_name03 == null )
				{
					_btn_tab_duplicatefight_name03 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "safetyarea/left/buttogroup/tab_duplicatefight_name03");
				}
				return _btn_tab_duplicatefight_name03;
			}
		}
		UEContainer _cont_topleft;
		public UEContainer cont_topleft
		{
			get
			{
				if (_cont_topleft == null )
				{
					_cont_topleft = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/topleft");
				}
				return _cont_topleft;
			}
		}
		UEImage _img_bg_fullscreen;
		public UEImage img_bg_fullscreen
		{
			get
			{
				if (_img_bg_fullscreen == null )
				{
					_img_bg_fullscreen = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "safetyarea/topleft/bg_fullscreen");
				}
				return _img_bg_fullscreen;
			}
		}
		/// <summary>
		/// This path contains topleft twice. The cont_topleft getter resolves the outer
		/// safetyarea/topleft, while bg_title, img_titlename, btn_return and txt_text live under an
		/// inner child also named topleft, which has no getter of its own.
		/// </summary>
		UEImage _img_bg_title;
		public UEImage img_bg_title
		{
			get
			{
				if (_img_bg_title == null )
				{
					_img_bg_title = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "safetyarea/topleft/topleft/bg_title");
				}
				return _img_bg_title;
			}
		}
		UEImage _img_titlename;
		public UEImage img_titlename
		{
			get
			{
				if (_img_titlename == null )
				{
					_img_titlename = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "safetyarea/topleft/topleft/img_titlename");
				}
				return _img_titlename;
			}
		}
		UEButton _btn_return;
		public UEButton btn_return
		{
			get
			{
				if (_btn_return == null )
				{
					_btn_return = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "safetyarea/topleft/topleft/btn_return");
				}
				return _btn_return;
			}
		}
		UEText _txt_text;
		public UEText txt_text
		{
			get
			{
				if (_txt_text == null )
				{
					_txt_text = UnityExtensions.FindUEComponent<UEText>(m_uiTrans , "safetyarea/topleft/topleft/txt_text");
				}
				return _txt_text;
			}
		}
		/// <summary>
		/// Path strings must match the hierarchy names exactly. Every right-panel getter below
		/// shares the safetyarea/rigt prefix, so renaming that object would break all of them.
		/// </summary>
		UEContainer _cont_rigt;
		public UEContainer cont_rigt
		{
			get
			{
				if (_cont_rigt == null )
				{
					_cont_rigt = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt");
				}
				return _cont_rigt;
			}
		}
		UEImage _img_bg_spr;
		public UEImage img_bg_spr
		{
			get
			{
				if (_img_bg_spr == null )
				{
					_img_bg_spr = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "safetyarea/rigt/bg_spr");
				}
				return _img_bg_spr;
			}
		}
		UEContainer _cont_duplicatefight_title;
		public UEContainer cont_duplicatefight_title
		{
			get
			{
				if (_cont_duplicatefight_title == null )
				{
					_cont_duplicatefight_title = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt/duplicatefight_title");
				}
				return _cont_duplicatefight_title;
			}
		}
		UEContainer _cont_right_duplicatefight_title;
		public UEContainer cont_right_duplicatefight_title
		{
			get
			{
				if (_cont_right_duplicatefight_title == null )
				{
					_cont_right_duplicatefight_title = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt/duplicatefight_title/right_duplicatefight_title");
				}
				return _cont_right_duplicatefight_title;
			}
		}
		UEText _txt_title;
		public UEText txt_title
		{
			get
			{
				if (_txt_title == null )
				{
					_txt_title = UnityExtensions.FindUEComponent<UEText>(m_uiTrans , "safetyarea/rigt/duplicatefight_title/right_duplicatefight_title/txt_title");
				}
				return _txt_title;
			}
		}
		UEText _txt_discribtion;
		public UEText txt_discribtion
		{
			get
			{
				if (_txt_discribtion == null )
				{
					_txt_discribtion = UnityExtensions.FindUEComponent<UEText>(m_uiTrans , "safetyarea/rigt/duplicatefight_title/right_duplicatefight_title/txt_discribtion");
				}
				return _txt_discribtion;
			}
		}
		UEButton _btn_duplicatefight;
		public UEButton btn_duplicatefight
		{
			get
			{
				if (_btn_duplicatefight == null )
				{
					_btn_duplicatefight = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "safetyarea/rigt/btn_duplicatefight");
				}
				return _btn_duplicatefight;
			}
		}
		/// <summary>
		/// Two containers named after the sibling panel classes sit in the tree:
		/// ugui_duplicatefight here under rigt, and ugui_duplicatefight_difficult under bottom.
		/// This class exposes them only as containers and creates nothing inside them.
		/// </summary>
		UEContainer _cont_ugui_duplicatefight;
		public UEContainer cont_ugui_duplicatefight
		{
			get
			{
				if (_cont_ugui_duplicatefight == null )
				{
					_cont_ugui_duplicatefight = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt/ugui_duplicatefight");
				}
				return _cont_ugui_duplicatefight;
			}
		}
		UEContainer _cont_objmaterials_content;
		public UEContainer cont_objmaterials_content
		{
			get
			{
				if (_cont_objmaterials_content == null )
				{
					_cont_objmaterials_content = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt/objmaterials_content");
				}
				return _cont_objmaterials_content;
			}
		}
		/// <summary>
		/// The _1 suffix keeps this apart from img_bg_spr. Both objects are named bg_spr in the
		/// tree, one directly under rigt and this one under objmaterials_content.
		/// </summary>
		UEImage _img_bg_spr_1;
		public UEImage img_bg_spr_1
		{
			get
			{
				if (_img_bg_spr_1 == null )
				{
					_img_bg_spr_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "safetyarea/rigt/objmaterials_content/bg_spr");
				}
				return _img_bg_spr_1;
			}
		}
		UEContainer _cont_array;
		public UEContainer cont_array
		{
			get
			{
				if (_cont_array == null )
				{
					_cont_array = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt/objmaterials_content/array");
				}
				return _cont_array;
			}
		}
		/// <summary>
		/// p1, p2 and p3 are looked up by fixed names; nothing here enumerates the children of
		/// array.
		/// </summary>
		UEContainer _cont_p1;
		public UEContainer cont_p1
		{
			get
			{
				if (_cont_p1 == null )
				{
					_cont_p1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt/objmaterials_content/array/p1");
				}
				return _cont_p1;
			}
		}
		UEContainer _cont_p2;
		public UEContainer cont_p2
		{
			get
			{
				if (_cont_p2 == null )
				{
					_cont_p2 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt/objmaterials_content/array/p2");
				}
				return _cont_p2;
			}
		}
		UEContainer _cont_p3;
		public UEContainer cont_p3
		{
			get
			{
				if (_cont_p3 == null )
				{
					_cont_p3 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/rigt/objmaterials_content/array/p3");
				}
				return _cont_p3;
			}
		}
		/// <summary>
		/// This button sits directly under objmaterials_content, as a sibling of array rather than
		/// inside it.
		/// </summary>
		UEButton _btn_preparearrayw;
		public UEButton btn_preparearrayw
		{
			get
			{
				if (_btn_preparearrayw == null )
				{
					_btn_preparearrayw = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans , "safetyarea/rigt/objmaterials_content/preparearrayw");
				}
				return _btn_preparearrayw;
			}
		}
		UEText _txt_challengenumb;
		public UEText txt_challengenumb
		{
			get
			{
				if (_txt_challengenumb == null )
				{
					_txt_challengenumb = UnityExtensions.FindUEComponent<UEText>(m_uiTrans , "safetyarea/rigt/txt_challengenumb");
				}
				return _txt_challengenumb;
			}
		}
		UEContainer _cont_bottom;
		public UEContainer cont_bottom
		{
			get
			{
				if (_cont_bottom == null )
				{
					_cont_bottom = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/bottom");
				}
				return _cont_bottom;
			}
		}
		UEContainer _cont_ugui_duplicatefight_difficult;
		public UEContainer cont_ugui_duplicatefight_difficult
		{
			get
			{
				if (_cont_ugui_duplicatefight_difficult == null )
				{
					_cont_ugui_duplicatefight_difficult = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/bottom/ugui_duplicatefight_difficult");
				}
				return _cont_ugui_duplicatefight_difficult;
			}
		}
		UEContainer _cont_center;
		public UEContainer cont_center
		{
			get
			{
				if (_cont_center == null )
				{
					_cont_center = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans , "safetyarea/center");
				}
				return _cont_center;
			}
		}
		UEImage _img_bg_duplicatefight;
		public UEImage img_bg_duplicatefight
		{
			get
			{
				if (_img_bg_duplicatefight == null )
				{
					_img_bg_duplicatefight = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans , "safetyarea/center/bg_duplicatefight");
				}
				return _img_bg_duplicatefight;
			}
		}
		/// <summary>
		/// base.OnCreate runs before any button is wired. Its return value is discarded, and this
		/// override always reports true. Each getter access below performs that button's first
		/// lookup under m_uiTrans.
		/// </summary>
		protected override bool OnCreate()
		{
			
			base.OnCreate();
			this.btn_tab_duplicatefight_name01.AddClickAction(this.On_btn_tab_duplicatefight_name01);
			this.btn_tab_duplicatefight_name02.AddClickAction(this.On_btn_tab_duplicatefight_name02);
			this.btn_tab_duplicatefight_name03.AddClickAction(this.On_btn_tab_duplicatefight_name03);
			this.btn_return.AddClickAction(this.On_btn_return);
			this.btn_duplicatefight.AddClickAction(this.On_btn_duplicatefight);
			this.btn_preparearrayw.AddClickAction(this.On_btn_preparearrayw);
			return true;
		}
		
		/// <summary>
		/// Each handler is empty and virtual, so clicks do nothing until a subclass overrides the
		/// matching method.
		/// </summary>
		public virtual void On_btn_tab_duplicatefight_name01(GameObject obj)
		{
		}
		public virtual void On_btn_tab_duplicatefight_name02(GameObject obj)
		{
		}
		public virtual void On_btn_tab_duplicatefight_name03(GameObject obj)
		{
		}
		/// <summary>
		/// This is bound to the button found at safetyarea/topleft/topleft/btn_return.
		/// </summary>
		public virtual void On_btn_return(GameObject obj)
		{
		}
		public virtual void On_btn_duplicatefight(GameObject obj)
		{
		}
		/// <summary>
		/// This is bound to btn_preparearrayw in the materials area and, like the other handlers,
		/// does nothing at this level.
		/// </summary>
		public virtual void On_btn_preparearrayw(GameObject obj)
		{
		}
	}
}
