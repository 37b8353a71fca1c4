/*
 * Binds the widgets of a result panel to typed properties and hooks two of them to overridable
 * handlers. Each property finds its widget by a slash-separated path under m_uiTrans the first
 * time it is read, then keeps it in the matching private field, so later reads skip the search.
 * OnCreate reads the button and slider properties, which resolves them at creation, and registers
 * the two virtual handlers at the bottom. Those handlers are empty here, so the panel's behaviour
 * comes from a subclass that overrides them.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using UnityEngine.Playables;

namespace JalreRia
{
	public class UE_ugui_eleTrialResult : UGUIBase
	{
		/// <summary>
		/// Each cache field stays null until its property is first read.
		/// </summary>
		private UETMPButton _btn_cmn_black9_mask;
		private UEScrollView _scv_jiangli_xinxiScrollView;
		private UEContainer _cont_rewardsContent;
		private UETMPText _txt_tiaozhan_h34_t1;
		private UETMPText _txt_shanghaizhi_h34_t1;
		private UETMPText _txt_shanghai_h34_t1;
		private UEImage _img_cmn_icon_sign_xinjilu;
		private UESlider _slider_xueliang_Slider;
		private UEImage _img_cmn_txt_tiaozhanchenggong;
		private UETMPText _txt_JS_tishi_h28_t1;
		private UEImage _img_characterBg;
		private UEImage _img_mask;
		private UEImage _img_icon;
		private UEImage _img_ele;
	
		public UETMPButton btn_cmn_black9_mask 
		{
			get 
			{
			    // The lookup runs only while the cache is null, so a path that matches nothing is
			    // searched again on every read instead of being cached.
			    if( null == _btn_cmn_black9_mask )
				{
					// Paths must match the prefab hierarchy exactly. This button is read in
					// OnCreate, so a bad path here shows up at creation, while most other paths
					// are checked only when first read.
					_btn_cmn_black9_mask = m_uiTrans.FindUEComponent<UETMPButton>( "safetyarea/cmn_black9_mask");
				}
			    return _btn_cmn_black9_mask;
			}
		}
	
		public UEScrollView scv_jiangli_xinxiScrollView 
		{
			get 
			{
			    if( null == _scv_jiangli_xinxiScrollView )
				{
					_scv_jiangli_xinxiScrollView = m_uiTrans.FindUEComponent<UEScrollView>( "safetyarea/center/tiaozhanchenggong/jiangli/jiangli_xinxiScrollView");
				}
			    return _scv_jiangli_xinxiScrollView;
			}
		}
	
		public UEContainer cont_rewardsContent 
		{
			get 
			{
			    if( null == _cont_rewardsContent )
				{
					// This path runs through the scroll view's Viewport node. It is resolved on
					// its own, so reading it does not resolve scv_jiangli_xinxiScrollView.
					_cont_rewardsContent = m_uiTrans.FindUEComponent<UEContainer>( "safetyarea/center/tiaozhanchenggong/jiangli/jiangli_xinxiScrollView/Viewport/rewardsContent");
				}
			    return _cont_rewardsContent;
			}
		}
	
		public UETMPText txt_tiaozhan_h34_t1 
		{
			get 
			{
			    if( null == _txt_tiaozhan_h34_t1 )
				{
					_txt_tiaozhan_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/tiaozhanchenggong/jiangli/tiaozhan_h34_t1");
				}
			    return _txt_tiaozhan_h34_t1;
			}
		}
	
		public UETMPText txt_shanghaizhi_h34_t1 
		{
			get 
			{
			    if( null == _txt_shanghaizhi_h34_t1 )
				{
					_txt_shanghaizhi_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/tiaozhanchenggong/boss/shanghaizhi_h34_t1");
				}
			    return _txt_shanghaizhi_h34_t1;
			}
		}
	
		public UETMPText txt_shanghai_h34_t1 
		{
			get 
			{
			    if( null == _txt_shanghai_h34_t1 )
				{
					_txt_shanghai_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/tiaozhanchenggong/boss/shanghai_h34_t1");
				}
			    return _txt_shanghai_h34_t1;
			}
		}
	
		public UEImage img_cmn_icon_sign_xinjilu 
		{
			get 
			{
			    if( null == _img_cmn_icon_sign_xinjilu )
				{
					_img_cmn_icon_sign_xinjilu = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/tiaozhanchenggong/boss/cmn_icon_sign_xinjilu");
				}
			    return _img_cmn_icon_sign_xinjilu;
			}
		}
	
		public UESlider slider_xueliang_Slider 
		{
			get 
			{
			    if( null == _slider_xueliang_Slider )
				{
					_slider_xueliang_Slider = m_uiTrans.FindUEComponent<UESlider>( "safetyarea/center/tiaozhanchenggong/boss/xueliang_Slider");
				}
			    return _slider_xueliang_Slider;
			}
		}
	
		public UEImage img_cmn_txt_tiaozhanchenggong 
		{
			get 
			{
			    if( null == _img_cmn_txt_tiaozhanchenggong )
				{
					_img_cmn_txt_tiaozhanchenggong = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/tiaozhanchenggong/cmn_txt_tiaozhanchenggong");
				}
			    return _img_cmn_txt_tiaozhanchenggong;
			}
		}
	
		public UETMPText txt_JS_tishi_h28_t1 
		{
			get 
			{
			    if( null == _txt_JS_tishi_h28_t1 )
				{
					_txt_JS_tishi_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>( "safetyarea/center/tiaozhanchenggong/JS_tishi_h28_t1");
				}
			    return _txt_JS_tishi_h28_t1;
			}
		}
	
		public UEImage img_characterBg 
		{
			get 
			{
			    if( null == _img_characterBg )
				{
					_img_characterBg = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/characterBg");
				}
			    return _img_characterBg;
			}
		}
	
		public UEImage img_mask 
		{
			get 
			{
			    if( null == _img_mask )
				{
					_img_mask = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/characterBg/mask");
				}
			    return _img_mask;
			}
		}
	
		public UEImage img_icon 
		{
			get 
			{
			    if( null == _img_icon )
				{
					// Nested two levels under characterBg, yet resolved from its full path, so
					// reading img_icon does not look up img_characterBg or img_mask.
					_img_icon = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/characterBg/mask/icon");
				}
			    return _img_icon;
			}
		}
	
		public UEImage img_ele 
		{
			get 
			{
			    if( null == _img_ele )
				{
					_img_ele = m_uiTrans.FindUEComponent<UEImage>( "safetyarea/center/characterBg/ele");
				}
			    return _img_ele;
			}
		}
	

		/// <summary>
		/// Returns true whatever base.OnCreate returns; the base call comes first, before the
		/// property reads below use m_uiTrans.
		/// </summary>
		protected override bool OnCreate()
		{
		   	base.OnCreate();
			// The handler is passed as a method group of a virtual method, so the delegate
			// dispatches to a subclass override on each click.
			btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
			slider_xueliang_Slider.AddValueChangedAction(On_slider_xueliang_Slider);
			return true;
		}

		/// <summary>
		/// Both handlers do nothing here; the slider one receives the new value as a float on each
		/// change.
		/// </summary>
		public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo){}
		public virtual void On_slider_xueliang_Slider(float value){}
	}
}
