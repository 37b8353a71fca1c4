/*
 * Wraps one progress-item UI object. Lazy properties find a text, an item container, a red-dot
 * container and a slider under the bound transform and cache them. Create binds through SetObjUI
 * and then calls OnCreate, which registers no events here.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace JalreRia
{
	public class UE_ActivityTemp_progressItem_base: IMsgPipe
	{

		public GameObject m_objUI;
		protected Transform m_uiTrans;

		#region  UGUIProperty
		private UETMPText _txt_huoyueshuzhi_h30_t1;
		public UETMPText txt_huoyueshuzhi_h30_t1
		{
			get
			{
				// Found once per binding and reused until SetObjUI clears it.
				if (_txt_huoyueshuzhi_h30_t1 == null)
					_txt_huoyueshuzhi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("huoyueshuzhi_h30_t1");
				return _txt_huoyueshuzhi_h30_t1;
			}
		}

		private UEContainer _cont_itemNode50;
		public UEContainer cont_itemNode50
		{
			get
			{
				if (_cont_itemNode50 == null)
					_cont_itemNode50 = m_uiTrans.FindUEComponent<UEContainer>("itemNode50");
				return _cont_itemNode50;
			}
		}

		private UEContainer _con_hongdian;
		public UEContainer con_hongdian
		{
			get
			{
				if (_con_hongdian == null)
					_con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdian");
				return _con_hongdian;
			}
		}

		private UESlider _slider_jingyan_Slider;
		public UESlider slider_jingyan_Slider
		{
			get
			{
				if (_slider_jingyan_Slider == null)
					_slider_jingyan_Slider = m_uiTrans.FindUEComponent<UESlider>("jingyan_Slider");
				return _slider_jingyan_Slider;
			}
		}

		#endregion

		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				//ui属性
				_txt_huoyueshuzhi_h30_t1 = null;
				// Reset the caches so the next access searches the newly bound transform.
				_cont_itemNode50 = null;
				_con_hongdian = null;
				_slider_jingyan_Slider = null;
				//引用变量
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// A null object is only logged; the earlier binding stays in effect.
				Debug.LogError ("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			// Create passes this result back to its caller.
			return true;
		}

	}
}
