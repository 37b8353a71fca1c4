/*
 * Exposes the controls of a panel with three groups under "btnlistview" (dropdownlist0, 1 and 2)
 * as typed properties. Each property looks up a path relative to m_uiTrans on its first read and
 * keeps the result in a private field. OnCreate reads the two buttons and the dropdown, which
 * resolves them, and binds them to the empty virtual handlers at the end of the class. A subclass
 * overrides those handlers to react. The label and line properties are looked up only when some
 * caller reads them.
 */
using UnityEngine;
using UEGUI;

// 由工具生成的UI代码，不要手工修改

namespace JalreRia
{
	public class UE_btnpart2 : UGUIBase
	{
		/// <summary>
		/// Each backing field stays null until its property is first read. If a lookup yields null,
		/// the field stays null and the next read searches again, so a missing node costs a fresh
		/// search on every access.
		/// </summary>
		private UEImage _img_bg;
		private UEButton _btn_myfollowbtn;
		private UETMPText _txt_text;
		private UETMPText _txt_label;
		private UEImage _img_line;
		private UETMPText _txt_label_1;
		private UEImage _img_line_1;
		private UETMPText _txt_label_2;
		private UEImage _img_line_2;
		private UETMPText _txt_label_3;
		private UEImage _img_line_3;
		private UEDropdown _drop_xiaohaopin;
		private UETMPText _txt_text_1;
		private UEImage _img_btnimage;
		private UETMPText _txt_label_4;
		private UEImage _img_line_4;
		private UETMPText _txt_label_5;
		private UEImage _img_line_5;
		private UETMPText _txt_label_6;
		private UEImage _img_line_6;
		private UETMPText _txt_label_7;
		private UEImage _img_line_7;
		private UEButton _btn_zhuangbeibtn;
		private UEImage _img_btnimage_1;
		private UETMPText _txt_text_2;
		private UETMPText _txt_label_8;
		private UEImage _img_line_8;
		private UETMPText _txt_label_9;
		private UEImage _img_line_9;
		private UETMPText _txt_label_10;
		private UEImage _img_line_10;
		private UETMPText _txt_label_11;
		private UEImage _img_line_11;

		public UEImage img_bg
		{
			get
			{
				if (_img_bg == null)
				{
					// "bg" is a direct child of m_uiTrans, while every other path in this class
					// walks down through btnlistview.
					_img_bg = m_uiTrans.FindUEComponent<UEImage>("bg");
				}
				return _img_bg;
			}
		}

		public UEButton btn_myfollowbtn
		{
			get
			{
				if (_btn_myfollowbtn == null)
				{
					// The control in dropdownlist0 is a UEButton, so this group reports clicks
					// through On_btn_myfollowbtn, not a selected index like dropdownlist1.
					_btn_myfollowbtn = m_uiTrans.FindUEComponent<UEButton>("btnlistview/dropdownlist0/myfollowbtn");
				}
				return _btn_myfollowbtn;
			}
		}

		public UETMPText txt_text
		{
			get
			{
				if (_txt_text == null)
				{
					_txt_text = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist0/myfollowbtn/text");
				}
				return _txt_text;
			}
		}

		public UETMPText txt_label
		{
			get
			{
				if (_txt_label == null)
				{
					// txt_label through txt_label_3 all pass this same "item/label" path string,
					// and img_line through img_line_3 all pass the same "item/line" string. Within
					// each set the properties differ only in which field caches the result.
					_txt_label = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist0/myfollowbtn/Scroll View (1)/Viewport/Content/item/label");
				}
				return _txt_label;
			}
		}

		public UEImage img_line
		{
			get
			{
				if (_img_line == null)
				{
					_img_line = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist0/myfollowbtn/Scroll View (1)/Viewport/Content/item/line");
				}
				return _img_line;
			}
		}

		public UETMPText txt_label_1
		{
			get
			{
				if (_txt_label_1 == null)
				{
					_txt_label_1 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist0/myfollowbtn/Scroll View (1)/Viewport/Content/item/label");
				}
				return _txt_label_1;
			}
		}

		public UEImage img_line_1
		{
			get
			{
				if (_img_line_1 == null)
				{
					_img_line_1 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist0/myfollowbtn/Scroll View (1)/Viewport/Content/item/line");
				}
				return _img_line_1;
			}
		}

		public UETMPText txt_label_2
		{
			get
			{
				if (_txt_label_2 == null)
				{
					_txt_label_2 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist0/myfollowbtn/Scroll View (1)/Viewport/Content/item/label");
				}
				return _txt_label_2;
			}
		}

