/*
 * Binds a display-only prefab made of one image and four texts, all direct children of its root.
 * SetObjUI records the root transform, and each property searches it lazily on first read and
 * caches the result. Create runs SetObjUI and then OnCreate, which has nothing to wire here and
 * only reports success.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

/// <summary>
/// ClientUI工程命名空间设置为:JalreRia
/// </summary>
namespace JalreRia
{
	public class UE_outPutItem : IMsgPipe
	{
		public GameObject m_objUI;
		//成员变量
		protected Transform m_uiTrans;
		private UEImage _img_icon_jiantouo_xiao; //icon_jiantouo_xiao图片
		public UEImage img_icon_jiantouo_xiao
		{
			get
			{
				if (_img_icon_jiantouo_xiao == null)
				{
					// Each path is a single name, so the lookup only finds an element placed
					// directly under the root transform.
					_img_icon_jiantouo_xiao = m_uiTrans.FindUEComponent<UEImage>( "icon_jiantouo_xiao");
					
				}
				return _img_icon_jiantouo_xiao;
			}
		}
		
		private UETMPText _txt_title_h30_t2; //title_h30_t2文本文本
		public UETMPText txt_title_h30_t2
		{
			get
			{
				if (_txt_title_h30_t2 == null)
				{
					_txt_title_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>( "title_h30_t2");
					
				}
				return _txt_title_h30_t2;
			}
		}
		
		private UETMPText _txt_gongjili02_h34_t2; //gongjili02_h34_t2文本文本
		public UETMPText txt_gongjili02_h34_t2
		{
			get
			{
				if (_txt_gongjili02_h34_t2 == null)
				{
					_txt_gongjili02_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>( "gongjili02_h34_t2");
					
				}
				return _txt_gongjili02_h34_t2;
			}
		}
		
		private UETMPText _txt_gongjili01_h34_t2; //gongjili01_h34_t2文本文本
		public UETMPText txt_gongjili01_h34_t2
		{
			get
			{
				if (_txt_gongjili01_h34_t2 == null)
				{
					// Cached after the first successful search; a null result is searched for
					// again on later reads.
					_txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>( "gongjili01_h34_t2");
					
				}
				return _txt_gongjili01_h34_t2;
			}
		}
		
		private UETMPText _txt_gongjili03_h34_t2_max; //gongjili03_h34_t2_max文本文本
		public UETMPText txt_gongjili03_h34_t2_max
		{
			get
			{
				if (_txt_gongjili03_h34_t2_max == null)
				{
					_txt_gongjili03_h34_t2_max = m_uiTrans.FindUEComponent<UETMPText>( "gongjili03_h34_t2_max");
					
				}
				return _txt_gongjili03_h34_t2_max;
			}
		}
		

		/// <summary>
	    /// 在创建UI代码自动绑定时:m_objUI已经被赋值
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
			    UnityEngine.Debug.LogError( "SetObjUI objUI == null" );
			}
		}

		/// <summary>
	    /// 创建
	    /// </summary>
	    public virtual bool Create(GameObject objUI )
		{	
			// Any property read before this point would search from a null m_uiTrans, so SetObjUI
			// has to come first.
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// 创建UI代码自动绑定完成后被调用
		/// </summary>
		protected virtual bool OnCreate()
		{			
			// There are no buttons to hook, so this returns true at once; subclasses can override
			// it to add setup.
			return true;
		}

	}
}
