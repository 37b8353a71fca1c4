/*
 * Describes a window built on UGUIBase with nested containers, a button and one text, each fetched
 * by path on first read and cached in its backing field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

namespace JalreRia
{
	public class UE_ugui_copy_strategy : UGUIBase
	{
		UEContainer _cont_safetyarea;
		public UEContainer cont_safetyarea{get{if (_cont_safetyarea == null){_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");}return _cont_safetyarea;}}
		UEContainer _cont_center;
		public UEContainer cont_center{get{if (_cont_center == null){_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");}return _cont_center;}}
		UETMPButton _btn_guanbi;
		public UETMPButton btn_guanbi{get{if (_btn_guanbi == null){_btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");}return _btn_guanbi;}}
		UETMPText _txt_shuoming_h30;
		public UETMPText txt_shuoming_h30{get{if (_txt_shuoming_h30 == null){_txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuoming_h30");}return _txt_shuoming_h30;}}


		protected override bool OnCreate()
        {	
			// Base setup runs before the click binding, and its return value is not used, so this
			// method always returns true.
			base.OnCreate();
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi); 
			return true;
		}
		public virtual void On_ClickBtn_guanbi(GameObject btnGo) 
		{
		}
		
	}
}
