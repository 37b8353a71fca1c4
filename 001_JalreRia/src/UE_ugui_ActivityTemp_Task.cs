/*
 * Gives a UGUIBase view three cached lookups under "safetyarea/center" in m_uiTrans: a vertical
 * scroll view, a title text and a time text. Each lookup runs when its property is first read, and
 * the result is kept for later reads.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	public class UE_ugui_ActivityTemp_Task : UGUIBase
	{
		protected override bool OnCreate()
		{
			base.OnCreate();
			return true;
		}

		private UEScrollView_Vertical _cont_renwuScrollView;

		public UEScrollView_Vertical cont_renwuScrollView
		{
			get
			{
				// The search runs again on any read while the cached field is still null, so a
				// node that is not found is looked up on every access.
				if (_cont_renwuScrollView == null)
				{
					_cont_renwuScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/center/renwu.ScrollView");
				}
				return _cont_renwuScrollView;
			}
		}

		private UETMPText _txt_title_s60_t3;

		public UETMPText txt_title_s60_t3
		{
			get
			{
				if (_txt_title_s60_t3 == null)
				{
					_txt_title_s60_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s60_t3");
				}
				return _txt_title_s60_t3;
			}
		}

		private UETMPText _txt_time_h30_t1;

		public UETMPText txt_time_h30_t1
		{
			get
			{
				if (_txt_time_h30_t1 == null)
				{
					_txt_time_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/time/time_h30_t1");
				}
				return _txt_time_h30_t1;
			}
		}

	}
}
