/*
 * Gives a panel lazy, cached access to a close button and a vertical list scroll view, both found
 * by path under the UI transform. OnCreate runs the base setup first, then wires the close button
 * to an overridable handler that does nothing here.
 */
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using JalreRia;
using UEGUI;
using Debug = UnityEngine.Debug;
namespace JalreRia
{
	public class UE_Recruit_task : UGUIBase
	{
		UEGUI.UETMPButton _btn_guanbi;
		UEGUI.UEScrollView_Vertical _cont_renwuListScrollView;
		public UEGUI.UETMPButton btn_guanbi
		{
			get
			{
				if(_btn_guanbi == null)
				{
					_btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/guanbi");
				}
				return _btn_guanbi;
			}
		}
		public UEGUI.UEScrollView_Vertical cont_renwuListScrollView
		{
			get
			{
				if(_cont_renwuListScrollView == null)
				{
					// Resolved only when first read, since OnCreate never touches this property.
					_cont_renwuListScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_Vertical>("safetyarea/center/renwuList.ScrollView");
				}
				return _cont_renwuListScrollView;
			}
		}
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			return true;
		}
		public virtual void On_ClickBtn_guanbi(GameObject btnGo)
		{
		}
	}
}
