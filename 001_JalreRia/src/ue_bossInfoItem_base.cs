/*
 * Wraps one UI GameObject and exposes two TMP text labels and one image, each found by a relative
 * path on first read and cached for later reads. Create binds the object via SetObjUI and returns
 * the result of OnCreate, which here registers nothing and returns true. The getters go through
 * m_uiTrans, so a non-null object must have been bound first.
 */
using Spine;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	public class UE_bossInfoItem_base : IMsgPipe
	{
		//----------------------------------------------------------
		/// <summary>
		/// 本物体
		/// </summary>
		public GameObject m_objUI;
		//----------------------------------------------------------
		protected Transform m_uiTrans = null;
		//----------------------------------------------------------
		UEGUI.UETMPText _txt_shuoming_h28 = null;//预警轮数
		UEGUI.UETMPText _txt_shuoming_h34 = null;//申请加好友提示语
		UEGUI.UEImage _img_jizhii_baifabaizhong_size88 = null;//jizhii_baifabaizhong_size88
		//----------------------------------------------------------
		/// <remarks>
		/// 预警轮数
		/// path : shuoming_h28
		/// </remarks>
		public UEGUI.UETMPText txt_shuoming_h28
		{
			get
			{
				if (_txt_shuoming_h28 == null)
				{
					// If the field is still null, because the child was missing or the component
					// was destroyed (Unity's == counts that as null), the next read searches
					// again.
					_txt_shuoming_h28 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shuoming_h28");
				}
				return _txt_shuoming_h28;
			}
		}
		/// <remarks>
		/// 申请加好友提示语
		/// path : shuoming_h34
		/// </remarks>
		public UEGUI.UETMPText txt_shuoming_h34
		{
			get
			{
				if (_txt_shuoming_h34 == null)
				{
					_txt_shuoming_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shuoming_h34");
				}
				return _txt_shuoming_h34;
			}
		}
		/// <remarks>
		/// jizhii_baifabaizhong_size88
		/// path : jizhii_size68/jizhii_big_di/jizhii_baifabaizhong_size88
		/// </remarks>
		public UEGUI.UEImage img_jizhii_baifabaizhong_size88
		{
			get
			{
				if (_img_jizhii_baifabaizhong_size88 == null)
				{
					// The image sits three levels down, so renaming either intermediate node stops
					// this lookup from resolving.
					_img_jizhii_baifabaizhong_size88 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("jizhii_size68/jizhii_big_di/jizhii_baifabaizhong_size88");
				}
				return _img_jizhii_baifabaizhong_size88;
			}
		}
		/// <summary>
		/// 输入和赋值UI对象
		/// </summary>
		/// <param name="objUI"></param>
		public virtual void SetObjUI(GameObject objUI)
		{
			// Null input logs an error and keeps any earlier binding.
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
