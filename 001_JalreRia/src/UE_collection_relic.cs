/*
 * Exposes the relic panel's buttons, three texts, and a slider as lazily resolved typed
 * properties, and routes their events to empty virtual handlers. Create binds the root through
 * SetObjUI. OnCreate then looks up the three buttons and the slider and registers one handler for
 * each. The texts stay unresolved until something reads them.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace JalreRia
{ 
    public class UE_collection_relic : IMsgPipe
	{
		public GameObject m_objUI;
		/// <summary>
		/// Search root for every property path. SetObjUI must set it before any property is read.
		/// </summary>
		protected Transform m_uiTrans;

		private UEGUI.UETMPButton _btn_collection_relic_btn;
		private UEGUI.UETMPButton _btn_collection_mem_btn;
		private UEGUI.UETMPText _txt_relic_title_h34_t1;
		private UEGUI.UETMPText _txt_relic_title_h34_t2;
		private UEGUI.UETMPText _txt_relic_dengji_h60_t2;
		private UEGUI.UESlider _slider_relic_jingyan_Slider01_size80;
		private UEGUI.UETMPButton _btn_relic_jiangli;

 
		/// <summary>
		/// Each component is looked up on first read by a path relative to the root and then
		/// cached. The two collection buttons and relic_jiangli are direct children of the root,
		/// while the texts and the slider sit under canpindengji. A null result is searched for
		/// again on the next read.
		/// </summary>
		public UEGUI.UETMPButton btn_collection_relic_btn
		{
			get
			{
				if(_btn_collection_relic_btn == null)
				{
					_btn_collection_relic_btn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("collection_relic_btn");
				}
				return _btn_collection_relic_btn;
			}
		}
 
		public UEGUI.UETMPButton btn_collection_mem_btn
		{
			get
			{
				if(_btn_collection_mem_btn == null)
				{
					_btn_collection_mem_btn = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("collection_mem_btn");
				}
				return _btn_collection_mem_btn;
			}
		}
 
		public UEGUI.UETMPText txt_relic_title_h34_t1
		{
			get
			{
				if(_txt_relic_title_h34_t1 == null)
				{
					_txt_relic_title_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("canpindengji/relic_title_h34_t1");
				}
				return _txt_relic_title_h34_t1;
			}
		}
 
		public UEGUI.UETMPText txt_relic_title_h34_t2
		{
			get
			{
				if(_txt_relic_title_h34_t2 == null)
				{
					_txt_relic_title_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("canpindengji/relic_title_h34_t2");
				}
				return _txt_relic_title_h34_t2;
			}
		}
 
		public UEGUI.UETMPText txt_relic_dengji_h60_t2
		{
			get
			{
				if(_txt_relic_dengji_h60_t2 == null)
				{
					_txt_relic_dengji_h60_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("canpindengji/relic_dengji_h60_t2");
				}
				return _txt_relic_dengji_h60_t2;
			}
		}
 
		public UEGUI.UESlider slider_relic_jingyan_Slider01_size80
		{
			get
			{
				if(_slider_relic_jingyan_Slider01_size80 == null)
				{
					_slider_relic_jingyan_Slider01_size80 = m_uiTrans.FindUEComponent<UEGUI.UESlider>("canpindengji/relic_jingyan_Slider01_size80");
				}
				return _slider_relic_jingyan_Slider01_size80;
			}
		}
 
		public UEGUI.UETMPButton btn_relic_jiangli
		{
			get
			{
				if(_btn_relic_jiangli == null)
				{
					_btn_relic_jiangli = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("relic_jiangli");
				}
				return _btn_relic_jiangli;
			}
		} 

		/// <summary>
		/// A null objUI logs an error and keeps the previous binding. Cached components are never
		/// cleared, even when a different root is bound.
		/// </summary>
		public virtual void SetObjUI( GameObject objUI)
		{
			if(objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
				return;
			}
			Debug.LogError("SetObjUI objUI == null");
		}

		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// Reading each property here resolves all four interactive components during setup rather
		/// than on first use. Returns true in this class.
		/// </summary>
		protected virtual bool OnCreate()
		{ 
			btn_collection_relic_btn.AddClickAction(On_ClickBtn_collection_relic_btn);
			btn_collection_mem_btn.AddClickAction(On_ClickBtn_collection_mem_btn);
			slider_relic_jingyan_Slider01_size80.AddValueChangedAction(On_slider_relic_jingyan_Slider01_size80);
			btn_relic_jiangli.AddClickAction(On_ClickBtn_relic_jiangli);
			return true;
		} 
		public virtual void On_ClickBtn_collection_relic_btn(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_collection_mem_btn(GameObject btnGo)
		{
		}
		/// <summary>
		/// Gets the slider's new value as a float from the value-changed action registered in
		/// OnCreate. Does nothing unless a subclass overrides it.
		/// </summary>
		public virtual void On_slider_relic_jingyan_Slider01_size80(float value)
		{
		}
		public virtual void On_ClickBtn_relic_jiangli(GameObject btnGo)
		{
		} 
	}
}
