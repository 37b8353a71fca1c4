/*
 * Exposes the controls of a trade screen built from two scroll views, proplistview and
 * mypackagelistview. Each view has a Viewport/Content container and an item template, and each
 * control is a typed property that looks up its path under m_uiTrans on first read and caches the
 * result. OnCreate binds the icon button of each template to its own empty virtual handler, for a
 * subclass to override.
 */
using UnityEngine;
using UEGUI;

// 由工具生成的UI代码，不要手工修改

namespace JalreRia
{
	public class UE_mytradeList : UGUIBase
	{
		/// <summary>
		/// Backing fields start null and are filled by the first successful lookup. A null result
		/// is retried on the next read.
		/// </summary>
		private UEScrollView _scv_proplistview;
		private UEContainer _cont_Content;
		private UEContainer _cont_item;
		private UEButton _btn_iconbtn;
		private UETMPText _txt_num;
		private UEScrollView _scv_mypackagelistview;
		private UEContainer _cont_Content_1;
		private UEContainer _cont_item_1;
		private UEImage _img_itembg;
		private UEButton _btn_iconbtn_1;
		private UEImage _img_btnimage;
		private UETMPText _txt_num_1;
		private UEImage _img_chaoshi;
		private UETMPText _txt_itemname;
		private UEImage _img_bg;
		private UEImage _img_yuanbao;
		private UETMPText _txt_num1;
		private UETMPText _txt_pricetitle;

		public UEScrollView scv_proplistview
		{
			get
			{
				if (_scv_proplistview == null)
				{
					_scv_proplistview = m_uiTrans.FindUEComponent<UEScrollView>("proplistview");
				}
				return _scv_proplistview;
			}
		}

		public UEContainer cont_Content
		{
			get
			{
				if (_cont_Content == null)
				{
					_cont_Content = m_uiTrans.FindUEComponent<UEContainer>("proplistview/Viewport/Content");
				}
				return _cont_Content;
			}
		}

		public UEContainer cont_item
		{
			get
			{
				if (_cont_item == null)
				{
					// The item template sits directly under proplistview, beside Viewport, not
					// inside Viewport/Content. This property and the two after it therefore
					// resolve the template's own children, not any element placed in Content.
					_cont_item = m_uiTrans.FindUEComponent<UEContainer>("proplistview/item");
				}
				return _cont_item;
			}
		}

		public UEButton btn_iconbtn
		{
			get
			{
				if (_btn_iconbtn == null)
				{
					_btn_iconbtn = m_uiTrans.FindUEComponent<UEButton>("proplistview/item/iconbtn");
				}
				return _btn_iconbtn;
			}
		}

		public UETMPText txt_num
		{
			get
			{
				if (_txt_num == null)
				{
					_txt_num = m_uiTrans.FindUEComponent<UETMPText>("proplistview/item/iconbtn/num");
				}
				return _txt_num;
			}
		}

		public UEScrollView scv_mypackagelistview
		{
			get
			{
				if (_scv_mypackagelistview == null)
				{
					_scv_mypackagelistview = m_uiTrans.FindUEComponent<UEScrollView>("mypackagelistview");
				}
				return _scv_mypackagelistview;
			}
		}

		public UEContainer cont_Content_1
		{
			get
			{
				if (_cont_Content_1 == null)
				{
					_cont_Content_1 = m_uiTrans.FindUEComponent<UEContainer>("mypackagelistview/Viewport/Content");
				}
				return _cont_Content_1;
			}
		}

		public UEContainer cont_item_1
		{
			get
			{
				if (_cont_item_1 == null)
				{
					// The same template layout appears under mypackagelistview. This one adds a
					// background, an icon image, a name, a chaoshi marker and a price block.
					_cont_item_1 = m_uiTrans.FindUEComponent<UEContainer>("mypackagelistview/item");
				}
				return _cont_item_1;
			}
		}

		public UEImage img_itembg
		{
			get
			{
				if (_img_itembg == null)
				{
					_img_itembg = m_uiTrans.FindUEComponent<UEImage>("mypackagelistview/item/itembg");
				}
				return _img_itembg;
			}
		}

		public UEButton btn_iconbtn_1
		{
			get
			{
				if (_btn_iconbtn_1 == null)
				{
					// btn_iconbtn_1 uses the same relative path as btn_iconbtn but under
					// mypackagelistview, hence the _1 suffix. The two buttons report to separate
					// handlers.
					_btn_iconbtn_1 = m_uiTrans.FindUEComponent<UEButton>("mypackagelistview/item/iconbtn");
				}
				return _btn_iconbtn_1;
			}
		}

		public UEImage img_btnimage
		{
			get
			{
				if (_img_btnimage == null)
				{
					_img_btnimage = m_uiTrans.FindUEComponent<UEImage>("mypackagelistview/item/iconbtn/btnimage");
				}
				return _img_btnimage;
			}
		}

		public UETMPText txt_num_1
		{
			get
			{
				if (_txt_num_1 == null)
				{
					_txt_num_1 = m_uiTrans.FindUEComponent<UETMPText>("mypackagelistview/item/iconbtn/num");
				}
				return _txt_num_1;
			}
		}

		public UEImage img_chaoshi
		{
			get
			{
				if (_img_chaoshi == null)
				{
					_img_chaoshi = m_uiTrans.FindUEComponent<UEImage>("mypackagelistview/item/chaoshi");
				}
				return _img_chaoshi;
			}
		}

		public UETMPText txt_itemname
		{
			get
			{
				if (_txt_itemname == null)
				{
					_txt_itemname = m_uiTrans.FindUEComponent<UETMPText>("mypackagelistview/item/itemname");
				}
				return _txt_itemname;
			}
		}

		public UEImage img_bg
		{
			get
			{
				if (_img_bg == null)
				{
					// The price children are grouped under item/price. txt_num1 reads the node
					// named "num (1)" there, a different node from the iconbtn/num that txt_num_1
					// reads.
					_img_bg = m_uiTrans.FindUEComponent<UEImage>("mypackagelistview/item/price/bg");
				}
				return _img_bg;
			}
		}

		public UEImage img_yuanbao
		{
			get
			{
				if (_img_yuanbao == null)
				{
					_img_yuanbao = m_uiTrans.FindUEComponent<UEImage>("mypackagelistview/item/price/yuanbao");
				}
				return _img_yuanbao;
			}
		}

		public UETMPText txt_num1
		{
			get
			{
				if (_txt_num1 == null)
				{
					_txt_num1 = m_uiTrans.FindUEComponent<UETMPText>("mypackagelistview/item/price/num (1)");
				}
				return _txt_num1;
			}
		}

		public UETMPText txt_pricetitle
		{
			get
			{
				if (_txt_pricetitle == null)
				{
					_txt_pricetitle = m_uiTrans.FindUEComponent<UETMPText>("mypackagelistview/item/price/pricetitle");
				}
				return _txt_pricetitle;
			}
		}

		protected override bool OnCreate()
		{
			// Both template buttons are resolved here. Each path must match the hierarchy, since
			// the binding call is made on the lookup result.
			btn_iconbtn.AddClickAction(On_btn_iconbtn);
			btn_iconbtn_1.AddClickAction(On_btn_iconbtn_1);
			// Returns true once both click bindings are in place.
			return true;
		}

		/// <summary>
		/// 当iconbtn被点击时触发
		/// </summary>
		public virtual void On_btn_iconbtn(GameObject obj)
		{
		}

		/// <summary>
		/// 当iconbtn被点击时触发
		/// </summary>
		public virtual void On_btn_iconbtn_1(GameObject obj)
		{
		}
	}
}
