/*
 * Wraps one UI row holding a slider and two TMP text labels, resolving each child by relative path
 * on first read and caching it. Create binds the object through SetObjUI and then calls OnCreate,
 * which hands On_slider_shanghai_Slider to the slider's AddValueChangedAction. That handler is an
 * empty virtual method passed as a method group, so when it fires, a subclass override is what
 * runs.
 */
using Spine;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	public class UE_LeftBloodShowItem_base : IMsgPipe
	{
		//----------------------------------------------------------
		/// <summary>
		/// 本物体
		/// </summary>
		public GameObject m_objUI;
		//----------------------------------------------------------
		protected Transform m_uiTrans = null;
		//----------------------------------------------------------
		UEGUI.UESlider _slider_shanghai_Slider = null;//遍历类型过滤物体
		UEGUI.UETMPText _txt_shanghai_h26 = null;//txt_shanghai_h26
		UEGUI.UETMPText _txt_name_h26 = null;//txt_name_h26
		//----------------------------------------------------------
		/// <remarks>
		/// 
		/// path : shanghai_Slider
		/// </remarks>
		public UEGUI.UESlider slider_shanghai_Slider
		{
			get
			{
				// Unity's overloaded == also treats a destroyed slider as null, so the next read
				// looks it up again.
				if (_slider_shanghai_Slider == null)
				{
					_slider_shanghai_Slider = m_uiTrans.FindUEComponent<UEGUI.UESlider>("shanghai_Slider");
				}
				return _slider_shanghai_Slider;
			}
		}
		/// <remarks>
		/// 
		/// path : shanghai_h26
		/// </remarks>
		public UEGUI.UETMPText txt_shanghai_h26
		{
			get
			{
				if (_txt_shanghai_h26 == null)
				{
					_txt_shanghai_h26 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shanghai_h26");
				}
				return _txt_shanghai_h26;
			}
		}
		/// <remarks>
		/// 
		/// path : name_h26
		/// </remarks>
		public UEGUI.UETMPText txt_name_h26
		{
			get
			{
				if (_txt_name_h26 == null)
				{
					_txt_name_h26 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("name_h26");
				}
				return _txt_name_h26;
			}
		}
		/// <summary>
		/// 输入和赋值UI对象
		/// </summary>
		/// <param name="objUI"></param>
		public virtual void SetObjUI(GameObject objUI)
		{
			// Null is logged and ignored: m_objUI, m_uiTrans and the cached components keep
			// whatever they held before.
			if (objUI != null)
			{
				this.m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		/// <summary>
		/// 创建方法
		/// </summary>
		/// <param name="objUI"></param>
		/// <returns></returns>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			// OnCreate runs whether or not SetObjUI accepted the argument.
			return OnCreate();
		}
		/// <summary>
		/// 创建后开始初始化游戏内容
		/// </summary>	
		protected virtual bool OnCreate()
		{
			// This runs on every Create call, so creating the same instance twice passes the
			// handler to AddValueChangedAction twice.
			slider_shanghai_Slider.AddValueChangedAction(On_slider_shanghai_Slider);

			return true;
		}
		/// <summary>
		/// 血条数值变化
		/// </summary>
		/// <param name="value"></param>
		public virtual void On_slider_shanghai_Slider(float value)
		{
		}
	}
}
