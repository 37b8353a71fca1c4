/*
 * Exposes a panel's child widgets as properties. Each property finds its component by a fixed path
 * under m_uiTrans on first access and caches it in a backing field. The paths are relative to the
 * panel root, so moving or renaming a node in the prefab hierarchy means changing the matching
 * string here. Creation adds nothing beyond the base setup.
 */
using UnityEngine;
using UEGUI;


namespace JalreRia
{
	public class UE_AcitityTemp_goldStore : UGUIBase
	{
		private UEGUI.UEContainer _cont_center;
		private UEGUI.UEImage _img_bg;
		private UEGUI.UEScrollView_horizontal _scv_storeNodeScrollView;
		private UEGUI.UETMPText _txt_gongneng_name_h42;
		private UEGUI.UETMPText _txt_title_s60_t3;
		private UEGUI.UEScrollView _scv_shangpinScrollView;
		private UEGUI.UEContainer _cont_shuaxin;
		private UEGUI.UETMPText _txt_shuaxin_shijian_h18;

		public UEGUI.UEContainer cont_center{
			get
			{
				// Unity overloads == so that a destroyed component also compares as null. In that
				// case, or when an earlier lookup found nothing, the path is searched again on the
				// next access.
				if(_cont_center == null)
				{
					_cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
				}
				return _cont_center;
			}
		}
		public UEGUI.UEImage img_bg{
			get
			{
				if(_img_bg == null)
				{
					_img_bg = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/shangqieye/bg");
				}
				return _img_bg;
			}
		}
		public UEGUI.UEScrollView_horizontal scv_storeNodeScrollView{
			get
			{
				if(_scv_storeNodeScrollView == null)
				{
					// Unlike the other properties, this one resolves the node with Transform.Find
					// and then GetComponent instead of FindUEComponent.
					_scv_storeNodeScrollView = m_uiTrans.Find("safetyarea/center/shangqieye/storeNodeScrollView").GetComponent<UEGUI.UEScrollView_horizontal>();
				}
				return _scv_storeNodeScrollView;
			}
		}
		public UEGUI.UETMPText txt_gongneng_name_h42{
			get
			{
				if(_txt_gongneng_name_h42 == null)
				{
					_txt_gongneng_name_h42 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/gongneng_name/gongneng_name_h42");
				}
				return _txt_gongneng_name_h42;
			}
		}
		public UEGUI.UETMPText txt_title_s60_t3{
			get
			{
				if(_txt_title_s60_t3 == null)
				{
					_txt_title_s60_t3 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/gongneng_name/title_s60_t3");
				}
				return _txt_title_s60_t3;
			}
		}
		public UEGUI.UEScrollView scv_shangpinScrollView{
			get
			{
				if(_scv_shangpinScrollView == null)
				{
					_scv_shangpinScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/shangpin.ScrollView");
				}
				return _scv_shangpinScrollView;
			}
		}
		public UEGUI.UEContainer cont_shuaxin{
			get
			{
				if(_cont_shuaxin == null)
				{
					_cont_shuaxin = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/gongneng_name/shuaxin");
				}
				return _cont_shuaxin;
			}
		}
		public UEGUI.UETMPText txt_shuaxin_shijian_h18{
			get
			{
				if(_txt_shuaxin_shijian_h18 == null)
				{
					_txt_shuaxin_shijian_h18 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/gongneng_name/shuaxin/shuaxin_shijian_h18");
				}
				return _txt_shuaxin_shijian_h18;
			}
		}

		protected override bool OnCreate()
		{
			base.OnCreate();
			// Returns true whatever the base call returned.
			return true;
		}
	}
}
