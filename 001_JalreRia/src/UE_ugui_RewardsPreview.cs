/*
 * Describes a window built on UGUIBase with a background, nested containers, a button, a scroll
 * view and an entry template inside the scroll content. Each child is found by path from the
 * base's transform and cached on first read. OnCreate runs the base setup first and then binds the
 * click of btn_guanbi to a virtual handler that is empty here, so a subclass override decides what
 * the click does.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

namespace JalreRia
{
	public class UE_ugui_RewardsPreview : UGUIBase
	{
		UEImage _img_bg;
		public UEImage img_bg{get{if (_img_bg == null){_img_bg = m_uiTrans.FindUEComponent<UEImage>("bg");}return _img_bg;}}
		UEContainer _cont_safetyarea;
		public UEContainer cont_safetyarea{get{if (_cont_safetyarea == null){_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");}return _cont_safetyarea;}}
		UEContainer _cont_center;
		public UEContainer cont_center{get{if (_cont_center == null){_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");}return _cont_center;}}
		UETMPButton _btn_guanbi;
		public UETMPButton btn_guanbi{get{if (_btn_guanbi == null){_btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");}return _btn_guanbi;}}
		UEScrollView _scv_ScrollView;
		public UEScrollView scv_ScrollView{get{if (_scv_ScrollView == null){_scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/ScrollView");}return _scv_ScrollView;}}
		UEContainer _cont_Content;
		public UEContainer cont_Content{get{if (_cont_Content == null){_cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollView/Viewport/Content");}return _cont_Content;}}
		UEContainer _cont_towerbountyitem;
		public UEContainer cont_towerbountyitem{get{if (_cont_towerbountyitem == null){_cont_towerbountyitem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ScrollView/Viewport/Content/towerbountyitem");}return _cont_towerbountyitem;}}


		protected override bool OnCreate()
        {	
			// The base result is ignored, so this override returns true whatever the base setup
			// reports.
			base.OnCreate();
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi); 
			return true;
		}
		public virtual void On_ClickBtn_guanbi(GameObject btnGo) 
		{
		}
		
	}
}
