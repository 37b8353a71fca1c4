/*
 * Binds an entry screen to properties that look up each widget by path under m_uiTrans on first
 * read and cache it. The screen has four similar entry groups, plus a count label, a back button,
 * a title and an info button. The four groups sit under the nodes shui, mu, tu and jin inside
 * wuxingrukou and share one inner layout. That layout is a shilian button, a rukou image on it,
 * and a tishi_h30_t1 label under cmn_icon_suo_di01. The member suffix picks the group in that
 * order: none, _1, _2, _3. OnCreate wires all six buttons to empty virtual handlers, so the
 * screen's behaviour comes from a subclass overriding them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using UnityEngine.Playables;

namespace JalreRia
{
	public class UE_ugui_fiveEleTrial : UGUIBase
	{
		/// <summary>
		/// The container for all four groups. Reading it resolves none of the widgets inside, and
		/// no group property goes through it.
		/// </summary>
		private UEContainer _cont_wuxingrukou;
		private UETMPButton _btn_shilian;
		private UEImage _img_rukou;
		private UETMPText _txt_tishi_h30_t1;
		private UETMPButton _btn_shilian_1;
		private UEImage _img_rukou_1;
		private UETMPText _txt_tishi_h30_t1_1;
		private UETMPButton _btn_shilian_2;
		private UEImage _img_rukou_2;
		private UETMPText _txt_tishi_h30_t1_2;
		private UETMPButton _btn_shilian_3;
		private UEImage _img_rukou_3;
		private UETMPText _txt_tishi_h30_t1_3;
		private UETMPText _txt_cishu_h34_t1;
		private UETMPButton _btn_back;
		private UETMPText _txt_title_s48_t4;
		private UETMPButton _btn_xinxi;
	
		public UEContainer cont_wuxingrukou 
		{
			get 
			{
			    if( null == _cont_wuxingrukou )
				{
					_cont_wuxingrukou = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/wuxingrukou");
				}
			    return _cont_wuxingrukou;
			}
		}
	
		public UETMPButton btn_shilian 
		{
			get 
			{
			    if( null == _btn_shilian )
				{
					// The unsuffixed members belong to the shui group. The sibling groups reuse
					// the same child names, so only the group node in the path tells them apart.
					_btn_shilian = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/center/wuxingrukou/shui/shilian");
				}
			    return _btn_shilian;
			}
		}
	
		public UEImage img_rukou 
		{
			get 
			{
			    if( null == _img_rukou )
				{
					_img_rukou = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/wuxingrukou/shui/shilian/rukou");
				}
			    return _img_rukou;
			}
		}
	
		public UETMPText txt_tishi_h30_t1 
		{
			get 
			{
			    if( null == _txt_tishi_h30_t1 )
				{
					_txt_tishi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/wuxingrukou/shui/shilian/cmn_icon_suo_di01/tishi_h30_t1");
				}
			    return _txt_tishi_h30_t1;
			}
		}
	
		public UETMPButton btn_shilian_1 
		{
			get 
			{
			    if( null == _btn_shilian_1 )
				{
					// Same relative path as btn_shilian with mu in place of shui. A copy of this
					// block for a new group must change the group node in all three of its paths.
					_btn_shilian_1 = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/center/wuxingrukou/mu/shilian");
				}
			    return _btn_shilian_1;
			}
		}
	
		public UEImage img_rukou_1 
		{
			get 
			{
			    if( null == _img_rukou_1 )
				{
					_img_rukou_1 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/wuxingrukou/mu/shilian/rukou");
				}
			    return _img_rukou_1;
			}
		}
	
		public UETMPText txt_tishi_h30_t1_1 
		{
			get 
			{
			    if( null == _txt_tishi_h30_t1_1 )
				{
					_txt_tishi_h30_t1_1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/wuxingrukou/mu/shilian/cmn_icon_suo_di01/tishi_h30_t1");
				}
			    return _txt_tishi_h30_t1_1;
			}
		}
	
		public UETMPButton btn_shilian_2 
		{
			get 
			{
			    if( null == _btn_shilian_2 )
				{
					_btn_shilian_2 = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/center/wuxingrukou/tu/shilian");
				}
			    return _btn_shilian_2;
			}
		}
	
		public UEImage img_rukou_2 
		{
			get 
			{
			    if( null == _img_rukou_2 )
				{
					_img_rukou_2 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/wuxingrukou/tu/shilian/rukou");
				}
			    return _img_rukou_2;
			}
		}
	
		public UETMPText txt_tishi_h30_t1_2 
		{
			get 
			{
			    if( null == _txt_tishi_h30_t1_2 )
				{
					_txt_tishi_h30_t1_2 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/wuxingrukou/tu/shilian/cmn_icon_suo_di01/tishi_h30_t1");
				}
			    return _txt_tishi_h30_t1_2;
			}
		}
	
		public UETMPButton btn_shilian_3 
		{
			get 
			{
			    if( null == _btn_shilian_3 )
				{
					_btn_shilian_3 = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/center/wuxingrukou/jin/shilian");
				}
			    return _btn_shilian_3;
			}
		}
	
		public UEImage img_rukou_3 
		{
			get 
			{
			    if( null == _img_rukou_3 )
				{
					_img_rukou_3 = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/wuxingrukou/jin/shilian/rukou");
				}
			    return _img_rukou_3;
			}
		}
	
		public UETMPText txt_tishi_h30_t1_3 
		{
			get 
			{
			    if( null == _txt_tishi_h30_t1_3 )
				{
					_txt_tishi_h30_t1_3 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/wuxingrukou/jin/shilian/cmn_icon_suo_di01/tishi_h30_t1");
				}
			    return _txt_tishi_h30_t1_3;
			}
		}
	
		public UETMPText txt_cishu_h34_t1 
		{
			get 
			{
			    if( null == _txt_cishu_h34_t1 )
				{
					// These widgets sit under topright and topleft, outside wuxingrukou, so a
					// change to the entry groups' layout does not touch their paths.
					_txt_cishu_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/topright/cishu_h34_t1");
				}
			    return _txt_cishu_h34_t1;
			}
		}
	
		public UETMPButton btn_back 
		{
			get 
			{
			    if( null == _btn_back )
				{
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/topleft/back");
				}
			    return _btn_back;
			}
		}
	
		public UETMPText txt_title_s48_t4 
		{
			get 
			{
			    if( null == _txt_title_s48_t4 )
				{
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/topleft/title_s48_t4");
				}
			    return _txt_title_s48_t4;
			}
		}
	
		public UETMPButton btn_xinxi 
		{
			get 
			{
			    if( null == _btn_xinxi )
				{
					_btn_xinxi = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/topleft/xinxi");
				}
			    return _btn_xinxi;
			}
		}
	

		/// <summary>
		/// Returns true whatever base.OnCreate returns. Each button property read below resolves
		/// that button at creation. The images, labels, container and title are resolved only when
		/// first read.
		/// </summary>
		protected override bool OnCreate()
		{
		   	base.OnCreate();
			// Each button gets its own handler, so the method that runs already identifies the
			// group; btnGo is passed in as well.
			btn_shilian.AddClickAction(On_ClickBtn_shilian);
			btn_shilian_1.AddClickAction(On_ClickBtn_shilian_1);
			btn_shilian_2.AddClickAction(On_ClickBtn_shilian_2);
			btn_shilian_3.AddClickAction(On_ClickBtn_shilian_3);
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
			return true;
		}

		/// <summary>
		/// Handler suffixes follow the groups: none for shui, _1 for mu, _2 for tu, _3 for jin.
		/// </summary>
		public virtual void On_ClickBtn_shilian(GameObject btnGo){}
		public virtual void On_ClickBtn_shilian_1(GameObject btnGo){}
		public virtual void On_ClickBtn_shilian_2(GameObject btnGo){}
		public virtual void On_ClickBtn_shilian_3(GameObject btnGo){}
		public virtual void On_ClickBtn_back(GameObject btnGo){}
		public virtual void On_ClickBtn_xinxi(GameObject btnGo){}
	}
}
