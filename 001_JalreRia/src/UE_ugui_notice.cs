/*
 * Gives lazily cached, typed access to the controls of a notice panel, found by path under
 * m_uiTrans using the same pattern as the login screen class. Only the close button is connected
 * at creation, to an empty virtual handler that a subclass overrides.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace JalreRia
{
	public class UE_ugui_notice : UGUIBase
	{
		#region control definition
		private UEContainer _cont_safetyarea;
		public UEContainer cont_safetyarea
		{
			get
			{
				// A missing node leaves the field null, so each later read searches again.
				if( _cont_safetyarea == null) 
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea" );
				return _cont_safetyarea;
			}
		}
		private UEImage _img_mask;
		public UEImage img_mask
		{
			get
			{
				if( _img_mask == null) 
					_img_mask = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/mask" );
				return _img_mask;
			}
		}
		private UEContainer _cont_center;
		public UEContainer cont_center
		{
			get
			{
				if( _cont_center == null) 
					_cont_center = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center" );
				return _cont_center;
			}
		}
		private UEImage _img_bg;
		public UEImage img_bg
		{
			get
			{
				if( _img_bg == null) 
					_img_bg = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/bg" );
				return _img_bg;
			}
		}
		private UEImage _img_bg_title;
		public UEImage img_bg_title
		{
			get
			{
				if( _img_bg_title == null) 
					_img_bg_title = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/bg_title" );
				return _img_bg_title;
			}
		}
		private UEImage _img_bg_title_left;
		public UEImage img_bg_title_left
		{
			get
			{
				if( _img_bg_title_left == null) 
					_img_bg_title_left = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/bg_title_left" );
				return _img_bg_title_left;
			}
		}
		private UEImage _img_bg_title_right;
		public UEImage img_bg_title_right
		{
			get
			{
				if( _img_bg_title_right == null) 
					_img_bg_title_right = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/bg_title_right" );
				return _img_bg_title_right;
			}
		}
		private UEButton _btn_close;
		public UEButton btn_close
		{
			get
			{
				if( _btn_close == null) 
					_btn_close = m_uiTrans.FindUEComponent<UEButton>( "safetyarea/center/btn_close" );
				return _btn_close;
			}
		}
		private UETMPText _txt_title;
		public UETMPText txt_title
		{
			get
			{
				if( _txt_title == null) 
					_txt_title = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/title" );
				return _txt_title;
			}
		}
		private UEImage _img_di_server_content;
		public UEImage img_di_server_content
		{
			get
			{
				if( _img_di_server_content == null) 
					_img_di_server_content = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/di_server_content" );
				return _img_di_server_content;
			}
		}
		/// <summary>
		/// The scroll view is exposed as its own control, separate from the text nodes inside it.
		/// </summary>
		private UEScrollView _scv_ScrollView;
		public UEScrollView scv_ScrollView
		{
			get
			{
				if( _scv_ScrollView == null) 
					_scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>( "safetyarea/center/ScrollView" );
				return _scv_ScrollView;
			}
		}
		private UETMPText _txt_title_1;
		public UETMPText txt_title_1
		{
			get
			{
				// Both text paths run through a child of ScrollView named item, so they address
				// that single item node. The _1 suffix separates this title from txt_title on the
				// panel header, since both nodes are named title.
				if( _txt_title_1 == null) 
					_txt_title_1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/ScrollView/item/title" );
				return _txt_title_1;
			}
		}
		private UETMPText _txt_content;
		public UETMPText txt_content
		{
			get
			{
				if( _txt_content == null) 
					_txt_content = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/ScrollView/item/content" );
				return _txt_content;
			}
		}
		#endregion control definition

		/// <summary>
		/// Calls base.OnCreate, then looks up btn_close and binds On_ClickBtn_close. Every other
		/// control here is searched for only on first read.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			btn_close.AddClickAction(On_ClickBtn_close);
			return true;
		}
		#region event 
		/// <summary>
		/// Empty by default. The delegate bound in OnCreate dispatches virtually, so an override
		/// here is what runs when the button is clicked.
		/// </summary>
		public virtual void On_ClickBtn_close(GameObject btnGo){ }
		#endregion
	}
}
