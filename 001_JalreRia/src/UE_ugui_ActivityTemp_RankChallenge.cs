/*
 * Screen class for the rank challenge view that resolves a scroll view, a description text and a
 * title text under safetyarea/center, caching each once found. It wires no handlers. Its OnCreate
 * calls UGUIBase's version and returns true whatever that reports.
 */
namespace JalreRia
{
	public class UE_ugui_ActivityTemp_RankChallenge : UGUIBase
	{
		private UEGUI.UEScrollView _scv_zongbangScrollView;
		public UEGUI.UEScrollView scv_zongbangScrollView
		{
			get
			{
				if( _scv_zongbangScrollView == null )
				{
					// The dot-containing name is used as written, as one step below center.
					_scv_zongbangScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>( m_uiTrans, "safetyarea/center/zongbang.ScrollView" );
				}
				return _scv_zongbangScrollView;
			}
		}
		private UEGUI.UETMPText _txt_shuoming_h28_t1;
		public UEGUI.UETMPText txt_shuoming_h28_t1
		{
			get
			{
				if( _txt_shuoming_h28_t1 == null )
				{
					_txt_shuoming_h28_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/shuoming_h28_t1" );
				}
				return _txt_shuoming_h28_t1;
			}
		}
		private UEGUI.UETMPText _txt_title_s60_t3;
		public UEGUI.UETMPText txt_title_s60_t3
		{
			get
			{
				if( _txt_title_s60_t3 == null )
				{
					_txt_title_s60_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/title_s60_t3" );
				}
				return _txt_title_s60_t3;
			}
		}

		protected override bool OnCreate()
		{			
			base.OnCreate();			
			return true;
		}
	}
}
