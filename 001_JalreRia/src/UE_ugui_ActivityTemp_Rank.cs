/*
 * Screen class that resolves the display elements of a rank activity view from paths under
 * safetyarea/center/neirong, caching each on first read. The elements group by path. The 01 block
 * holds a guild icon, a player head container, two info texts and a content text. The paiming
 * block holds two header texts, a vertical rank scroll view and the wode container. A time text
 * and a title sit alongside them. No handlers are wired, so OnCreate only defers to UGUIBase.
 */
namespace JalreRia
{
	public class UE_ugui_ActivityTemp_Rank : UGUIBase
	{
		private UEGUI.UEContainer _cont_01;
		public UEGUI.UEContainer cont_01
		{
			get
			{
				// Null results are not cached, so each read repeats the search until the child
				// exists. m_uiTrans comes from UGUIBase and must be set first.
				if( _cont_01 == null )
				{
					_cont_01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "safetyarea/center/neirong/01" );
				}
				return _cont_01;
			}
		}
		private UEGUI.UEImage _img_guildIcon;
		public UEGUI.UEImage img_guildIcon
		{
			get
			{
				if( _img_guildIcon == null )
				{
					_img_guildIcon = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>( m_uiTrans, "safetyarea/center/neirong/01/guildIcon" );
				}
				return _img_guildIcon;
			}
		}
		private UEGUI.UEContainer _cont_playerHeadNode;
		public UEGUI.UEContainer cont_playerHeadNode
		{
			get
			{
				if( _cont_playerHeadNode == null )
				{
					_cont_playerHeadNode = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "safetyarea/center/neirong/01/playerHeadNode" );
				}
				return _cont_playerHeadNode;
			}
		}
		private UEGUI.UETMPText _txt_gonghui_h28_t1;
		public UEGUI.UETMPText txt_gonghui_h28_t1
		{
			get
			{
				if( _txt_gonghui_h28_t1 == null )
				{
					// Both xinxi texts sit one level below the 01 block, beside the guild icon and
					// the head node.
					_txt_gonghui_h28_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/neirong/01/xinxi/gonghui_h28_t1" );
				}
				return _txt_gonghui_h28_t1;
			}
		}
		private UEGUI.UETMPText _txt_name_h30_t1;
		public UEGUI.UETMPText txt_name_h30_t1
		{
			get
			{
				if( _txt_name_h30_t1 == null )
				{
					_txt_name_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/neirong/01/xinxi/name_h30_t1" );
				}
				return _txt_name_h30_t1;
			}
		}
		private UEGUI.UETMPText _txt_neirong_h34_t1;
		public UEGUI.UETMPText txt_neirong_h34_t1
		{
			get
			{
				if( _txt_neirong_h34_t1 == null )
				{
					_txt_neirong_h34_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/neirong/01/content/neirong_h34_t1" );
				}
				return _txt_neirong_h34_t1;
			}
		}
		private UEGUI.UETMPText _txt_title_02_h34_t2;
		public UEGUI.UETMPText txt_title_02_h34_t2
		{
			get
			{
				if( _txt_title_02_h34_t2 == null )
				{
					// The header texts live under paiming/leixing, a sibling of the list that
					// holds the rank scroll view.
					_txt_title_02_h34_t2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/neirong/paiming/leixing/title_02_h34_t2" );
				}
				return _txt_title_02_h34_t2;
			}
		}
		private UEGUI.UETMPText _txt_title_03_h34_t2;
		public UEGUI.UETMPText txt_title_03_h34_t2
		{
			get
			{
				if( _txt_title_03_h34_t2 == null )
				{
					_txt_title_03_h34_t2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/neirong/paiming/leixing/title_03_h34_t2" );
				}
				return _txt_title_03_h34_t2;
			}
		}
		private UEGUI.UEScrollView_Vertical _cont_rankScrollView;
		public UEGUI.UEScrollView_Vertical cont_rankScrollView
		{
			get
			{
				if( _cont_rankScrollView == null )
				{
					// Requested as UEScrollView_Vertical, so the node at this path must carry that
					// component type to be returned.
					_cont_rankScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>( m_uiTrans, "safetyarea/center/neirong/paiming/list/rankScrollView" );
				}
				return _cont_rankScrollView;
			}
		}
		private UEGUI.UEContainer _cont_wode;
		public UEGUI.UEContainer cont_wode
		{
			get
			{
				if( _cont_wode == null )
				{
					// Sits directly under paiming, outside the scrolling list, so it stays in
					// place while the list scrolls.
					_cont_wode = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "safetyarea/center/neirong/paiming/wode" );
				}
				return _cont_wode;
			}
		}
		private UEGUI.UETMPText _txt_time_h30_t1;
		public UEGUI.UETMPText txt_time_h30_t1
		{
			get
			{
				if( _txt_time_h30_t1 == null )
				{
					_txt_time_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/neirong/time/time_h30_t1" );
				}
				return _txt_time_h30_t1;
			}
		}
		private UEGUI.UETMPText _txt_title_s60_t3;
		public UEGUI.UETMPText txt_title_s60_t3
		{
			get
			{
				if( _txt_title_s60_t3 == null )
				{
					_txt_title_s60_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "safetyarea/center/neirong/title_s60_t3" );
				}
				return _txt_title_s60_t3;
			}
		}

		protected override bool OnCreate()
		{			
			// The result of base.OnCreate is ignored, and true is returned regardless.
			base.OnCreate();			
			return true;
		}
	}
}
