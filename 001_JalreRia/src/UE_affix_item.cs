/*
 * Wraps one instantiated UI object and gives typed access to five of its child components, each
 * found by a path relative to the object's transform and cached on first read. Create stores the
 * object through SetObjUI and then runs OnCreate, which here only reports success. The properties
 * depend on that stored transform, so read them only after Create or SetObjUI has received a
 * non-null object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

namespace JalreRia
{
	public class UE_affix_item : IMsgPipe
	{
		public GameObject m_objUI = null;

		protected Transform m_uiTrans = null;

		UEImage _img_common_XinxiPanel01;
		/// <summary>
		/// The field is filled only by a non-null result, so a path that finds nothing is searched
		/// again on every read.
		/// </summary>
		public UEImage img_common_XinxiPanel01{get{if (_img_common_XinxiPanel01 == null){_img_common_XinxiPanel01 = m_uiTrans.FindUEComponent<UEImage>("common_XinxiPanel01");}return _img_common_XinxiPanel01;}}
		UETMPText _txt_shuoming_h30;
		public UETMPText txt_shuoming_h30{get{if (_txt_shuoming_h30 == null){_txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuoming_h30");}return _txt_shuoming_h30;}}
		TextMeshProUGUI _WordDesc;
		/// <summary>
		/// Unlike the others, this is found with FindChild by the name "desc" and typed as a plain
		/// TextMeshProUGUI.
		/// </summary>
		public TextMeshProUGUI WordDesc{get{if (_WordDesc == null){_WordDesc = m_uiTrans.FindChild<TextMeshProUGUI>("desc", true);}return _WordDesc;}}
		UEImage _img_affix_big_di;
		public UEImage img_affix_big_di{get{if (_img_affix_big_di == null){_img_affix_big_di = m_uiTrans.FindUEComponent<UEImage>("affix_size68/affix_big_di");}return _img_affix_big_di;}}
		UEImage _img_cizhui_baifabaizhong_size88;
		public UEImage img_cizhui_baifabaizhong_size88{get{if (_img_cizhui_baifabaizhong_size88 == null){_img_cizhui_baifabaizhong_size88 = m_uiTrans.FindUEComponent<UEImage>("affix_size68/affix/cizhui_baifabaizhong_size88");}return _img_cizhui_baifabaizhong_size88;}}

		public virtual void SetObjUI(GameObject objUI)
		{
			if(objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
            }else
            {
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
			return true;
		}
		
	}
}
