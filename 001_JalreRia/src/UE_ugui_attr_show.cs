/*
 * Binds the child components of one UI prefab to typed properties that are looked up lazily and
 * cached. Each getter searches a slash-separated path under m_uiTrans on its first read and keeps
 * the result in its backing field. The paths describe two groups under safetyarea/center. The
 * first is attr_base, which sits inside the ScrollRect content and holds two items, attrsubItem1
 * and attrsubItem2. The second is attr_senior, which has its own Viewport content holding a
 * subItem with bg, icon, name and attr. OnCreate hooks btn_guanbi's click to On_ClickBtn_guanbi,
 * an empty virtual method, so any click behaviour comes from an override.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
namespace JalreRia
{
	public class UE_ugui_attr_show : UGUIBase
	{
		/// <summary>
		/// Each backing field stays null until its property is first read, so an unread component
		/// is never searched for.
		/// </summary>
		private UEImage _img_black_mask;
		private UEContainer _cont_safetyarea;
		private UEContainer _cont_center;
		private UEImage _img_common_panel;
		private UETMPText _txt_text;
		private UEButton _btn_guanbi;
		/// <summary>
		/// This field differs from _txt_text only by letter case, and the two resolve different
		/// paths: a Text child of the guanbi button versus txt_text under common_title03.
		/// </summary>
		private UETMPText _txt_Text;
		private UEContainer _cont_ScrollRect;
		private UEContainer _content;
		private UEContainer _cont_attr_base;
		private UETMPText _txt_title;
		private UEImage _img_zhuangshiLine;
		private UEContainer _cont_subcontent;
		private UEContainer _cont_attrsubItem1;
		private UEImage _img_bg;
		private UEImage _img_icon;
		private UEContainer _cont_attrsubItem2;
		private UEImage _img_bg_1;
		private UEImage _img_icon_1;
		private UEContainer _cont_attr_senior;
		private UETMPText _txt_title_1;
		private UEImage _img_zhuangshiLine_1;
		private UEContainer _cont_seniorsubcontent;
		private UEContainer _content_1;
		private UEContainer _cont_subItem;
		private UEImage _img_bg_2;
		private UEImage _img_icon_2;
		private UETMPText _txt_name;
		private UETMPText _txt_attr;
		public UEImage img_black_mask
		{
			get
			{
				// A null result is not remembered as a miss, so while the lookup keeps returning
				// null, every read searches the hierarchy again.
				if( _img_black_mask == null )
				{
					// Paths are relative to m_uiTrans; black_mask is the only component here that
					// sits outside safetyarea.
					_img_black_mask = m_uiTrans.FindUEComponent<UEImage>("black_mask");
				}
				return _img_black_mask;
			}
		}
		public UEContainer cont_safetyarea
		{
			get
			{
				if( _cont_safetyarea == null )
				{
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
				}
				return _cont_safetyarea;
			}
		}
		public UEContainer cont_center
		{
			get
			{
				if( _cont_center == null )
				{
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}
		public UEImage img_common_panel
		{
			get
			{
				if( _img_common_panel == null )
				{
					_img_common_panel = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_panel");
				}
				return _img_common_panel;
			}
		}
		public UETMPText txt_text
		{
			get
			{
				if( _txt_text == null )
				{
					// The path runs through common_title03, which has no property of its own here.
					_txt_text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/common_title03/txt_text");
				}
				return _txt_text;
			}
		}
		public UEButton btn_guanbi
		{
			get
			{
				if( _btn_guanbi == null )
				{
					_btn_guanbi = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/guanbi");
				}
				return _btn_guanbi;
			}
		}
		public UETMPText txt_Text
		{
			get
			{
				if( _txt_Text == null )
				{
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guanbi/Text");
				}
				return _txt_Text;
			}
		}
		public UEContainer cont_ScrollRect
		{
			get
			{
				if( _cont_ScrollRect == null )
				{
					_cont_ScrollRect = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollRect");
				}
				return _cont_ScrollRect;
			}
		}
		public UEContainer content
		{
			get
			{
				if( _content == null )
				{
					// This content node sits under ScrollRect/Viewport, and Viewport itself is
					// only reached through this path.
					_content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollRect/Viewport/content");
				}
				return _content;
			}
		}
		public UEContainer cont_attr_base
		{
			get
			{
				if( _cont_attr_base == null )
				{
					_cont_attr_base = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollRect/Viewport/content/attr_base");
				}
				return _cont_attr_base;
			}
		}
		public UETMPText txt_title
		{
			get
			{
				if( _txt_title == null )
				{
					// txt_title and txt_title_1 both find a child named title; the path prefix
					// (attr_base versus attr_senior) is what tells them apart.
					_txt_title = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ScrollRect/Viewport/content/attr_base/title");
				}
				return _txt_title;
			}
		}
		public UEImage img_zhuangshiLine
		{
			get
			{
				if( _img_zhuangshiLine == null )
				{
					_img_zhuangshiLine = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ScrollRect/Viewport/content/attr_base/zhuangshiLine");
				}
				return _img_zhuangshiLine;
			}
		}
		public UEContainer cont_subcontent
		{
			get
			{
				if( _cont_subcontent == null )
				{
					_cont_subcontent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollRect/Viewport/content/attr_base/subcontent");
				}
				return _cont_subcontent;
			}
		}
		public UEContainer cont_attrsubItem1
		{
			get
			{
				if( _cont_attrsubItem1 == null )
				{
					_cont_attrsubItem1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollRect/Viewport/content/attr_base/subcontent/attrsubItem1");
				}
				return _cont_attrsubItem1;
			}
		}
		public UEImage img_bg
		{
			get
			{
				if( _img_bg == null )
				{
					// attrsubItem1 and attrsubItem2 have children with the same names, bg and
					// icon, so img_bg/img_icon read the first item and img_bg_1/img_icon_1 the
					// second.
					_img_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ScrollRect/Viewport/content/attr_base/subcontent/attrsubItem1/bg");
				}
				return _img_bg;
			}
		}
		public UEImage img_icon
		{
			get
			{
				if( _img_icon == null )
				{
					_img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ScrollRect/Viewport/content/attr_base/subcontent/attrsubItem1/icon");
				}
				return _img_icon;
			}
		}
		public UEContainer cont_attrsubItem2
		{
			get
			{
				if( _cont_attrsubItem2 == null )
				{
					_cont_attrsubItem2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollRect/Viewport/content/attr_base/subcontent/attrsubItem2");
				}
				return _cont_attrsubItem2;
			}
		}
		public UEImage img_bg_1
		{
			get
			{
				if( _img_bg_1 == null )
				{
					_img_bg_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ScrollRect/Viewport/content/attr_base/subcontent/attrsubItem2/bg");
				}
				return _img_bg_1;
			}
		}
		public UEImage img_icon_1
		{
			get
			{
				if( _img_icon_1 == null )
				{
					_img_icon_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ScrollRect/Viewport/content/attr_base/subcontent/attrsubItem2/icon");
				}
				return _img_icon_1;
			}
		}
		public UEContainer cont_attr_senior
		{
			get
			{
				if( _cont_attr_senior == null )
				{
					// Unlike attr_base, attr_senior sits directly under center and not inside the
					// ScrollRect content, so it does not scroll with that list.
					_cont_attr_senior = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/attr_senior");
				}
				return _cont_attr_senior;
			}
		}
		public UETMPText txt_title_1
		{
			get
			{
				if( _txt_title_1 == null )
				{
					_txt_title_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/attr_senior/title");
				}
				return _txt_title_1;
			}
		}
		public UEImage img_zhuangshiLine_1
		{
			get
			{
				if( _img_zhuangshiLine_1 == null )
				{
					_img_zhuangshiLine_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/attr_senior/zhuangshiLine");
				}
				return _img_zhuangshiLine_1;
			}
		}
		public UEContainer cont_seniorsubcontent
		{
			get
			{
				if( _cont_seniorsubcontent == null )
				{
					_cont_seniorsubcontent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/attr_senior/seniorsubcontent");
				}
				return _cont_seniorsubcontent;
			}
		}
		public UEContainer content_1
		{
			get
			{
				if( _content_1 == null )
				{
					// content_1 resolves a second node named content, this one under
					// attr_senior/seniorsubcontent/Viewport rather than ScrollRect/Viewport.
					_content_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/attr_senior/seniorsubcontent/Viewport/content");
				}
				return _content_1;
			}
		}
		public UEContainer cont_subItem
		{
			get
			{
				if( _cont_subItem == null )
				{
					_cont_subItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/attr_senior/seniorsubcontent/Viewport/content/subItem");
				}
				return _cont_subItem;
			}
		}
		public UEImage img_bg_2
		{
			get
			{
				if( _img_bg_2 == null )
				{
					// The _2 suffix marks the bg and icon of subItem in the senior group, not a
					// third item in attr_base.
					_img_bg_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/attr_senior/seniorsubcontent/Viewport/content/subItem/bg");
				}
				return _img_bg_2;
			}
		}
		public UEImage img_icon_2
		{
			get
			{
				if( _img_icon_2 == null )
				{
					_img_icon_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/attr_senior/seniorsubcontent/Viewport/content/subItem/icon");
				}
				return _img_icon_2;
			}
		}
		public UETMPText txt_name
		{
			get
			{
				if( _txt_name == null )
				{
					_txt_name = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/attr_senior/seniorsubcontent/Viewport/content/subItem/name");
				}
				return _txt_name;
			}
		}
		public UETMPText txt_attr
		{
			get
			{
				if( _txt_attr == null )
				{
					_txt_attr = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/attr_senior/seniorsubcontent/Viewport/content/subItem/attr");
				}
				return _txt_attr;
			}
		}
		protected override bool OnCreate()
		{
			// The base setup runs before the click is registered, and true is returned whatever
			// the base call yields.
			base.OnCreate();
			// This is the first read of btn_guanbi in this class, so the path lookup happens here
			// and depends on m_uiTrans being set by this point.
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			return true;
		}
		/// <summary>
		/// btnGo is whatever the button passes to AddClickAction's callback.
		/// </summary>
		public virtual void On_ClickBtn_guanbi(GameObject btnGo){}

	}
}
