/*
 * Holds a GameObject and finds an image under 'zhongtouxiang' and a name text on first access,
 * caching each. Create stores the object and its transform, then calls OnCreate, which here does
 * nothing but return true.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using GameData;

namespace JalreRia
{
	/// <summary>
	/// 角色预制
	/// </summary>
	public class UE_juese : IMsgPipe
	{
		public GameObject m_objUI;						// UGUI
		protected Transform m_uiTrans = null;			// UI transform

		/** 组件缓存 **/
		private UEImage _img_drawing_chest = null;
		/// <summary>
		/// 组件: 'zhongtouxiang/drawing_chest'
		/// </summary>
		public UEImage img_drawing_chest
		{
			get {
				if(_img_drawing_chest == null) {
					_img_drawing_chest = m_uiTrans.FindUEComponent<UEImage>("zhongtouxiang/drawing_chest");
				}
				return _img_drawing_chest;
			}
		}

		private UETMPText _txt_name_h30 = null;
		/// <summary>
		/// 组件: 'name_h30'
		/// </summary>
		public UETMPText txt_name_h30
		{
			get {
				// Looked up under m_uiTrans, so SetObjUI must have received a non-null object
				// first.
				if(_txt_name_h30 == null) {
					_txt_name_h30 = m_uiTrans.FindUEComponent<UETMPText>("name_h30");
				}
				return _txt_name_h30;
			}
		}

		/** 持有ui物体 **/
		public virtual void SetObjUI(GameObject objUI)
		{
			// A null object is only logged; any earlier object and transform stay in place.
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}		

		/** 创建事件 **/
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
