/*
 * Binds the children of one purchase-entry UI object to cached typed properties and wires its
 * button to an overridable click handler. Create can move the instance onto a different object. It
 * first unhooks the handler from the old button and clears every cached component and the created
 * flag. Only then does it store the new object and run OnCreate, so lookups and the handler land
 * on the new hierarchy.
 */
namespace JalreRia
{
	public class UE_battlePass_buyExpItem : IMsgPipe
	{
		public UnityEngine.GameObject m_objUI;
		protected UnityEngine.Transform m_uiTrans;
		
		private UEGUI.UETMPButton _btn_libaoi;
		public UEGUI.UETMPButton btn_libaoi
		{
			get
			{
				if( _btn_libaoi == null )
				{
					_btn_libaoi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>( m_uiTrans, "libaoi" );
				}
				return _btn_libaoi;
			}
		}
		private UEGUI.UETMPText _txt_text;
		public UEGUI.UETMPText txt_text
		{
			get
			{
				if( _txt_text == null )
				{
					_txt_text = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "libaoi/text" );
				}
				return _txt_text;
			}
		}
		private UEGUI.UEImage _img_54_size60;
		public UEGUI.UEImage img_54_size60
		{
			get
			{
				if( _img_54_size60 == null )
				{
					_img_54_size60 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>( m_uiTrans, "libaoi/54_size60" );
				}
				return _img_54_size60;
			}
		}
		private UEGUI.UEScrollView _scv_daojuScrollView;
		public UEGUI.UEScrollView scv_daojuScrollView
		{
			get
			{
				if( _scv_daojuScrollView == null )
				{
					// Resolved directly under the root, with the dot-containing name used as
					// written.
					_scv_daojuScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>( m_uiTrans, "daoju.ScrollView" );
				}
				return _scv_daojuScrollView;
			}
		}
		private UEGUI.UETMPText _txt_tishi_h30_t5;
		public UEGUI.UETMPText txt_tishi_h30_t5
		{
			get
			{
				if( _txt_tishi_h30_t5 == null )
				{
					_txt_tishi_h30_t5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "tishi/tishi_h30_t5" );
				}
				return _txt_tishi_h30_t5;
			}
		}
		private UEGUI.UEText _txt_dengji_h100_t4;
		public UEGUI.UEText txt_dengji_h100_t4
		{
			get
			{
				if( _txt_dengji_h100_t4 == null )
				{
					_txt_dengji_h100_t4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEText>( m_uiTrans, "dengji_h100_t4" );
				}
				return _txt_dengji_h100_t4;
			}
		}
		private UEGUI.UEContainer _cont_dazhebiaoqian;
		public UEGUI.UEContainer cont_dazhebiaoqian
		{
			get
			{
				if( _cont_dazhebiaoqian == null )
				{
					_cont_dazhebiaoqian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "dazhebiaoqian" );
				}
				return _cont_dazhebiaoqian;
			}
		}
		private UEGUI.UETMPText _txt_shu_h38_t4;
		public UEGUI.UETMPText txt_shu_h38_t4
		{
			get
			{
				if( _txt_shu_h38_t4 == null )
				{
					_txt_shu_h38_t4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "dazhebiaoqian/shu_h38_t4" );
				}
				return _txt_shu_h38_t4;
			}
		}

		public virtual void SetObjUI(UnityEngine.GameObject objUI)
		{
			if ( objUI != null )
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}
		
		private bool bCreate = false;
		public virtual bool Create(UnityEngine.GameObject objUI)
		{
			// The reset runs only for a non-null object that differs from the stored one. The same
			// object again skips it, and null falls through to SetObjUI's error log.
			if ( objUI != null && objUI != m_objUI )
			{
				// This reads the field rather than the property, so the old button is never looked
				// up just to be unhooked.
				if ( bCreate && _btn_libaoi != null )
				{
					_btn_libaoi.RemoveClickAction( On_ClickBtn_libaoi );
				}
				// Cleared before OnCreate so it does not try to remove the handler from the new
				// button, which never had it.
				bCreate = false;
				// Every cached field is nulled so the next property read searches under the new
				// transform. Example: Create(A) then Create(B) unhooks A's button, then finds and
				// hooks B's. Create(A) twice removes and re-adds on A, leaving one registration.
				_btn_libaoi = null;
				_txt_text = null;
				_img_54_size60 = null;
				_scv_daojuScrollView = null;
				_txt_tishi_h30_t5 = null;
				_txt_dengji_h100_t4 = null;
				_cont_dazhebiaoqian = null;
				_txt_shu_h38_t4 = null;
			}
			SetObjUI(objUI);
			return OnCreate();
		}
		protected virtual bool OnCreate()
		{
			// The same remove-then-add step covers repeat calls on an unchanged object.
			if(bCreate){
				btn_libaoi.RemoveClickAction( On_ClickBtn_libaoi );
			}
			bCreate = true;
			btn_libaoi.AddClickAction( On_ClickBtn_libaoi );
			return true;
		}
		
		public virtual void On_ClickBtn_libaoi(UnityEngine.GameObject btnGo)
		{
			
		}
	}
}
