/*
 * Binds named children of a UI prefab instance for a guild skill list entry: one clickable button,
 * a normal group and a highlighted group that each hold an image and a name text, and a hint text.
 * Create first stores the root through SetObjUI and then runs OnCreate, which attaches the button
 * to an empty virtual click handler. Every child lookup is lazy and resolves a slash-separated
 * path relative to the stored root transform, so no property may be read before SetObjUI has set
 * that transform.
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
	public class UE_guildSkillItem : IMsgPipe
	{
		/// <summary>
		/// Root object handed to SetObjUI; m_uiTrans holds its transform, and every path lookup
		/// starts from there.
		/// </summary>
		public GameObject m_objUI;
		//成员变量
		protected Transform m_uiTrans;
		private UETMPButton _btn_item_button; //item_button按钮按钮
		public UETMPButton btn_item_button
		{
			get
			{
				// The first read that finds the field null searches the hierarchy and caches the
				// result; later reads reuse it, and a lookup that returned null is tried again on
				// the next read.
				if (_btn_item_button == null)
				{
					_btn_item_button = m_uiTrans.FindUEComponent<UETMPButton>( "item_button");
					
				}
				return _btn_item_button;
			}
		}
		
		private UEContainer _cont_fenlei_name; //fenlei_name-----的组件容器
		public UEContainer cont_fenlei_name
		{
			get
			{
				if (_cont_fenlei_name == null)
				{
					// Paths are relative to the root, so "fenlei/fenlei_name" means the child
					// fenlei_name of the root's child fenlei.
					_cont_fenlei_name = m_uiTrans.FindUEComponent<UEContainer>( "fenlei/fenlei_name");
					
				}
				return _cont_fenlei_name;
			}
		}
		
		private UEImage _img_cmn_btn_left_choose02_weixuanzh; //cmn_btn_left_choose02_weixuanzh图片
		public UEImage img_cmn_btn_left_choose02_weixuanzh
		{
			get
			{
				if (_img_cmn_btn_left_choose02_weixuanzh == null)
				{
					_img_cmn_btn_left_choose02_weixuanzh = m_uiTrans.FindUEComponent<UEImage>( "fenlei/fenlei_name/cmn_btn_left_choose02_weixuanzh");
					
				}
				return _img_cmn_btn_left_choose02_weixuanzh;
			}
		}
		
		private UETMPText _txt_normal_name; //txt_normal_name文本文本
		public UETMPText txt_normal_name
		{
			get
			{
				if (_txt_normal_name == null)
				{
					_txt_normal_name = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/fenlei_name/txt_normal_name");
					
				}
				return _txt_normal_name;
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
		
		private UEImage _img_cmn_btn_left_choose02; //cmn_btn_left_choose02图片
		public UEImage img_cmn_btn_left_choose02
		{
			get
			{
				if (_img_cmn_btn_left_choose02 == null)
				{
					_img_cmn_btn_left_choose02 = m_uiTrans.FindUEComponent<UEImage>( "fenlei/fenlei_name_highlight/cmn_btn_left_choose02");
					
				}
				return _img_cmn_btn_left_choose02;
			}
		}
		
		private UEImage _img_cmn_btn_left_choose02_xuanzhong; //cmn_btn_left_choose02_xuanzhong图片
		public UEImage img_cmn_btn_left_choose02_xuanzhong
		{
			get
			{
				if (_img_cmn_btn_left_choose02_xuanzhong == null)
				{
					_img_cmn_btn_left_choose02_xuanzhong = m_uiTrans.FindUEComponent<UEImage>( "fenlei/fenlei_name_highlight/cmn_btn_left_choose02_xuanzhong");
					
				}
				return _img_cmn_btn_left_choose02_xuanzhong;
			}
		}
		
		private UETMPText _txt_hight_name; //txt_hight_name文本文本
		public UETMPText txt_hight_name
		{
			get
			{
				if (_txt_hight_name == null)
				{
					_txt_hight_name = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/fenlei_name_highlight/txt_hight_name");
					
				}
				return _txt_hight_name;
			}
		}
		
		private UETMPText _txt_tishi_h28_t3; //tishi_h28_t3文本文本
		public UETMPText txt_tishi_h28_t3
		{
			get
			{
				if (_txt_tishi_h28_t3 == null)
				{
					_txt_tishi_h28_t3 = m_uiTrans.FindUEComponent<UETMPText>( "fenlei/tishi_h28_t3");
					
				}
				return _txt_tishi_h28_t3;
			}
		}
		

		/// <summary>
	    /// 在创建UI代码自动绑定时:m_objUI已经被赋值
	    /// </summary>
	    public virtual void SetObjUI(GameObject objUI)
		{
			// On null input both fields keep their earlier values and only an error is logged.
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
			// OnCreate runs whether or not SetObjUI accepted the object, and its result is what
			// Create returns.
			SetObjUI(objUI);
			return OnCreate();
		}

		//定义子物体事件函数
		/// <summary>
		/// 创建UI代码自动绑定完成后被调用
		/// </summary>
		protected virtual bool OnCreate()
		{			
			// Reading btn_item_button here triggers its lookup. The registered handler has an
			// empty body, so a click does nothing unless a subclass overrides
			// On_ClickBtn_item_button.
			btn_item_button.AddClickAction(On_ClickBtn_item_button);
					
			return true;
		}

		///	<summary>
		/// 组件bind名字: item_button，组件类型: UETMPButton
		///	</summary>
		public virtual void On_ClickBtn_item_button(GameObject btnGo)
		{
		}

	}
}
