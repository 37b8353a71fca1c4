/*
 * Exposes the panel's scroll view, found once by path under the panel transform and cached so that
 * later reads skip the search.
 */
using UEGUI;
using UnityEngine;
namespace JalreRia
{
	public class UE_PayStore : UGUIBase
	{
		public UEScrollView scv_chongzhiScrollView
		{
		    get
		    {
			    if (_scv_chongzhiScrollView == null)
			    {
				    _scv_chongzhiScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/chongzhi.ScrollView");
			    }
			    return _scv_chongzhiScrollView;
		    }
		}
		protected override bool OnCreate()
		{
			base.OnCreate();
			return true;
		}

		private UEScrollView _scv_chongzhiScrollView;
	}
}
