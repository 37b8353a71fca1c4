/*
 * Binds the widgets of a settlement panel, all found under the safetyarea/right subtree, and wires
 * its one button. Each property finds its component by a fixed path the first time it is read and
 * keeps the result in its backing field, so later reads skip the search. OnCreate is where the
 * button gets its click handler, so it must run before any click can arrive. The handler is empty
 * and virtual, so a derived panel supplies the behaviour. The class only exposes the components
 * and never sets their contents itself.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	/// <summary>
	/// Derives from UGUIBase, which provides m_uiTrans, the transform that every path below is
	/// resolved against.
	/// </summary>
	public class UE_BossWar_Settlement : UGUIBase
	{
		/// <summary>
		/// Each backing field stays null until its getter's lookup returns a component. A null
		/// result is not kept, so the lookup runs again on the next read.
		/// </summary>
		private UETMPButton _btn_PVEjiesuanBG;
		public UETMPButton btn_PVEjiesuanBG
		{
			get
			{
				if(_btn_PVEjiesuanBG == null)
				{
					// Paths are fixed strings relative to m_uiTrans and must match the prefab
					// hierarchy exactly.
					_btn_PVEjiesuanBG = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/PVEjiesuanBG");
				}
				return _btn_PVEjiesuanBG;
			}
		}

		private UEScrollView_horizontal _cont_jishajiangliScrollView;
		public UEScrollView_horizontal cont_jishajiangliScrollView
		{
			get
			{
				if(_cont_jishajiangliScrollView == null)
				{
					// Uses Transform.Find and then GetComponent instead of FindUEComponent. If the
					// node is missing, Find returns null and the GetComponent call throws a
					// NullReferenceException.
					_cont_jishajiangliScrollView = m_uiTrans.Find("safetyarea/right/jishajiangli.ScrollView").GetComponent<UEScrollView_horizontal>();
				}
				return _cont_jishajiangliScrollView;
			}
		}

		/// <summary>
		/// This property and the seven after it all resolve under the 100_jiangli node, and five of
		/// them sit one level deeper in daojukuang_size85.
		/// </summary>
		private UETMPText _txt_shuliang_h30_2;
		public UETMPText txt_shuliang_h30_2
		{
			get
			{
				if(_txt_shuliang_h30_2 == null)
				{
					_txt_shuliang_h30_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/100_jiangli/shuliang_h30");
				}
				return _txt_shuliang_h30_2;
			}
		}
		private UEImage _img_common_daojukuang6;
		public UEImage img_common_daojukuang6
		{
			get
			{
				if(_img_common_daojukuang6 == null)
				{
					_img_common_daojukuang6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/100_jiangli/daojukuang_size85/common_daojukuang6");
				}
				return _img_common_daojukuang6;
			}
		}
		private UEImage _img_icon_1;
		public UEImage img_icon_1
		{
			get
			{
				if(_img_icon_1 == null)
				{
					_img_icon_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/100_jiangli/daojukuang_size85/icon");
				}
				return _img_icon_1;
			}
		}
		private UEImage _img_suipian_1;
		public UEImage img_suipian_1
		{
			get
			{
				if(_img_suipian_1 == null)
				{
					_img_suipian_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/100_jiangli/daojukuang_size85/suipian");
				}
				return _img_suipian_1;
			}
		}
		private UEImage _img_huo_1;
		public UEImage img_huo_1
		{
			get
			{
				if(_img_huo_1 == null)
				{
					_img_huo_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/100_jiangli/daojukuang_size85/wuxing/huo");
				}
				return _img_huo_1;
			}
		}
		private UETMPText _txt_shuzi_h30;
		public UETMPText txt_shuzi_h30
		{
			get
			{
				if(_txt_shuzi_h30 == null)
				{
					_txt_shuzi_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/100_jiangli/daojukuang_size85/shuzi_h30");
				}
				return _txt_shuzi_h30;
			}
		}
		private UEImage _img_zhehei_mask60_1;
		public UEImage img_zhehei_mask60_1
		{
			get
			{
				if(_img_zhehei_mask60_1 == null)
				{
					_img_zhehei_mask60_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/100_jiangli/zhehei_mask60");
				}
				return _img_zhehei_mask60_1;
			}
		}
		private UEImage _img_yilingqu_1;
		public UEImage img_yilingqu_1
		{
			get
			{
				if(_img_yilingqu_1 == null)
				{
					_img_yilingqu_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/100_jiangli/yilingqu");
				}
				return _img_yilingqu_1;
			}
		}
		/// <summary>
		/// This is a UEText, while every other text in this panel is a UETMPText.
		/// </summary>
		private UEText _txt_paiming_bai_num0_9;
		public UEText txt_paiming_bai_num0_9
		{
			get
			{
				if(_txt_paiming_bai_num0_9 == null)
				{
					_txt_paiming_bai_num0_9 = m_uiTrans.FindUEComponent<UEText>("safetyarea/right/paiming/paiming_bai_num0_9");
				}
				return _txt_paiming_bai_num0_9;
			}
		}
		/// <summary>
		/// icon_xinjilu appears three times, under paiming, shanghai and shanghaibi. The property
		/// suffix (none, _1 or _2) tells which parent it is read from.
		/// </summary>
		private UEImage _img_icon_xinjilu;
		public UEImage img_icon_xinjilu
		{
			get
			{
				if(_img_icon_xinjilu == null)
				{
					_img_icon_xinjilu = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/paiming/icon_xinjilu");
				}
				return _img_icon_xinjilu;
			}
		}
		private UETMPText _txt_shanghaizhi_h40;
		public UETMPText txt_shanghaizhi_h40
		{
			get
			{
				if(_txt_shanghaizhi_h40 == null)
				{
					_txt_shanghaizhi_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shanghai/shanghaizhi_h40");
				}
				return _txt_shanghaizhi_h40;
			}
		}
		private UEImage _img_icon_xinjilu_1;
		public UEImage img_icon_xinjilu_1
		{
			get
			{
				if(_img_icon_xinjilu_1 == null)
				{
					_img_icon_xinjilu_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/shanghai/icon_xinjilu");
				}
				return _img_icon_xinjilu_1;
			}
		}
		/// <summary>
		/// Container for the shanghaibi group; the next two properties are its children.
		/// </summary>
		private UEContainer _cont_shanghaibi;
		public UEContainer cont_shanghaibi
		{
			get
			{
				if(_cont_shanghaibi == null)
				{
					_cont_shanghaibi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/shanghaibi");
				}
				return _cont_shanghaibi;
			}
		}
		private UETMPText _txt_shanghaibi_zhi_h40;
		public UETMPText txt_shanghaibi_zhi_h40
		{
			get
			{
				if(_txt_shanghaibi_zhi_h40 == null)
				{
					_txt_shanghaibi_zhi_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/shanghaibi/shanghaibi_zhi_h40");
				}
				return _txt_shanghaibi_zhi_h40;
			}
		}
		private UEImage _img_icon_xinjilu_2;
		public UEImage img_icon_xinjilu_2
		{
			get
			{
				if(_img_icon_xinjilu_2 == null)
				{
					_img_icon_xinjilu_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/shanghaibi/icon_xinjilu");
				}
				return _img_icon_xinjilu_2;
			}
		}
		private UEImage _img_PVEshengli;
		public UEImage img_PVEshengli
		{
			get
			{
				if(_img_PVEshengli == null)
				{
					_img_PVEshengli = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/PVEshengli");
				}
				return _img_PVEshengli;
			}
		}
		private UETMPText _txt_tips;
		public UETMPText txt_tips
		{
			get
			{
				if(_txt_tips == null)
				{
					_txt_tips = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/jieduanjiangli/tips");
				}
				return _txt_tips;
			}
		}
		/// <summary>
		/// Uses the same Find-then-GetComponent lookup as the horizontal scroll view above, so a
		/// missing node throws in the same way.
		/// </summary>
		private UEScrollView _cont_daojuScrollView;
		public UEScrollView cont_daojuScrollView
		{
			get
			{
				if(_cont_daojuScrollView == null)
				{
					_cont_daojuScrollView = m_uiTrans.Find("safetyarea/right/daoju.ScrollView").GetComponent<UEScrollView>();
				}
				return _cont_daojuScrollView;
			}
		}
		private UEImage _img_biaoqian_01;
		public UEImage img_biaoqian_01
		{
			get
			{
				if(_img_biaoqian_01 == null)
				{
					_img_biaoqian_01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/biaoqian_01");
				}
				return _img_biaoqian_01;
			}
		}
		private UETMPText _txt_LevelName;
		public UETMPText txt_LevelName
		{
			get
			{
				if(_txt_LevelName == null)
				{
					_txt_LevelName = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/biaoqian_01/LevelName");
				}
				return _txt_LevelName;
			}
		}

		protected override bool OnCreate()
		{
			// The return value of base.OnCreate is ignored, and this override always reports
			// success.
			base.OnCreate();
			
			// Reading the property here runs the button lookup during creation, before any click
			// can occur.
			btn_PVEjiesuanBG.AddClickAction(On_ClickBtn_PVEjiesuanBG);
		
			return true;
		}

		#region -- 界面事件 --

		/// <summary>
		/// Empty here; a derived panel overrides it to react to the click.
		/// </summary>
		public virtual void On_ClickBtn_PVEjiesuanBG(GameObject btnGo)
		{
			
		}

		#endregion
	}
}
