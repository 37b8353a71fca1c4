/*
 * Binds one entry card of a UI prefab to typed accessors and wires a button and a slider. Create
 * stores the root object and transform through SetObjUI, then OnCreate attaches a click handler
 * and a value-changed handler. Each accessor lazily finds its component by a path under
 * "root/rukouxinxi/" relative to that transform and caches it in a private field. Containers and
 * their nested images are resolved independently from the root, so a moved node must be updated in
 * every path that passes through it. Both handlers are empty virtual methods, so behaviour comes
 * only from subclass overrides.
 */
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
	public class UE_guildbattleCopyItem : IMsgPipe
	{
		/// <summary>
		/// Root of the bound card. Only SetObjUI assigns it, and only for a non-null argument.
		/// </summary>
		public GameObject m_objUI;

		/// <summary>
		/// Transform every accessor path starts from. It has to be set before any accessor is read.
		/// </summary>
		protected Transform m_uiTrans;

		private UETMPButton _btn_boss_shuoming_di01;

		private UEContainer _cont_jiaose_size110;

		private UEImage _img_drawing_chest__xiaoyinjiao;

		private UEImage _img_maskdone;

		private UEContainer _cont_wuxing;

		private UEImage _img_cmn_icon_tu01;

		private UEContainer _cont_jisha;

		private UEImage _img_cmn_black9pt;

		private UETMPText _txt_title_h28_t3;

		private UETMPText _txt_zhanlizhi_h34_t3;

		private UETMPText _txt_zhanli_h30_t3;

		private UETMPText _txt_name_s44_t1;

		private UESlider _slider_jingyan_Slider01_size80;

		private UETMPText _txt_xueliang_h34_t3;

		private UEContainer _cont_weijiesuo;

		private UEContainer _cont_tishi;


		/// <summary>
		/// The component is looked up on the first read and cached. A null result is not stored as
		/// found, so each later read repeats the search until it succeeds.
		/// </summary>
		public UETMPButton btn_boss_shuoming_di01
		{
			get
			{
				if (_btn_boss_shuoming_di01 == null)
				{
					_btn_boss_shuoming_di01 = m_uiTrans.FindUEComponent<UETMPButton>("root/rukouxinxi/di/boss_shuoming_di01");
				}
				return _btn_boss_shuoming_di01;
			}
		}

		public UEContainer cont_jiaose_size110
		{
			get
			{
				if (_cont_jiaose_size110 == null)
				{
					_cont_jiaose_size110 = m_uiTrans.FindUEComponent<UEContainer>("root/rukouxinxi/jiaose_size110");
				}
				return _cont_jiaose_size110;
			}
		}

		public UEImage img_drawing_chest__xiaoyinjiao
		{
			get
			{
				if (_img_drawing_chest__xiaoyinjiao == null)
				{
					_img_drawing_chest__xiaoyinjiao = m_uiTrans.FindUEComponent<UEImage>("root/rukouxinxi/jiaose_size110/drawing_chest__xiaoyinjiao");
				}
				return _img_drawing_chest__xiaoyinjiao;
			}
		}

		public UEImage img_maskdone
		{
			get
			{
				if (_img_maskdone == null)
				{
					_img_maskdone = m_uiTrans.FindUEComponent<UEImage>("root/rukouxinxi/maskdone");
				}
				return _img_maskdone;
			}
		}

		public UEContainer cont_wuxing
		{
			get
			{
				if (_cont_wuxing == null)
				{
					_cont_wuxing = m_uiTrans.FindUEComponent<UEContainer>("root/rukouxinxi/wuxing");
				}
				return _cont_wuxing;
			}
		}

		public UEImage img_cmn_icon_tu01
		{
			get
			{
				if (_img_cmn_icon_tu01 == null)
				{
					_img_cmn_icon_tu01 = m_uiTrans.FindUEComponent<UEImage>("root/rukouxinxi/wuxing/cmn_icon_tu01");
				}
				return _img_cmn_icon_tu01;
			}
		}

		public UEContainer cont_jisha
		{
			get
			{
				if (_cont_jisha == null)
				{
					_cont_jisha = m_uiTrans.FindUEComponent<UEContainer>("root/rukouxinxi/jisha");
				}
				return _cont_jisha;
			}
		}

		public UEImage img_cmn_black9pt
		{
			get
			{
				if (_img_cmn_black9pt == null)
				{
					// This path passes through the jiangli and daojuScrollView nodes, which have
					// no accessors of their own. Renaming either node breaks this lookup. Renaming
					// jiangli also breaks txt_title_h28_t3.
					_img_cmn_black9pt = m_uiTrans.FindUEComponent<UEImage>("root/rukouxinxi/jiangli/daojuScrollView/cmn_black9pt");
				}
				return _img_cmn_black9pt;
			}
		}

		public UETMPText txt_title_h28_t3
		{
			get
			{
				if (_txt_title_h28_t3 == null)
				{
					_txt_title_h28_t3 = m_uiTrans.FindUEComponent<UETMPText>("root/rukouxinxi/jiangli/title_h28_t3");
				}
				return _txt_title_h28_t3;
			}
		}

		public UETMPText txt_zhanlizhi_h34_t3
		{
			get
			{
				if (_txt_zhanlizhi_h34_t3 == null)
				{
					_txt_zhanlizhi_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("root/rukouxinxi/zhanlizhi_h34_t3");
				}
				return _txt_zhanlizhi_h34_t3;
			}
		}

		public UETMPText txt_zhanli_h30_t3
		{
			get
			{
				if (_txt_zhanli_h30_t3 == null)
				{
					_txt_zhanli_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("root/rukouxinxi/zhanli_h30_t3");
				}
				return _txt_zhanli_h30_t3;
			}
		}

		public UETMPText txt_name_s44_t1
		{
			get
			{
				if (_txt_name_s44_t1 == null)
				{
					_txt_name_s44_t1 = m_uiTrans.FindUEComponent<UETMPText>("root/rukouxinxi/guanqia_name/name_s44_t1");
				}
				return _txt_name_s44_t1;
			}
		}

		public UESlider slider_jingyan_Slider01_size80
		{
			get
			{
				if (_slider_jingyan_Slider01_size80 == null)
				{
					// The slider lies two levels under the xue node, and txt_xueliang_h34_t3 also
					// depends on that node. Both paths have to change if xue is renamed.
					_slider_jingyan_Slider01_size80 = m_uiTrans.FindUEComponent<UESlider>("root/rukouxinxi/xue/xue_Slider/jingyan_Slider01_size80");
				}
				return _slider_jingyan_Slider01_size80;
			}
		}

		public UETMPText txt_xueliang_h34_t3
		{
			get
			{
				if (_txt_xueliang_h34_t3 == null)
				{
					_txt_xueliang_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("root/rukouxinxi/xue/xueliang_h34_t3");
				}
				return _txt_xueliang_h34_t3;
			}
		}

		public UEContainer cont_weijiesuo
		{
			get
			{
				if (_cont_weijiesuo == null)
				{
					_cont_weijiesuo = m_uiTrans.FindUEComponent<UEContainer>("root/rukouxinxi/weijiesuo");
				}
				return _cont_weijiesuo;
			}
		}

		public UEContainer cont_tishi
		{
			get
			{
				if (_cont_tishi == null)
				{
					_cont_tishi = m_uiTrans.FindUEComponent<UEContainer>("root/rukouxinxi/tishi");
				}
				return _cont_tishi;
			}
		}

		/// <summary>
		/// A null argument only logs an error. The earlier root, transform and any cached
		/// components stay in use.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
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

		/// <summary>
		/// The object must be bound before OnCreate runs, because OnCreate reads the button and
		/// slider accessors. OnCreate is still called when the binding failed.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// Reading the button and slider triggers their lookups, and then the handlers are
		/// attached. It always returns true in this class; an override returning false makes Create
		/// return false.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_boss_shuoming_di01.AddClickAction(On_ClickBtn_boss_shuoming_di01);
			slider_jingyan_Slider01_size80.AddValueChangedAction(On_slider_jingyan_Slider01_size80);
			return true;
		}

		/// <summary>
		/// Empty hook for a subclass to override in order to handle clicks on this button.
		/// </summary>
		public virtual void On_ClickBtn_boss_shuoming_di01(GameObject btnGo)
		{
		}

		/// <summary>
		/// Receives the float from the slider's value-changed action registered in OnCreate. It
		/// does nothing here, so any reaction to slider changes needs an override.
		/// </summary>
		public virtual void On_slider_jingyan_Slider01_size80(float value)
		{
		}

	}
}
