/*
 * Binds the controls of a naming panel to properties and attaches three button clicks to handlers
 * that can be overridden. On first read, each property looks its component up under m_uiTrans by
 * path and caches it; later reads repeat the search only while the cached value is null. The paths
 * start at different roots: fullBg and its CenterBg child sit beside safetyarea rather than inside
 * it. OnCreate wires Chuangjian, suiji and quxiao to their On_ClickBtn_ methods, which stay empty
 * until a subclass overrides them. The images and texts are reached through their properties
 * alone.
 */
namespace JalreRia
{	
	using UnityEngine;
	using UnityEngine.Events;
	using UnityEngine.UI;
	using UEGUI;

	public class UE_ugui_guildRename : UGUIBase
	{
		UEGUI.UERawImage _rimg_fullBg;
		UEGUI.UERawImage _rimg_CenterBg;
		UEGUI.UEContainer _cont_safetyarea;
		UEGUI.UERawImage _rimg_nameBg;
		UEGUI.UEImage _img_nameTitle;
		UEGUI.UEButton _btn_Chuangjian;
		/// <summary>
		/// There are three children named Text, under Chuangjian, suiji and quxiao. The _1 and _2
		/// suffixes keep the field names apart, while the paths differ by parent.
		/// </summary>
		UEGUI.UETMPText _txt_Text;
		UEGUI.UETMPText _txt_Placeholder;
		/// <summary>
		/// These buttons are UEButton rather than the UETMPButton used by the other panels, and
		/// txt_Text_1 is a UEText while its siblings are UETMPText. Each getter therefore names the
		/// component type it expects on that node.
		/// </summary>
		UEGUI.UEButton _btn_suiji;
		UEGUI.UEText _txt_Text_1;
		UEGUI.UERawImage _rimg_Suiji;
		UEGUI.UEButton _btn_quxiao;
		UEGUI.UETMPText _txt_Text_2;

		/// <summary>
		/// fullBg
		/// </summary>
		public UEGUI.UERawImage rimg_fullBg{
			get
			{
				if(null == _rimg_fullBg)
				{
					_rimg_fullBg = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("fullBg");
				}
				return _rimg_fullBg;
			}
		}

		/// <summary>
		/// fullBg/CenterBg
		/// </summary>
		public UEGUI.UERawImage rimg_CenterBg{
			get
			{
				if(null == _rimg_CenterBg)
				{
					_rimg_CenterBg = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("fullBg/CenterBg");
				}
				return _rimg_CenterBg;
			}
		}

		/// <summary>
		/// safetyarea
		/// </summary>
		public UEGUI.UEContainer cont_safetyarea{
			get
			{
				if(null == _cont_safetyarea)
				{
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");
				}
				return _cont_safetyarea;
			}
		}

		/// <summary>
		/// safetyarea/center/nameBg
		/// </summary>
		public UEGUI.UERawImage rimg_nameBg{
			get
			{
				if(null == _rimg_nameBg)
				{
					_rimg_nameBg = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/nameBg");
				}
				return _rimg_nameBg;
			}
		}

		/// <summary>
		/// safetyarea/center/nameTitle
		/// </summary>
		public UEGUI.UEImage img_nameTitle{
			get
			{
				if(null == _img_nameTitle)
				{
					_img_nameTitle = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/nameTitle");
				}
				return _img_nameTitle;
			}
		}

		/// <summary>
		/// safetyarea/center/Chuangjian
		/// </summary>
		public UEGUI.UEButton btn_Chuangjian{
			get
			{
				if(null == _btn_Chuangjian)
				{
					_btn_Chuangjian = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/Chuangjian");
				}
				return _btn_Chuangjian;
			}
		}

		/// <summary>
		/// safetyarea/center/Chuangjian/Text
		/// </summary>
		public UEGUI.UETMPText txt_Text{
			get
			{
				if(null == _txt_Text)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/Chuangjian/Text");
				}
				return _txt_Text;
			}
		}

		/// <summary>
		/// safetyarea/center/name/Text Area/Placeholder
		/// </summary>
		public UEGUI.UETMPText txt_Placeholder{
			get
			{
				if(null == _txt_Placeholder)
				{
					// 'Text Area' is a single node name containing a space.
					_txt_Placeholder = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/name/Text Area/Placeholder");
				}
				return _txt_Placeholder;
			}
		}

		/// <summary>
		/// safetyarea/center/suiji
		/// </summary>
		public UEGUI.UEButton btn_suiji{
			get
			{
				if(null == _btn_suiji)
				{
					_btn_suiji = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/suiji");
				}
				return _btn_suiji;
			}
		}

		/// <summary>
		/// safetyarea/center/suiji/Text
		/// </summary>
		public UEGUI.UEText txt_Text_1{
			get
			{
				if(null == _txt_Text_1)
				{
					_txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/center/suiji/Text");
				}
				return _txt_Text_1;
			}
		}

		/// <summary>
		/// safetyarea/center/suiji/Suiji
		/// </summary>
		public UEGUI.UERawImage rimg_Suiji{
			get
			{
				if(null == _rimg_Suiji)
				{
					_rimg_Suiji = m_uiTrans.FindUEComponent<UEGUI.UERawImage>("safetyarea/center/suiji/Suiji");
				}
				return _rimg_Suiji;
			}
		}

		/// <summary>
		/// safetyarea/center/quxiao
		/// </summary>
		public UEGUI.UEButton btn_quxiao{
			get
			{
				if(null == _btn_quxiao)
				{
					_btn_quxiao = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/quxiao");
				}
				return _btn_quxiao;
			}
		}

		/// <summary>
		/// safetyarea/center/quxiao/Text
		/// </summary>
		public UEGUI.UETMPText txt_Text_2{
			get
			{
				if(null == _txt_Text_2)
				{
					_txt_Text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/quxiao/Text");
				}
				return _txt_Text_2;
			}
		}


		protected override bool OnCreate()
		{
			// The base setup runs first, before the three button getters below are read for the
			// first time.
			base.OnCreate();

			// 添加事件监听
			btn_Chuangjian.AddClickAction(On_ClickBtn_Chuangjian);
			btn_suiji.AddClickAction(On_ClickBtn_suiji);
			btn_quxiao.AddClickAction(On_ClickBtn_quxiao);

			return true;
		}

		public virtual void On_ClickBtn_Chuangjian(GameObject btnGo)
		{
		}

		/// <summary>
		/// Empty handler for suiji, the button that also holds the Text and Suiji children exposed
		/// above; any change to them on click belongs in an override.
		/// </summary>
		public virtual void On_ClickBtn_suiji(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_quxiao(GameObject btnGo)
		{
		}

	}
}
