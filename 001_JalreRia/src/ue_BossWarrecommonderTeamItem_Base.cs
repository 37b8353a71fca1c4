/*
 * Wraps one UI GameObject and exposes two of its children, an image and a horizontal scroll view,
 * as properties that look each one up by relative path on first read and cache it. Create hands
 * the object to SetObjUI and then returns whatever OnCreate returns, and the base OnCreate just
 * reports success. The getters dereference m_uiTrans, so SetObjUI must have accepted a non-null
 * object before either is read.
 */
using Spine;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	public class UE_BossWarrecommonderTeamItem_Base : IMsgPipe
	{
		//----------------------------------------------------------
		/// <summary>
		/// 本物体
		/// </summary>
		public GameObject m_objUI;
		//----------------------------------------------------------
		protected Transform m_uiTrans = null;
		//----------------------------------------------------------
		UEGUI.UEImage _img_wj_longma_size70 = null;//龙马
		UEGUI.UEScrollView_horizontal _cont_starScrollView = null;
		//----------------------------------------------------------
		/// <remarks>
		/// 龙马
		/// path : jiaose/wj_longma_size70
		/// </remarks>
		public UEGUI.UEImage img_wj_longma_size70
		{
			get
			{
				if (_img_wj_longma_size70 == null)
				{
					_img_wj_longma_size70 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jiaose/wj_longma_size70");
				}
				return _img_wj_longma_size70;
			}
		}
		/// <remarks>
		/// 
		/// path : StarScrollView
		/// </remarks>
		public UEGUI.UEScrollView_horizontal cont_starScrollView
		{
			get
			{
				if (_cont_starScrollView == null)
				{
					// Transform.Find yields null when StarScrollView is missing, and the
					// GetComponent call on that null then throws.
					_cont_starScrollView = m_uiTrans.Find("StarScrollView").GetComponent<UEGUI.UEScrollView_horizontal>();
				}
				return _cont_starScrollView;
			}
		}
		/// <summary>
		/// 输入和赋值UI对象
		/// </summary>
		/// <param name="objUI"></param>
		public virtual void SetObjUI(GameObject objUI)
		{
			// A null argument is only logged, and the fields keep their earlier values.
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
			return OnCreate();
		}
		/// <summary>
		/// 创建后开始初始化游戏内容
		/// </summary>	
		protected virtual bool OnCreate()
		{
			return true;
		}
	}
}
