/*
 * Binds a guild application window as a UGUIBase subclass, exposing a scroll view with its content
 * container and a guildApplyItem entry, three column header texts, a back button and a title. The
 * m_uiTrans that the lazy lookups search from is inherited from UGUIBase, and this class does not
 * set it. OnCreate extends the base setup by attaching the back button to an empty virtual
 * handler.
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
	public class UE_ugui_guildApply : UGUIBase
	{
		private UEScrollView _scv_ScrollView; //ScrollView滚动视图
		public UEScrollView scv_ScrollView
		{
			get
			{
				if (_scv_ScrollView == null)
				{
					_scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>( "safetyarea/center/shenqingxinxi/ScrollView");
					
				}
				return _scv_ScrollView;
			}
		}
		
		private UEContainer _cont_Content; //Content-----的组件容器
		public UEContainer cont_Content
		{
			get
			{
				if (_cont_Content == null)
				{
					// Content lies under the scroll view's Viewport, and cont_guildApplyItem below
					// is a child of this container.
					_cont_Content = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/shenqingxinxi/ScrollView/Viewport/Content");
					
				}
				return _cont_Content;
			}
		}
		
		private UEContainer _cont_guildApplyItem; //guildApplyItem-----的组件容器
		public UEContainer cont_guildApplyItem
		{
			get
			{
				if (_cont_guildApplyItem == null)
				{
					_cont_guildApplyItem = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/shenqingxinxi/ScrollView/Viewport/Content/guildApplyItem");
					
				}
				return _cont_guildApplyItem;
			}
		}
		
		private UETMPText _txt_name_h30_t3; //name_h30_t3文本文本
		public UETMPText txt_name_h30_t3
		{
			get
			{
				if (_txt_name_h30_t3 == null)
				{
					// The three header texts share the title parent under shenqingxinxi.
					_txt_name_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/shenqingxinxi/title/name_h30_t3");
					
				}
				return _txt_name_h30_t3;
			}
		}
		
		private UETMPText _txt_dengji_h30_t3; //dengji_h30_t3文本文本
		public UETMPText txt_dengji_h30_t3
		{
			get
			{
				if (_txt_dengji_h30_t3 == null)
				{
					_txt_dengji_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/shenqingxinxi/title/dengji_h30_t3");
					
				}
				return _txt_dengji_h30_t3;
			}
		}
		
		private UETMPText _txt_zhanli_h30_t3; //zhanli_h30_t3文本文本
		public UETMPText txt_zhanli_h30_t3
		{
			get
			{
				if (_txt_zhanli_h30_t3 == null)
				{
					_txt_zhanli_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/shenqingxinxi/title/zhanli_h30_t3");
					
				}
				return _txt_zhanli_h30_t3;
			}
		}
		
		private UETMPButton _btn_back; //back按钮按钮
		public UETMPButton btn_back
		{
			get
			{
				if (_btn_back == null)
				{
					// The back button and the window title both sit under safetyarea/topleft.
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/topleft/back");
					
				}
				return _btn_back;
			}
		}
		
		private UETMPText _txt_title_s48_t4; //title_s48_t4文本文本
		public UETMPText txt_title_s48_t4
		{
			get
			{
				if (_txt_title_s48_t4 == null)
				{
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/topleft/title_s48_t4");
					
				}
				return _txt_title_s48_t4;
			}
		}
		

		//定义子物体事件函数
		/// <summary>
		/// 创建UI代码自动绑定完成后被调用
		/// </summary>
		protected override bool OnCreate()
		{			
			// The base setup runs first. Its return value is not checked, and this override always
			// returns true once the button is hooked.
			base.OnCreate();
			// On_ClickBtn_back has an empty body, so pressing back does nothing until a subclass
			// overrides it.
			btn_back.AddClickAction(On_ClickBtn_back);
					
			return true;
		}

		///	<summary>
		/// 组件bind名字: back，组件类型: UETMPButton
		///	</summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}

	}
}
