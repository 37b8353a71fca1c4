/*
 * Wraps one instantiated list entry and exposes its panel, texts, container and two buttons
 * through lookups by child path that are cached on first read. Create stores the object via
 * SetObjUI and then calls OnCreate, which wires both buttons to their click methods. Those methods
 * are empty and virtual here, so what a click does comes from a subclass that overrides them.
 * OnCreate reads the button properties, so the transform must already be set when it runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

namespace JalreRia
{
	public class UE_towerbountyitem : IMsgPipe
	{
		public GameObject m_objUI = null;

		protected Transform m_uiTrans = null;

		UEImage _img_common_XinxiPanel01;
		public UEImage img_common_XinxiPanel01{get{if (_img_common_XinxiPanel01 == null){_img_common_XinxiPanel01 = m_uiTrans.FindUEComponent<UEImage>("common_XinxiPanel01");}return _img_common_XinxiPanel01;}}
		UETMPText _txt_shuoming_h30;
		public UETMPText txt_shuoming_h30{get{if (_txt_shuoming_h30 == null){_txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("common_XinxiPanel01/shuoming_h30");}return _txt_shuoming_h30;}}
		UEImage _img_dian01;
		public UEImage img_dian01{get{if (_img_dian01 == null){_img_dian01 = m_uiTrans.FindUEComponent<UEImage>("common_XinxiPanel01/dian01");}return _img_dian01;}}
		UEContainer _cont_pt;
		public UEContainer cont_pt{get{if (_cont_pt == null){_cont_pt = m_uiTrans.FindUEComponent<UEContainer>("common_XinxiPanel01/pt");}return _cont_pt;}}
		UETMPButton _btn_weidacheng;
		public UETMPButton btn_weidacheng{get{if (_btn_weidacheng == null){_btn_weidacheng = m_uiTrans.FindUEComponent<UETMPButton>("weidacheng");}return _btn_weidacheng;}}
		UETMPText _txt_Text;
		public UETMPText txt_Text{get{if (_txt_Text == null){_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("weidacheng/Text");}return _txt_Text;}}
		UETMPButton _btn_lingqu;
		public UETMPButton btn_lingqu{get{if (_btn_lingqu == null){_btn_lingqu = m_uiTrans.FindUEComponent<UETMPButton>("lingqu");}return _btn_lingqu;}}
		UETMPText _txt_Text_1;
		public UETMPText txt_Text_1{get{if (_txt_Text_1 == null){_txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("lingqu/Text");}return _txt_Text_1;}}
		UEImage _img_yilingqu;
		public UEImage img_yilingqu{get{if (_img_yilingqu == null){_img_yilingqu = m_uiTrans.FindUEComponent<UEImage>("yilingqu");}return _img_yilingqu;}}

		public virtual void SetObjUI(GameObject objUI)
		{
			if(objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
            }else
            {
				// On null the error is only logged: the earlier m_objUI and m_uiTrans stay as they
				// were, and Create still goes on to OnCreate.
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
        {	
			// The method group binds to the override of the runtime type, so a subclass's
			// On_ClickBtn_weidacheng runs on click without any further registration.
			btn_weidacheng.AddClickAction(On_ClickBtn_weidacheng); 
			btn_lingqu.AddClickAction(On_ClickBtn_lingqu); 
			return true;
		}

		public virtual void On_ClickBtn_weidacheng(GameObject btnGo) 
		{
		}
		public virtual void On_ClickBtn_lingqu(GameObject btnGo) 
		{
		}
		
	}
}
