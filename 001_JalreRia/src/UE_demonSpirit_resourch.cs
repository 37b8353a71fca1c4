/*
 * Exposes the components of a panel as lazily resolved properties: each getter searches m_uiTrans
 * once, by a path under safetyarea, and keeps the result in its backing field. The paths split the
 * panel into three areas: center (images and info texts), right (a button area with two cost
 * entries, plus an attribute list) and left (a scroll view and a dropdown). OnCreate wires the
 * single button, BTN_qianghua, to a virtual handler with an empty body, so a subclass supplies the
 * behavior and uses these properties to fill the view.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
	public class UE_demonSpirit_resourch : UGUIBase
	{
		/// <summary>
		/// This getter pattern is repeated by every property here. The field stays null until the
		/// first read, then holds the component found at the path relative to m_uiTrans. A null
		/// result is not stored, so a missing node is searched for again on every read.
		/// </summary>
		private UEImage _img_icon_yaoling_shui_03_bg;
		public UEImage img_icon_yaoling_shui_03_bg
		{
			get
			{
				if (_img_icon_yaoling_shui_03_bg == null)
				{
					_img_icon_yaoling_shui_03_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_yaoling_shui_03_bg");
				}
				return _img_icon_yaoling_shui_03_bg;
			}
		}
		private UEImage _img_icon_yaoling_shui_03_size150;
		public UEImage img_icon_yaoling_shui_03_size150
		{
			get
			{
				if (_img_icon_yaoling_shui_03_size150 == null)
				{
					_img_icon_yaoling_shui_03_size150 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_yaoling_shui_03_size150");
				}
				return _img_icon_yaoling_shui_03_size150;
			}
		}
		private UEImage _img_light;
		public UEImage img_light
		{
			get
			{
				if (_img_light == null)
				{
					_img_light = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/light");
				}
				return _img_light;
			}
		}
		private UEImage _img_cmn_icon_shui01_size70;
		public UEImage img_cmn_icon_shui01_size70
		{
			get
			{
				if (_img_cmn_icon_shui01_size70 == null)
				{
					_img_cmn_icon_shui01_size70 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xinxi/wuxing/cmn_icon_shui01_size70");
				}
				return _img_cmn_icon_shui01_size70;
			}
		}
		private UETMPText _txt_fashu_name_s50_t1;
		public UETMPText txt_fashu_name_s50_t1
		{
			get
			{
				if (_txt_fashu_name_s50_t1 == null)
				{
					_txt_fashu_name_s50_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/fashu_name_s50_t1");
				}
				return _txt_fashu_name_s50_t1;
			}
		}
		private UETMPText _txt_dengji_h30_t2;
		public UETMPText txt_dengji_h30_t2
		{
			get
			{
				if (_txt_dengji_h30_t2 == null)
				{
					_txt_dengji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/dengji_h30_t2");
				}
				return _txt_dengji_h30_t2;
			}
		}
		private UETMPText _txt_xingji_h38_t1;
		public UETMPText txt_xingji_h38_t1
		{
			get
			{
				if (_txt_xingji_h38_t1 == null)
				{
					_txt_xingji_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xinxi/xingji_h38_t1");
				}
				return _txt_xingji_h38_t1;
			}
		}
		private UETMPText _txt_tishi_h28_t1;
		public UETMPText txt_tishi_h28_t1
		{
			get
			{
				if (_txt_tishi_h28_t1 == null)
				{
					_txt_tishi_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/tishi_h28_t1");
				}
				return _txt_tishi_h28_t1;
			}
		}
		private UETMPButton _btn_BTN_qianghua;
		public UETMPButton btn_BTN_qianghua
		{
			get
			{
				if (_btn_BTN_qianghua == null)
				{
					_btn_BTN_qianghua = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/anniuxinxi/BTN_qianghua");
				}
				return _btn_BTN_qianghua;
			}
		}
		private UEContainer _cont_xiaohao;
		public UEContainer cont_xiaohao
		{
			get
			{
				if (_cont_xiaohao == null)
				{
					_cont_xiaohao = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/anniuxinxi/xiaohao");
				}
				return _cont_xiaohao;
			}
		}
		/// <summary>
		/// This property and txt_shuzhi_h30_t2_1 end in the same node name. The unsuffixed one
		/// reads xiaohaoxinxi02 and the _1 one reads xiaohaoxinxi01, so the suffix does not match
		/// the number in the path.
		/// </summary>
		private UETMPText _txt_shuzhi_h30_t2;
		public UETMPText txt_shuzhi_h30_t2
		{
			get
			{
				if (_txt_shuzhi_h30_t2 == null)
				{
					_txt_shuzhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi02/shuzhi_h30_t2");
				}
				return _txt_shuzhi_h30_t2;
			}
		}
		/// <summary>
		/// Same split as the texts above: img_icon belongs to xiaohaoxinxi02, and img_icon_1 to
		/// xiaohaoxinxi01.
		/// </summary>
		private UEImage _img_icon;
		public UEImage img_icon
		{
			get
			{
				if (_img_icon == null)
				{
					_img_icon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi02/icon");
				}
				return _img_icon;
			}
		}
		private UETMPText _txt_shuzhi_h30_t2_1;
		public UETMPText txt_shuzhi_h30_t2_1
		{
			get
			{
				if (_txt_shuzhi_h30_t2_1 == null)
				{
					_txt_shuzhi_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi01/shuzhi_h30_t2");
				}
				return _txt_shuzhi_h30_t2_1;
			}
		}
		private UEImage _img_icon_1;
		public UEImage img_icon_1
		{
			get
			{
				if (_img_icon_1 == null)
				{
					_img_icon_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/anniuxinxi/xiaohao/xiaohaoxinxi01/icon");
				}
				return _img_icon_1;
			}
		}
		/// <summary>
		/// This list is typed UEScrollView_Vertical, while the left-side list below uses plain
		/// UEScrollView. A change to either path must keep the type that matches the component on
		/// that node.
		/// </summary>
		private UEScrollView_Vertical _cont_fushuxingScrollView;
		public UEScrollView_Vertical cont_fushuxingScrollView
		{
			get
			{
				if (_cont_fushuxingScrollView == null)
				{
					_cont_fushuxingScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/right/fushuxing/fushuxing.ScrollView");
				}
				return _cont_fushuxingScrollView;
			}
		}
		private UETMPText _txt_title_h34_t1;
		public UETMPText txt_title_h34_t1
		{
			get
			{
				if (_txt_title_h34_t1 == null)
				{
					_txt_title_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/fushuxing/title_h34_t1");
				}
				return _txt_title_h34_t1;
			}
		}
		private UETMPText _txt_tishi_h30_t1;
		public UETMPText txt_tishi_h30_t1
		{
			get
			{
				if (_txt_tishi_h30_t1 == null)
				{
					_txt_tishi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/fushuxing/tishi_h30_t1");
				}
				return _txt_tishi_h30_t1;
			}
		}
		private UEScrollView _scv_yaolingScrollView;
		public UEScrollView scv_yaolingScrollView
		{
			get
			{
				if (_scv_yaolingScrollView == null)
				{
					_scv_yaolingScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/yaoling/yaoling.ScrollView");
				}
				return _scv_yaolingScrollView;
			}
		}
		/// <summary>
		/// The dropdown is only exposed; OnCreate adds no listener to it.
		/// </summary>
		private UETMPDropdown _drop_Dropdown;
		public UETMPDropdown drop_Dropdown
		{
			get
			{
				if (_drop_Dropdown == null)
				{
					_drop_Dropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("safetyarea/left/yaoling/Dropdown");
				}
				return _drop_Dropdown;
			}
		}

		/// <summary>
		/// The return value of base.OnCreate is ignored, and true is returned in every case. Only
		/// BTN_qianghua gets a handler; every other component is just made available.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_BTN_qianghua.AddClickAction(On_ClickBtn_BTN_qianghua);
			return true;
		}

		#region ClickHandler
		
		/// <summary>
		/// Receives the clicked button's GameObject. The body is empty, so a subclass must override
		/// it for the button to have any effect.
		/// </summary>
		public virtual void On_ClickBtn_BTN_qianghua(GameObject btnGo){}
		#endregion
	}
}
