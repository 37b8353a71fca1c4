/*
 * Binds a screen's back button and vertical scroll view to child nodes of the UI transform. Each
 * one is looked up by path on first access and then cached. OnCreate runs the base setup, then
 * routes back-button clicks to an empty virtual handler that subclasses can override.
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
	public class UE_Recruit_detail : UGUIBase
	{
		/// <summary>
		/// Caches for the properties below. Each stays null until first read, and a lookup that
		/// yields null is simply repeated on the next read.
		/// </summary>
		UEGUI.UETMPButton _btn_back;
		UEGUI.UEScrollView_Vertical _scv_jiangliScrollView;
		public UEGUI.UETMPButton btn_back
		{
			get
			{
				if(_btn_back == null)
				{
					_btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}
		public UEGUI.UEScrollView_Vertical scv_jiangliScrollView
		{
			get
			{
				if(_scv_jiangliScrollView == null)
				{
					_scv_jiangliScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView_Vertical>("safetyarea/center/jiangli.ScrollView");
				}
				return _scv_jiangliScrollView;
			}
		}
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_back.AddClickAction(On_ClickBtn_back);
			return true;
		}
		/// <summary>
		/// Empty here, so a click does nothing unless a subclass overrides this.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}
	}
}
