/*
 * Screen class that exposes a horizontal scroll view, a back button and a title text found under
 * safetyarea, and wires the back button to an empty virtual handler. The lookup base m_uiTrans is
 * inherited from UGUIBase and must be set before these properties are read.
 */
namespace JalreRia
{
	public class UE_battlePass_buyExp : UGUIBase
	{
		private UEGUI.UEScrollView_horizontal _cont_goumai;
		public UEGUI.UEScrollView_horizontal cont_goumai
		{
			get
			{
				if( _cont_goumai == null )
				{
					_cont_goumai = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView_horizontal>( m_uiTrans, "safetyarea/center/goumai" );
				}
				return _cont_goumai;
			}
		}
		private UEGUI.UETMPButton _btn_back;
		public UEGUI.UETMPButton btn_back
		{
			get
			{
				if( _btn_back == null )
				{
					_btn_back = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>( m_uiTrans, "safetyarea/topleft/back" );
				}
				return _btn_back;
			}
		}
		private UEGUI.UETMPText _txt_title_s48_t4;
		public UEGUI.UETMPText txt_title_s48_t4
		{
			get
			{
				if( _txt_title_s48_t4 == null )
				{
					_txt_title_s48_t4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/topleft/title_s48_t4" );
				}
				return _txt_title_s48_t4;
			}
		}

		protected override bool OnCreate()
		{			
			// The base result is not checked; this override returns true whatever the base
			// reports.
			base.OnCreate();			
			btn_back.AddClickAction( On_ClickBtn_back );
			return true;
		}
		
		public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo)
		{
			
		}
	}
}
