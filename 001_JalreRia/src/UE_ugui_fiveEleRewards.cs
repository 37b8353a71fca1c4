/*
 * Binds a panel with a close button, title labels and three scroll views to properties. Each
 * scroll view has a matching container property. Each property looks up its widget by path under
 * m_uiTrans on first read and caches it in its private field. Only the close button is wired in
 * OnCreate. The scroll views and containers are plain accessors, so filling them is up to whatever
 * code reads these properties.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using UnityEngine.Playables;

namespace JalreRia
{
	public class UE_ugui_fiveEleRewards : UGUIBase
	{
		private UETMPButton _btn_guanbi;
		private UETMPText _txt_title_s34_t1;
		private UEScrollView _scv_shanghaijiangliScrollView;
		/// <summary>
		/// Unlike the other two containers, this one points at a node inside Viewport/Content
		/// rather than at the content node itself.
		/// </summary>
		private UEContainer _cont_trialNormalRewardsItem;
		private UETMPText _txt_title_h34_t5;
		private UETMPText _txt_title_h34_t5_1;
		private UEScrollView _scv_tongguanScrollView;
		private UEContainer _cont_tongguangContent;
		private UEScrollView _scv_shoutongScrollView;
		private UEContainer _cont_shoutongContent;
	
		public UETMPButton btn_guanbi 
		{
			get 
			{
			    if( null == _btn_guanbi )
				{
					_btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/center/guanbi");
				}
			    return _btn_guanbi;
			}
		}
	
		public UETMPText txt_title_s34_t1 
		{
			get 
			{
			    if( null == _txt_title_s34_t1 )
				{
					_txt_title_s34_t1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/title_s34_t1");
				}
			    return _txt_title_s34_t1;
			}
		}
	
		public UEScrollView scv_shanghaijiangliScrollView 
		{
			get 
			{
			    if( null == _scv_shanghaijiangliScrollView )
				{
					_scv_shanghaijiangliScrollView = m_uiTrans.FindUEComponent<UEScrollView>( "safetyarea/center/shanghaijiangliScrollView");
				}
			    return _scv_shanghaijiangliScrollView;
			}
		}
	
		public UEContainer cont_trialNormalRewardsItem 
		{
			get 
			{
			    if( null == _cont_trialNormalRewardsItem )
				{
					_cont_trialNormalRewardsItem = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/shanghaijiangliScrollView/Viewport/Content/trialNormalRewardsItem");
				}
			    return _cont_trialNormalRewardsItem;
			}
		}
	
		public UETMPText txt_title_h34_t5 
		{
			get 
			{
			    if( null == _txt_title_h34_t5 )
				{
					_txt_title_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/di/title_h34_t5");
				}
			    return _txt_title_h34_t5;
			}
		}
	
		public UETMPText txt_title_h34_t5_1 
		{
			get 
			{
			    if( null == _txt_title_h34_t5_1 )
				{
					_txt_title_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/di/title_h34_t5");
				}
			    return _txt_title_h34_t5_1;
			}
		}
	
		public UEScrollView scv_tongguanScrollView 
		{
			get 
			{
			    if( null == _scv_tongguanScrollView )
				{
					_scv_tongguanScrollView = m_uiTrans.FindUEComponent<UEScrollView>( "safetyarea/center/tongguanScrollView");
				}
			    return _scv_tongguanScrollView;
			}
		}
	
		public UEContainer cont_tongguangContent 
		{
			get 
			{
			    if( null == _cont_tongguangContent )
				{
					_cont_tongguangContent = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/tongguanScrollView/Viewport/tongguangContent");
				}
			    return _cont_tongguangContent;
			}
		}
	
		/// <summary>
		/// Each scroll view and its container are resolved independently; reading a container does
		/// not resolve its scroll view.
		/// </summary>
		public UEScrollView scv_shoutongScrollView 
		{
			get 
			{
			    if( null == _scv_shoutongScrollView )
				{
					_scv_shoutongScrollView = m_uiTrans.FindUEComponent<UEScrollView>( "safetyarea/center/shoutongScrollView");
				}
			    return _scv_shoutongScrollView;
			}
		}
	
		public UEContainer cont_shoutongContent 
		{
			get 
			{
			    if( null == _cont_shoutongContent )
				{
					_cont_shoutongContent = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/shoutongScrollView/Viewport/shoutongContent");
				}
			    return _cont_shoutongContent;
			}
		}
	

		/// <summary>
		/// Returns true regardless of base.OnCreate's result; only btn_guanbi is resolved here,
		/// every other widget on first use.
		/// </summary>
		protected override bool OnCreate()
		{
		   	base.OnCreate();
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			return true;
		}

		/// <summary>
		/// The handler does nothing in this class; a subclass override supplies what the close
		/// button does.
		/// </summary>
		public virtual void On_ClickBtn_guanbi(GameObject btnGo){}
	}
}
