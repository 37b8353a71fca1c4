/*
 * Binds a resource category block made of a title text and a scroll view, whose cell content
 * container is exposed for callers to fill. Create stores the root through SetObjUI and then runs
 * OnCreate, which only returns true; each lookup is lazy and relative to the stored transform.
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
	public class UE_resourcecategoryitem : IMsgPipe
	{
		public GameObject m_objUI;
		//成员变量
		protected Transform m_uiTrans;
		private UETMPText _txt_title_h38_t1; //title_h38_t1文本文本
		public UETMPText txt_title_h38_t1
		{
			get
			{
				if (_txt_title_h38_t1 == null)
				{
					_txt_title_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>( "list/title_h38_t1");
					
				}
				return _txt_title_h38_t1;
			}
		}
		
		private UEScrollView _scv_daojuScrollView; //daojuScrollView滚动视图
		public UEScrollView scv_daojuScrollView
		{
			get
			{
				if (_scv_daojuScrollView == null)
				{
					// The scroll view and cont_cellContent are separate lookups, and the content
					// is reached through the scroll view's Viewport child.
					_scv_daojuScrollView = m_uiTrans.FindUEComponent<UEScrollView>( "list/daojuScrollView");
					
				}
				return _scv_daojuScrollView;
			}
		}
		
		private UEContainer _cont_cellContent; //cellContent-----的组件容器
		public UEContainer cont_cellContent
		{
			get
			{
				if (_cont_cellContent == null)
				{
					_cont_cellContent = m_uiTrans.FindUEComponent<UEContainer>( "list/daojuScrollView/Viewport/cellContent");
					
				}
				return _cont_cellContent;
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
			// SetObjUI has to run before any property is read; OnCreate runs even if the object
			// was null.
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// 创建UI代码自动绑定完成后被调用
		/// </summary>
		protected virtual bool OnCreate()
		{			
			return true;
		}

	}
}
