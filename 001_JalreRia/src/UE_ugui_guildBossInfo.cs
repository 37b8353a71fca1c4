/*
 * Exposes the widgets of a guild boss information panel to code that derives from UGUIBase. Each
 * property finds its widget once, by a path under safetyarea/center relative to m_uiTrans, and
 * keeps it in a private field; this class reads m_uiTrans but never sets it. OnCreate runs the
 * base creation step, then attaches the guanbi and chakan buttons to two empty virtual handlers
 * that subclasses override. The texts, image and scroll view are only exposed here, not wired to
 * anything.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class UE_ugui_guildBossInfo : UGUIBase
	{
		#region UI Component Fields

		/// <summary>
		/// Backing fields start null and are filled on first property read; a lookup that returns
		/// null is retried on the next read.
		/// </summary>
		private UETMPText _txt_title_s34_t1;
		private UETMPButton _btn_guanbi;
		private UETMPText _txt_shuoming_h30_t5;
		private UETMPText _txt_shuoming_h34_t5;
		private UETMPButton _btn_chakan;
		private UEScrollView _scv_diaoluojiangliScrollView;
		private UEContainer _cont_Content;
		private UETMPText _txt_shuoming_h34_t5_1;
		private UETMPText _txt_title_h34_t5;
		private UETMPText _txt_shuoming_h34_t5_2;
		private UEImage _img_sprFB_1_1_size250;
		private UETMPText _txt_shuoming_h28_t5;
		private UETMPText _txt_title_s38_t5;
		#endregion

		#region Properties with Caching
		public UETMPText txt_title_s34_t1
		{
			get
			{
				if (_txt_title_s34_t1 == null)
				{
					_txt_title_s34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34_t1");
				}
				return _txt_title_s34_t1;
			}
		}

		public UETMPButton btn_guanbi
		{
			get
			{
				if (_btn_guanbi == null)
				{
					_btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
				}
				return _btn_guanbi;
			}
		}

		public UETMPText txt_shuoming_h30_t5
		{
			get
			{
				if (_txt_shuoming_h30_t5 == null)
				{
					_txt_shuoming_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jiacheng/shuoming_h30_t5");
				}
				return _txt_shuoming_h30_t5;
			}
		}

		/// <summary>
		/// The leaf name shuoming_h34_t5 occurs under three different parents: jiacheng/list_title,
		/// jiangli/list_title and xianzhishijian. Only the _1 and _2 suffixes on the member names,
		/// not the node names, keep these three properties apart.
		/// </summary>
		public UETMPText txt_shuoming_h34_t5
		{
			get
			{
				if (_txt_shuoming_h34_t5 == null)
				{
					_txt_shuoming_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jiacheng/list_title/shuoming_h34_t5");
				}
				return _txt_shuoming_h34_t5;
			}
		}

		public UETMPButton btn_chakan
		{
			get
			{
				if (_btn_chakan == null)
				{
					_btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jiacheng/chakan");
				}
				return _btn_chakan;
			}
		}

		public UEScrollView scv_diaoluojiangliScrollView
		{
			get
			{
				if (_scv_diaoluojiangliScrollView == null)
				{
					_scv_diaoluojiangliScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/jiangli/diaoluojiangliScrollView");
				}
				return _scv_diaoluojiangliScrollView;
			}
		}

		public UEContainer cont_Content
		{
			get
			{
				if (_cont_Content == null)
				{
					// Resolved through the scroll view's Viewport child by its own full path, so
					// it is found independently and does not need scv_diaoluojiangliScrollView to
					// be read first.
					_cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/jiangli/diaoluojiangliScrollView/Viewport/Content");
				}
				return _cont_Content;
			}
		}

		public UETMPText txt_shuoming_h34_t5_1
		{
			get
			{
				if (_txt_shuoming_h34_t5_1 == null)
				{
					_txt_shuoming_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jiangli/list_title/shuoming_h34_t5");
				}
				return _txt_shuoming_h34_t5_1;
			}
		}

		public UETMPText txt_title_h34_t5
		{
			get
			{
				if (_txt_title_h34_t5 == null)
				{
					_txt_title_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xianzhishijian/title_h34_t5");
				}
				return _txt_title_h34_t5;
			}
		}

		public UETMPText txt_shuoming_h34_t5_2
		{
			get
			{
				if (_txt_shuoming_h34_t5_2 == null)
				{
					_txt_shuoming_h34_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xianzhishijian/shuoming_h34_t5");
				}
				return _txt_shuoming_h34_t5_2;
			}
		}

		public UEImage img_sprFB_1_1_size250
		{
			get
			{
				if (_img_sprFB_1_1_size250 == null)
				{
					// The node guanqia appears twice in a row in this path, as a parent and a
					// child of the same name, and both levels must exist for the lookup to
					// succeed.
					_img_sprFB_1_1_size250 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/guanqia/guanqia/sprFB_1_1_size250");
				}
				return _img_sprFB_1_1_size250;
			}
		}

		public UETMPText txt_shuoming_h28_t5
		{
			get
			{
				if (_txt_shuoming_h28_t5 == null)
				{
					_txt_shuoming_h28_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guanqia/shuoming_h28_t5");
				}
				return _txt_shuoming_h28_t5;
			}
		}

		public UETMPText txt_title_s38_t5
		{
			get
			{
				if (_txt_title_s38_t5 == null)
				{
					_txt_title_s38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guanqia/title_s38_t5");
				}
				return _txt_title_s38_t5;
			}
		}

		#endregion

		protected override bool OnCreate()
		{
			// The base step's result is not checked; this override returns true whatever that step
			// reports.
			base.OnCreate();
			
			// Each handler is passed as a method group on a virtual method, so the subclass
			// override is what runs on click.
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			btn_chakan.AddClickAction(On_ClickBtn_chakan);
			return true;
		}
		
		//// 点击后退功能
		public virtual void On_ClickBtn_guanbi(GameObject btnGo)
		{}
		
		/// <summary>
		/// Empty here; behaviour for the chakan button comes only from a subclass override.
		/// </summary>
		public virtual void On_ClickBtn_chakan(GameObject btnGo)
		{}
	}
}
