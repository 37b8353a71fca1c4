/*
 * Describes a window built on UGUIBase that exposes its containers, a button, an image, a scroll
 * content node and the affix_item entry inside it. Each is looked up by path on first read and
 * cached. OnCreate runs the base setup and then binds btn_guanbi to an empty virtual handler that
 * subclasses can override.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

namespace JalreRia
{
	public class UE_ugui_affix : UGUIBase
	{
		UEContainer _cont_safetyarea;
		public UEContainer cont_safetyarea{get{if (_cont_safetyarea == null){_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");}return _cont_safetyarea;}}
		UEContainer _cont_center;
		public UEContainer cont_center{get{if (_cont_center == null){_cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");}return _cont_center;}}
		UETMPButton _btn_guanbi;
		public UETMPButton btn_guanbi{get{if (_btn_guanbi == null){_btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");}return _btn_guanbi;}}
		UEImage _img_miaoshu_di;
		public UEImage img_miaoshu_di{get{if (_img_miaoshu_di == null){_img_miaoshu_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/miaoshu_di");}return _img_miaoshu_di;}}
		UEContainer _cont_Content;
		/// <summary>
		/// The path segment "Scroll View" contains a space, unlike the ScrollView name in the
		/// rewards window, so it must match the object's name exactly.
		/// </summary>
		public UEContainer cont_Content{get{if (_cont_Content == null){_cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/Scroll View/Viewport/Content");}return _cont_Content;}}
		UEContainer _cont_affix_item;
		public UEContainer cont_affix_item{get{if (_cont_affix_item == null){_cont_affix_item = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/Scroll View/Viewport/Content/affix_item");}return _cont_affix_item;}}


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
