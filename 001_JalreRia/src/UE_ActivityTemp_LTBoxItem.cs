/*
 * Binds a group of UI widgets (a slider, two buttons, several images, a container and a text) to a
 * GameObject given to SetObjUI, and each widget property looks its component up by a path under
 * that object's transform on first use and caches it. Create runs SetObjUI and then OnCreate,
 * which hooks the slider's value change and both buttons' clicks to virtual handlers that are
 * empty here. Every property reads m_uiTrans, so SetObjUI must have received a non-null object
 * before any widget is read.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
			public class UE_ActivityTemp_LTBoxItem : IMsgPipe
			{
				/// <summary>
				/// Root object taken by SetObjUI; a null argument leaves it, and m_uiTrans, as they
				/// were.
				/// </summary>
				public GameObject m_objUI;
				protected Transform m_uiTrans;
		/// <summary>
		/// Each widget field below is a cache that stays null until its property first finds the
		/// component; since the test is against null, a lookup that finds nothing is repeated on
		/// every later access.
		/// </summary>
		private UEContainer _cont_jindu;
		public UEContainer cont_jindu
		{
			get
			{
				if(_cont_jindu == null) 
				{
					_cont_jindu = m_uiTrans.FindUEComponent<UEContainer>("jindu");
				}
				return _cont_jindu;
			}
		}
		private UESlider _slider_jingyan_Slider;
		public UESlider slider_jingyan_Slider
		{
			get
			{
				if(_slider_jingyan_Slider == null) 
				{
					// Paths are relative to m_uiTrans, so this slider is searched for as a child
					// of the jindu object, not directly under the root.
					_slider_jingyan_Slider = m_uiTrans.FindUEComponent<UESlider>("jindu/jingyan_Slider");
				}
				return _slider_jingyan_Slider;
			}
		}
		private UEContainer _cont_baoxiang01;
		public UEContainer cont_baoxiang01
		{
			get
			{
				if(_cont_baoxiang01 == null) 
				{
					_cont_baoxiang01 = m_uiTrans.FindUEComponent<UEContainer>("baoxiang01");
				}
				return _cont_baoxiang01;
			}
		}
		private UEImage _img_daojudi01;
		public UEImage img_daojudi01
		{
			get
			{
				if(_img_daojudi01 == null) 
				{
					_img_daojudi01 = m_uiTrans.FindUEComponent<UEImage>("baoxiang01/daojudi01");
				}
				return _img_daojudi01;
			}
		}
		private UEImage _img_daojudi02;
		public UEImage img_daojudi02
		{
			get
			{
				if(_img_daojudi02 == null) 
				{
					_img_daojudi02 = m_uiTrans.FindUEComponent<UEImage>("baoxiang01/daojudi02");
				}
				return _img_daojudi02;
			}
		}
		private UETMPButton _btn_icon_baoxiang02_closed_size80;
		public UETMPButton btn_icon_baoxiang02_closed_size80
		{
			get
			{
				if(_btn_icon_baoxiang02_closed_size80 == null) 
				{
					_btn_icon_baoxiang02_closed_size80 = m_uiTrans.FindUEComponent<UETMPButton>("baoxiang01/icon_baoxiang02_closed_size80");
				}
				return _btn_icon_baoxiang02_closed_size80;
			}
		}
		private UETMPButton _btn_icon_baoxiang02_open_size80;
		public UETMPButton btn_icon_baoxiang02_open_size80
		{
			get
			{
				if(_btn_icon_baoxiang02_open_size80 == null) 
				{
					_btn_icon_baoxiang02_open_size80 = m_uiTrans.FindUEComponent<UETMPButton>("baoxiang01/icon_baoxiang02_open_size80");
				}
				return _btn_icon_baoxiang02_open_size80;
			}
		}
		private UEContainer _con_icon_baoxiang02_open_size80_hongdian;
		public UEContainer con_icon_baoxiang02_open_size80_hongdian
		{
			get
			{
				if(_con_icon_baoxiang02_open_size80_hongdian == null) 
				{
					_con_icon_baoxiang02_open_size80_hongdian = m_uiTrans.FindUEComponent<UEContainer>("baoxiang01/icon_baoxiang02_open_size80/hongdian");
				}
				return _con_icon_baoxiang02_open_size80_hongdian;
			}
		}
		private UEImage _img_cmn_sign_05;
		public UEImage img_cmn_sign_05
		{
			get
			{
				if(_img_cmn_sign_05 == null) 
				{
					_img_cmn_sign_05 = m_uiTrans.FindUEComponent<UEImage>("baoxiang01/cmn_sign_05");
				}
				return _img_cmn_sign_05;
			}
		}
		private UETMPText _txt_shuliang_h34_t1;
		public UETMPText txt_shuliang_h34_t1
		{
			get
			{
				if(_txt_shuliang_h34_t1 == null) 
				{
					_txt_shuliang_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("baoxiang01/shuliang_h34_t1");
				}
				return _txt_shuliang_h34_t1;
			}
		}

			public virtual void SetObjUI(GameObject objUI)
			{
				if(objUI != null)
				{
					m_objUI = objUI;
					m_uiTrans = m_objUI.transform;
				}
				else
				{
					Debug.LogError("SetObjUI objUI == null");
				}
			}

			public virtual bool Create(GameObject objUI)
			{
				// OnCreate runs even when SetObjUI rejected a null object, so its property reads
				// then use whatever transform was set before, if any.
				SetObjUI(objUI);
				return OnCreate();
			}

			protected virtual bool OnCreate()
			{
				// Reading the three properties here also fills their caches; the handlers are
				// attached once per OnCreate call, and true is returned without checking what the
				// lookups found.
				this.slider_jingyan_Slider.AddValueChangedAction(On_slider_jingyan_Slider);
				this.btn_icon_baoxiang02_closed_size80.AddClickAction(On_btn_icon_baoxiang02_closed_size80);
				this.btn_icon_baoxiang02_open_size80.AddClickAction(On_btn_icon_baoxiang02_open_size80);
				return true;
			}

			/// <summary>
			/// Receives the slider's new value; the empty body means a value change does nothing
			/// unless an override supplies behaviour.
			/// </summary>
			public virtual void On_slider_jingyan_Slider (float value)
			{
			}

			/// <summary>
			/// Both button handlers receive the clicked GameObject and are empty here, so clicks
			/// have no effect until overridden.
			/// </summary>
			public virtual void On_btn_icon_baoxiang02_closed_size80 (GameObject go)
			{
			}

			public virtual void On_btn_icon_baoxiang02_open_size80 (GameObject go)
			{
			}
	}
}
