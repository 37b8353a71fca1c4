/*
 * Binds a small panel's close button and three text labels to cached properties, each resolved
 * from a path under m_uiTrans on first read. OnCreate hooks the close button to the virtual
 * On_ClickBtn_guanbi, which is empty here, so closing behaviour has to come from a subclass
 * override.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using UnityEngine.Playables;

namespace JalreRia
{
	public class UE_ugui_fiveEleCounter : UGUIBase
	{
		private UETMPButton _btn_guanbi;
		private UETMPText _txt_title_s34_t1;
		private UETMPText _txt_title_h34_t5;
		private UETMPText _txt_shuoming_h30_t5;
	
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
	
		public UETMPText txt_title_h34_t5 
		{
			get 
			{
			    if( null == _txt_title_h34_t5 )
				{
					_txt_title_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/title/title_h34_t5");
				}
			    return _txt_title_h34_t5;
			}
		}
	
		public UETMPText txt_shuoming_h30_t5 
		{
			get 
			{
			    if( null == _txt_shuoming_h30_t5 )
				{
					_txt_shuoming_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/shuoming_h30_t5");
				}
			    return _txt_shuoming_h30_t5;
			}
		}
	

		protected override bool OnCreate()
		{
		   	base.OnCreate();
			// This read resolves btn_guanbi at creation; the three text properties are looked up
			// only when something reads them.
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			return true;
		}

		public virtual void On_ClickBtn_guanbi(GameObject btnGo){}
	}
}
