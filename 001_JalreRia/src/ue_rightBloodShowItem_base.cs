/*
 * Has the same structure and child paths as UE_LeftBloodShowItem_base: a slider and two TMP labels
 * are resolved lazily from the bound object and cached. Create binds the object and calls
 * OnCreate, which subscribes the overridable On_slider_shanghai_Slider to slider value changes.
 * The base handler body is empty, so subclasses supply the reaction.
 */
using Spine;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	public class UE_rightBloodShowItem_base : IMsgPipe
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
				// Once the slider is cached, later reads skip the path lookup; a null result, or a
				// destroyed slider under Unity's ==, is looked up again next time.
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
			// Rejecting null leaves the earlier binding in place, since neither field is
			// overwritten.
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
			// The return value comes solely from OnCreate, which in this class always ends with
			// true.
			return OnCreate();
		}
		/// <summary>
		/// 创建后开始初始化游戏内容
		/// </summary>	
		protected virtual bool OnCreate()
		{
			// The slider getter resolves here, so the shanghai_Slider child must exist under the
			// bound object by the time Create runs.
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
