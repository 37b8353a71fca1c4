/*
 * Binds a list cell's hierarchy under its "jiaose" node to typed handles; each handle is looked up
 * by path from m_uiTrans on first read and then cached. Create stores the root, then OnCreate
 * registers On_ClickBtn_button as the click action of the cell's button.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using System.Runtime.CompilerServices;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_herosWarlistcell : IMsgPipe
    {
        public GameObject m_objUI;
		protected Transform m_uiTrans;

		#region controller
		#endregion
		#region element

		private UEContainer _cont_heroPt;
		private UETMPButton _btn_button;
		private UEImage _img_cmn_icon_up01_size140;
		private UEContainer _cont_sign;
		private UETMPText _txt_sign_name_h24_t4;
		private UEImage _img_xuanzhong;

		/// <summary>
		/// Same lazy lookup as the other properties: the path is searched only while the cached
		/// field is null.
		/// </summary>
		public UEContainer cont_heroPt
		{
			get
			{
				if( _cont_heroPt == null ) 
					_cont_heroPt = m_uiTrans.FindUEComponent<UEContainer>( "jiaose/heroPt" );
				return _cont_heroPt;
			}
		}

		public UETMPButton btn_button
		{
			get
			{
				if( _btn_button == null ) 
					_btn_button = m_uiTrans.FindUEComponent<UETMPButton>( "jiaose/btn_button" );
				return _btn_button;
			}
		}

		public UEImage img_cmn_icon_up01_size140
		{
			get
			{
				if( _img_cmn_icon_up01_size140 == null ) 
					_img_cmn_icon_up01_size140 = m_uiTrans.FindUEComponent<UEImage>( "jiaose/cmn_icon_up01_size140" );
				return _img_cmn_icon_up01_size140;
			}
		}

		public UEContainer cont_sign
		{
			get
			{
				if( _cont_sign == null ) 
					_cont_sign = m_uiTrans.FindUEComponent<UEContainer>( "jiaose/sign" );
				return _cont_sign;
			}
		}

		public UETMPText txt_sign_name_h24_t4
		{
			get
			{
				if( _txt_sign_name_h24_t4 == null ) 
					_txt_sign_name_h24_t4 = m_uiTrans.FindUEComponent<UETMPText>( "jiaose/sign/sign_name_h24_t4" );
				return _txt_sign_name_h24_t4;
			}
		}

		public UEImage img_xuanzhong
		{
			get
			{
				if( _img_xuanzhong == null ) 
					_img_xuanzhong = m_uiTrans.FindUEComponent<UEImage>( "jiaose/xuanzhong" );
				return _img_xuanzhong;
			}
		}

		#endregion

        /// <summary>
        /// A null argument logs an error and keeps any earlier root; cached handles are not reset.
        /// </summary>
        public virtual void SetObjUI( GameObject objUI )
		{
			if( objUI != null )
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			} 
			else 
			{
				Debug.LogError("SetObjUI objUI == null");
			}
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Reading btn_button here performs its first lookup, so m_uiTrans must already be set when
        /// this runs. The action is added on each call, so calling Create again registers it again.
        /// </summary>
        protected virtual bool OnCreate()
		{
			
			btn_button.AddClickAction(On_ClickBtn_button );
			return true;
		}

        /// <summary>
        /// Receives the clicked button's GameObject. The base body is empty, so a click has no
        /// effect unless this method is overridden.
        /// </summary>
        public virtual void On_ClickBtn_button( GameObject btnGo ) 
		{	

		}

	}
}