		public UEImage img_line_2
		{
			get
			{
				if (_img_line_2 == null)
				{
					_img_line_2 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist0/myfollowbtn/Scroll View (1)/Viewport/Content/item/line");
				}
				return _img_line_2;
			}
		}

		public UETMPText txt_label_3
		{
			get
			{
				if (_txt_label_3 == null)
				{
					_txt_label_3 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist0/myfollowbtn/Scroll View (1)/Viewport/Content/item/label");
				}
				return _txt_label_3;
			}
		}

		public UEImage img_line_3
		{
			get
			{
				if (_img_line_3 == null)
				{
					_img_line_3 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist0/myfollowbtn/Scroll View (1)/Viewport/Content/item/line");
				}
				return _img_line_3;
			}
		}

		public UEDropdown drop_xiaohaopin
		{
			get
			{
				if (_drop_xiaohaopin == null)
				{
					// dropdownlist1 holds a UEDropdown instead of a button. Its list lives under
					// "Scroll View" without the " (1)" suffix used in dropdownlist0, so paths
					// cannot be copied between the two groups unchanged.
					_drop_xiaohaopin = m_uiTrans.FindUEComponent<UEDropdown>("btnlistview/dropdownlist1/xiaohaopin");
				}
				return _drop_xiaohaopin;
			}
		}

		public UETMPText txt_text_1
		{
			get
			{
				if (_txt_text_1 == null)
				{
					_txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist1/xiaohaopin/text");
				}
				return _txt_text_1;
			}
		}

		public UEImage img_btnimage
		{
			get
			{
				if (_img_btnimage == null)
				{
					// This btnimage node belongs to the dropdown in dropdownlist1. The node of the
					// same name under dropdownlist2 is cached separately in img_btnimage_1.
					_img_btnimage = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist1/xiaohaopin/btnimage");
				}
				return _img_btnimage;
			}
		}

		public UETMPText txt_label_4
		{
			get
			{
				if (_txt_label_4 == null)
				{
					// txt_label_4 through txt_label_7 and img_line_4 through img_line_7 repeat
					// this group's single item/label and item/line paths, one field per property.
					_txt_label_4 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist1/xiaohaopin/Scroll View/Viewport/Content/item/label");
				}
				return _txt_label_4;
			}
		}

		public UEImage img_line_4
		{
			get
			{
				if (_img_line_4 == null)
				{
					_img_line_4 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist1/xiaohaopin/Scroll View/Viewport/Content/item/line");
				}
				return _img_line_4;
			}
		}

		public UETMPText txt_label_5
		{
			get
			{
				if (_txt_label_5 == null)
				{
					_txt_label_5 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist1/xiaohaopin/Scroll View/Viewport/Content/item/label");
				}
				return _txt_label_5;
			}
		}

		public UEImage img_line_5
		{
			get
			{
				if (_img_line_5 == null)
				{
					_img_line_5 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist1/xiaohaopin/Scroll View/Viewport/Content/item/line");
				}
				return _img_line_5;
			}
		}

		public UETMPText txt_label_6
		{
			get
			{
				if (_txt_label_6 == null)
				{
					_txt_label_6 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist1/xiaohaopin/Scroll View/Viewport/Content/item/label");
				}
				return _txt_label_6;
			}
		}

		public UEImage img_line_6
		{
			get
			{
				if (_img_line_6 == null)
				{
					_img_line_6 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist1/xiaohaopin/Scroll View/Viewport/Content/item/line");
				}
				return _img_line_6;
			}
		}

		public UETMPText txt_label_7
		{
			get
			{
				if (_txt_label_7 == null)
				{
					_txt_label_7 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist1/xiaohaopin/Scroll View/Viewport/Content/item/label");
				}
				return _txt_label_7;
			}
		}

		public UEImage img_line_7
		{
			get
			{
				if (_img_line_7 == null)
				{
					_img_line_7 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist1/xiaohaopin/Scroll View/Viewport/Content/item/line");
				}
				return _img_line_7;
			}
		}

		public UEButton btn_zhuangbeibtn
		{
			get
			{
				if (_btn_zhuangbeibtn == null)
				{
					// dropdownlist2 returns to a button, laid out like the dropdown above with a
					// btnimage and a text child. Its clicks go to On_btn_zhuangbeibtn.
					_btn_zhuangbeibtn = m_uiTrans.FindUEComponent<UEButton>("btnlistview/dropdownlist2/zhuangbeibtn");
				}
				return _btn_zhuangbeibtn;
			}
		}

