/*
 * Binds a guild skill card prefab whose clickable root child, xunlian_xinxi, contains every other
 * element: a background image, a lv_shengji group with two texts and an arrow image, a max-level
 * text, a hint, a title and an icon. Create passes the root to SetObjUI and then calls OnCreate,
 * which attaches the button to an empty virtual handler for subclasses to override. Each property
 * finds its child lazily from the stored transform and caches it, so the first read must come
 * after SetObjUI.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;

/// <summary>
/// ClientUI工程命名空间设置为:JalreRia
/// </summary>
namespace JalreRia
{
	public class UE_guildskillItem0 : IMsgPipe
	{
		/// <summary>
		/// Set only by SetObjUI when given a non-null object; m_uiTrans is derived from it at the
		/// same moment.
		/// </summary>
		public GameObject m_objUI;
		//成员变量
		protected Transform m_uiTrans;
		private UETMPButton _btn_xunlian_xinxi; //训练信息按钮按钮
		public UETMPButton btn_xunlian_xinxi
		{
			get
			{
				// Null means "not yet found", so the search runs on first read and on any later
				// read while it keeps returning null.
				if (_btn_xunlian_xinxi == null)
				{
					// The button is itself the xunlian_xinxi child, which is why every other path
					// in this class starts with that segment.
					_btn_xunlian_xinxi = m_uiTrans.FindUEComponent<UETMPButton>( "xunlian_xinxi");
					
				}
				return _btn_xunlian_xinxi;
			}
		}
		
		private UEImage _img_texunshi_di02; //特训室底框图片
		public UEImage img_texunshi_di02
		{
			get
			{
				if (_img_texunshi_di02 == null)
				{
					_img_texunshi_di02 = m_uiTrans.FindUEComponent<UEImage>( "xunlian_xinxi/texunshi_di02");
					
				}
				return _img_texunshi_di02;
			}
		}
		
		private UEContainer _cont_lv_shengji; //lv_shengji-----的组件容器
		public UEContainer cont_lv_shengji
		{
			get
			{
				if (_cont_lv_shengji == null)
				{
					// Holds lv02_h48_t3, icon_jiantouo and lv01_h48_t3 as direct children.
					_cont_lv_shengji = m_uiTrans.FindUEComponent<UEContainer>( "xunlian_xinxi/lv_shengji");
					
				}
				return _cont_lv_shengji;
			}
		}
		
		private UETMPText _txt_lv02_h48_t3; //lv02_h48_t3文本文本
		public UETMPText txt_lv02_h48_t3
		{
			get
			{
				if (_txt_lv02_h48_t3 == null)
				{
					_txt_lv02_h48_t3 = m_uiTrans.FindUEComponent<UETMPText>( "xunlian_xinxi/lv_shengji/lv02_h48_t3");
					
				}
				return _txt_lv02_h48_t3;
			}
		}
		
		private UEImage _img_icon_jiantouo; //icon_jiantouo图片
		public UEImage img_icon_jiantouo
		{
			get
			{
				if (_img_icon_jiantouo == null)
				{
					_img_icon_jiantouo = m_uiTrans.FindUEComponent<UEImage>( "xunlian_xinxi/lv_shengji/icon_jiantouo");
					
				}
				return _img_icon_jiantouo;
			}
		}
		
		private UETMPText _txt_lv01_h48_t3; //lv01_h48_t3文本文本
		public UETMPText txt_lv01_h48_t3
		{
			get
			{
				if (_txt_lv01_h48_t3 == null)
				{
					_txt_lv01_h48_t3 = m_uiTrans.FindUEComponent<UETMPText>( "xunlian_xinxi/lv_shengji/lv01_h48_t3");
					
				}
				return _txt_lv01_h48_t3;
			}
		}
		
		private UETMPText _txt_lv_h48_t3_max; //lv_h48_t3_max文本文本
		public UETMPText txt_lv_h48_t3_max
		{
			get
			{
				if (_txt_lv_h48_t3_max == null)
				{
					// Sits directly under xunlian_xinxi, beside lv_shengji rather than inside it.
					_txt_lv_h48_t3_max = m_uiTrans.FindUEComponent<UETMPText>( "xunlian_xinxi/lv_h48_t3_max");
					
				}
				return _txt_lv_h48_t3_max;
			}
		}
		
		private UETMPText _txt_tishi_h28_t3; //tishi_h28_t3文本文本
		public UETMPText txt_tishi_h28_t3
		{
			get
			{
				if (_txt_tishi_h28_t3 == null)
				{
					_txt_tishi_h28_t3 = m_uiTrans.FindUEComponent<UETMPText>( "xunlian_xinxi/tishi_h28_t3");
					
				}
				return _txt_tishi_h28_t3;
			}
		}
		
		private UETMPText _txt_title_h34_t3; //title_h34_t3文本文本
		public UETMPText txt_title_h34_t3
		{
			get
			{
				if (_txt_title_h34_t3 == null)
				{
					_txt_title_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>( "xunlian_xinxi/title_h34_t3");
					
				}
				return _txt_title_h34_t3;
			}
		}
		
		private UEImage _img_icon_xunlian_leixing01_size135; //icon_xunlian_leixing01_size135图片
		public UEImage img_icon_xunlian_leixing01_size135
		{
			get
			{
				if (_img_icon_xunlian_leixing01_size135 == null)
				{
					_img_icon_xunlian_leixing01_size135 = m_uiTrans.FindUEComponent<UEImage>( "xunlian_xinxi/icon_xunlian_leixing01_size135");
					
				}
				return _img_icon_xunlian_leixing01_size135;
			}
		}
		

		/// <summary>
	    /// 在创建UI代码自动绑定时:m_objUI已经被赋值
	    /// </summary>
	    public virtual void SetObjUI(GameObject objUI)
		{
			// A null argument leaves the root and transform unchanged and only logs an error.
			if (objUI != null)
			{	
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
			    UnityEngine.Debug.LogError( "SetObjUI objUI == null" );
			}
		}

		/// <summary>
	    /// 创建
	    /// </summary>
	    public virtual bool Create(GameObject objUI )
		{	
			// OnCreate is called even when SetObjUI rejected the argument; Create returns whatever
			// OnCreate returns.
			SetObjUI(objUI);
			return OnCreate();
		}

		//定义子物体事件函数
		/// <summary>
		/// 创建UI代码自动绑定完成后被调用
		/// </summary>
		protected virtual bool OnCreate()
		{			
			// Registers the click callback; its body has no statements, so subclasses supply the
			// behaviour.
			btn_xunlian_xinxi.AddClickAction(On_ClickBtn_xunlian_xinxi);
					
			return true;
		}

		///	<summary>
		/// 组件bind名字: 训练信息按钮，组件类型: UETMPButton
		///	</summary>
		public virtual void On_ClickBtn_xunlian_xinxi(GameObject btnGo)
		{
		}

	}
}
