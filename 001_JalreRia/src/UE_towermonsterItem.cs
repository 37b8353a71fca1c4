/*
 * Wraps one instantiated entry with two images, each found by its child path under the object's
 * transform on first read and cached afterward. Create stores the object through SetObjUI, and
 * OnCreate does no setup beyond returning true.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

namespace JalreRia
{
	public class UE_towermonsterItem : IMsgPipe
	{
		public GameObject m_objUI = null;

		protected Transform m_uiTrans = null;

		UEImage _img_bg;
		public UEImage img_bg{get{if (_img_bg == null){_img_bg = m_uiTrans.FindUEComponent<UEImage>("bg");}return _img_bg;}}
		UEImage _img_image;
		public UEImage img_image{get{if (_img_image == null){_img_image = m_uiTrans.FindUEComponent<UEImage>("img_image");}return _img_image;}}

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