		public UEImage img_btnimage_1
		{
			get
			{
				if (_img_btnimage_1 == null)
				{
					_img_btnimage_1 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist2/zhuangbeibtn/btnimage");
				}
				return _img_btnimage_1;
			}
		}

		public UETMPText txt_text_2
		{
			get
			{
				if (_txt_text_2 == null)
				{
					// txt_text_2 reads the text child of this button, just as txt_text and
					// txt_text_1 read the text children of the first two groups.
					_txt_text_2 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist2/zhuangbeibtn/text");
				}
				return _txt_text_2;
			}
		}

		public UETMPText txt_label_8
		{
			get
			{
				if (_txt_label_8 == null)
				{
					// txt_label_8 through txt_label_11 and img_line_8 through img_line_11 share
					// this group's item/label and item/line paths in the same way as the earlier
					// sets.
					_txt_label_8 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist2/zhuangbeibtn/Scroll View/Viewport/Content/item/label");
				}
				return _txt_label_8;
			}
		}

		public UEImage img_line_8
		{
			get
			{
				if (_img_line_8 == null)
				{
					_img_line_8 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist2/zhuangbeibtn/Scroll View/Viewport/Content/item/line");
				}
				return _img_line_8;
			}
		}

		public UETMPText txt_label_9
		{
			get
			{
				if (_txt_label_9 == null)
				{
					_txt_label_9 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist2/zhuangbeibtn/Scroll View/Viewport/Content/item/label");
				}
				return _txt_label_9;
			}
		}

		public UEImage img_line_9
		{
			get
			{
				if (_img_line_9 == null)
				{
					_img_line_9 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist2/zhuangbeibtn/Scroll View/Viewport/Content/item/line");
				}
				return _img_line_9;
			}
		}

		public UETMPText txt_label_10
		{
			get
			{
				if (_txt_label_10 == null)
				{
					_txt_label_10 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist2/zhuangbeibtn/Scroll View/Viewport/Content/item/label");
				}
				return _txt_label_10;
			}
		}

		public UEImage img_line_10
		{
			get
			{
				if (_img_line_10 == null)
				{
					_img_line_10 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist2/zhuangbeibtn/Scroll View/Viewport/Content/item/line");
				}
				return _img_line_10;
			}
		}

		public UETMPText txt_label_11
		{
			get
			{
				if (_txt_label_11 == null)
				{
					_txt_label_11 = m_uiTrans.FindUEComponent<UETMPText>("btnlistview/dropdownlist2/zhuangbeibtn/Scroll View/Viewport/Content/item/label");
				}
				return _txt_label_11;
			}
		}

		public UEImage img_line_11
		{
			get
			{
				if (_img_line_11 == null)
				{
					_img_line_11 = m_uiTrans.FindUEComponent<UEImage>("btnlistview/dropdownlist2/zhuangbeibtn/Scroll View/Viewport/Content/item/line");
				}
				return _img_line_11;
			}
		}

		/// <summary>
		/// Reading each property here is what first resolves it. Each of these three paths must
		/// match the hierarchy, because the binding call is made on whatever the lookup returned.
		/// </summary>
		protected override bool OnCreate()
		{
			// The handlers are passed as method groups on virtual methods, so the subclass
			// override is what runs when the control fires.
			btn_myfollowbtn.AddClickAction(On_btn_myfollowbtn);
			// The dropdown handler receives an int, while both button handlers receive a
			// GameObject.
			drop_xiaohaopin.AddValueChangedAction(On_drop_xiaohaopin);
			btn_zhuangbeibtn.AddClickAction(On_btn_zhuangbeibtn);
			// Returns true unconditionally once all three bindings have been made.
			return true;
		}

		/// <summary>
		/// 当myfollowbtn被点击时触发
		/// </summary>
		public virtual void On_btn_myfollowbtn(GameObject obj)
		{
		}

		/// <summary>
		/// 当xiaohaopin的选中项发生变化时触发
		/// </summary>
		public virtual void On_drop_xiaohaopin(int value)
		{
		}

		/// <summary>
		/// 当zhuangbeibtn被点击时触发
		/// </summary>
		public virtual void On_btn_zhuangbeibtn(GameObject obj)
		{
		}
	}
}
