/*
 * Binds a guild tab entry prefab: a button and a label under the normal group, plus a highlight
 * container with its own label. Create stores the root through SetObjUI, and then OnCreate
 * registers the button's click handler, which has an empty body until a subclass overrides it. All
 * child lookups are lazy and relative to the stored root transform.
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
	public class UE_guildTabItem0 : IMsgPipe
	{
		public GameObject m_objUI;
		//成员变量
		protected Transform m_uiTrans;
		private UETMPButton _btn_cmn_btn_left_choose02_weixuanzh; //cmn_btn_left_choose02_weixuanzh按钮按钮
		public UETMPButton btn_cmn_btn_left_choose02_weixuanzh
		{
			get
			{
				if (_btn_cmn_btn_left_choose02_weixuanzh == null)
				{
					_btn_cmn_btn_left_choose02_weixuanzh = m_uiTrans.FindUEComponent<UETMPButton>( "fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
					
				}
				return _btn_cmn_btn_left_choose02_weixuanzh;
			}
		}
		
		private UETMPText _txt_text; //txt_text文本文本
		public UETMPText txt_text
		{
			get
			{
				// Searched once and cached; if the search returns null, it runs again on the next
				// read.
				if (_txt_text == null)
				{
					_txt_text = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/fenlei_name/txt_text");
					
				}
				return _txt_text;
			}
		}
		
		private UEContainer _cont_fenlei_name_highlight; //fenlei_name_highlight-----的组件容器
		public UEContainer cont_fenlei_name_highlight
		{
			get
			{
				if (_cont_fenlei_name_highlight == null)
				{
					_cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>( "fenlei/fenlei_name_highlight");
					
				}
				return _cont_fenlei_name_highlight;
			}
		}
		
		/// <summary>
		/// Both labels are named txt_text in the hierarchy. This one sits under
		/// fenlei_name_highlight, and txt_text reads the one under fenlei/fenlei_name; the _1
		/// suffix keeps the two properties apart.
		/// </summary>
		private UETMPText _txt_text_1; //txt_text文本文本
		public UETMPText txt_text_1
		{
			get
			{
				if (_txt_text_1 == null)
				{
					_txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/fenlei_name_highlight/txt_text");
					
				}
				return _txt_text_1;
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
			// SetObjUI has to run first because every getter reads m_uiTrans. OnCreate is still
			// called when objUI was null.
			SetObjUI(objUI);
			return OnCreate();
		}

		//定义子物体事件函数
		/// <summary>
		/// 创建UI代码自动绑定完成后被调用
		/// </summary>
		protected virtual bool OnCreate()
		{			
			btn_cmn_btn_left_choose02_weixuanzh.AddClickAction(On_ClickBtn_cmn_btn_left_choose02_weixuanzh);
					
			return true;
		}

		///	<summary>
		/// 组件bind名字: cmn_btn_left_choose02_weixuanzh，组件类型: UETMPButton
		///	</summary>
		public virtual void On_ClickBtn_cmn_btn_left_choose02_weixuanzh(GameObject btnGo)
		{
		}

	}
}
