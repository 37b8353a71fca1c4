/*
 * Binds a panel's UI hierarchy to typed properties. Each property finds its widget by a
 * slash-separated path under m_uiTrans on first read and caches it in the matching private field.
 * OnCreate attaches the panel's only interaction, a click on the full-screen mask button, to an
 * empty virtual handler, so any response comes from an override. Two attribute rows,
 * starUpDoneattr1 and starUpDoneattr2, each hold a name, nzhi and zhi text: the unsuffixed
 * properties read row 2 and the _1 properties read row 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events; 
namespace JalreRia
{
	public class UE_ugui_starUpDone : UGUIBase 
	{
		/// <summary>
		/// Backing fields stay null until their property is first read. A lookup that finds nothing
		/// leaves the field null, so the next read searches the hierarchy again.
		/// </summary>
		private UEButton _btn_black_mask;
		private UERawImage _rimg_drawing_half_baigujing_size120;
		private UETMPText _txt_name_h40_t1;
		private UETMPText _txt_JS_tishi_h28_t1;
		private UETMPText _txt_name;
		private UETMPText _txt_nzhi_h34_t3;
		private UETMPText _txt_zhi_h34_t3;
		private UETMPText _txt_name_1;
		private UETMPText _txt_nzhi_h34_t3_1;
		private UETMPText _txt_zhi_h34_t3_1;
		private UETMPText _txt_shuxing_h34_t3;
		private UETMPText _txt_jianjie_h34_t3;
		private UETMPText _txt_shuoming_h30_t3;
		private UEContainer _cont_stars;
		public UEButton btn_black_mask
		{
			get
			{
				if (_btn_black_mask == null)
				{
					_btn_black_mask = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/black_mask");
				}
				return _btn_black_mask;
			}
		}

		public UERawImage rimg_drawing_half_baigujing_size120
		{
			get
			{
				if (_rimg_drawing_half_baigujing_size120 == null)
				{
					_rimg_drawing_half_baigujing_size120 = this.m_uiTrans.FindUEComponent<UERawImage>("safetyarea/center/drawing_half_baigujing_size120");
				}
				return _rimg_drawing_half_baigujing_size120;
			}
		}

		public UETMPText txt_name_h40_t1
		{
			get
			{
				if (_txt_name_h40_t1 == null)
				{
					_txt_name_h40_t1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/name_h40_t1");
				}
				return _txt_name_h40_t1;
			}
		}

		public UETMPText txt_JS_tishi_h28_t1
		{
			get
			{
				if (_txt_JS_tishi_h28_t1 == null)
				{
					_txt_JS_tishi_h28_t1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishi/JS_tishi_h28_t1");
				}
				return _txt_JS_tishi_h28_t1;
			}
		}

		public UETMPText txt_name
		{
			get
			{
				if (_txt_name == null)
				{
					// Reads from starUpDoneattr2, while txt_name_1 below reads the same-named
					// child of starUpDoneattr1.
					_txt_name = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuxing/starUpDoneattr2/name");
				}
				return _txt_name;
			}
		}

		public UETMPText txt_nzhi_h34_t3
		{
			get
			{
				if (_txt_nzhi_h34_t3 == null)
				{
					_txt_nzhi_h34_t3 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuxing/starUpDoneattr2/nzhi_h34_t3");
				}
				return _txt_nzhi_h34_t3;
			}
		}

		public UETMPText txt_zhi_h34_t3
		{
			get
			{
				if (_txt_zhi_h34_t3 == null)
				{
					_txt_zhi_h34_t3 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuxing/starUpDoneattr2/zhi_h34_t3");
				}
				return _txt_zhi_h34_t3;
			}
		}

		public UETMPText txt_name_1
		{
			get
			{
				if (_txt_name_1 == null)
				{
					_txt_name_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuxing/starUpDoneattr1/name");
				}
				return _txt_name_1;
			}
		}

		public UETMPText txt_nzhi_h34_t3_1
		{
			get
			{
				if (_txt_nzhi_h34_t3_1 == null)
				{
					_txt_nzhi_h34_t3_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuxing/starUpDoneattr1/nzhi_h34_t3");
				}
				return _txt_nzhi_h34_t3_1;
			}
		}

		public UETMPText txt_zhi_h34_t3_1
		{
			get
			{
				if (_txt_zhi_h34_t3_1 == null)
				{
					_txt_zhi_h34_t3_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuxing/starUpDoneattr1/zhi_h34_t3");
				}
				return _txt_zhi_h34_t3_1;
			}
		}

		public UETMPText txt_shuxing_h34_t3
		{
			get
			{
				if (_txt_shuxing_h34_t3 == null)
				{
					// Sits directly under shuxing, beside the two attribute rows rather than
					// inside either.
					_txt_shuxing_h34_t3 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuxing/shuxing_h34_t3");
				}
				return _txt_shuxing_h34_t3;
			}
		}

		public UETMPText txt_jianjie_h34_t3
		{
			get
			{
				if (_txt_jianjie_h34_t3 == null)
				{
					// jianjie and shuoming both live under the xiaoguo node, apart from the
					// shuxing attribute block.
					_txt_jianjie_h34_t3 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xiaoguo/jianjie_h34_t3");
				}
				return _txt_jianjie_h34_t3;
			}
		}

		public UETMPText txt_shuoming_h30_t3
		{
			get
			{
				if (_txt_shuoming_h30_t3 == null)
				{
					_txt_shuoming_h30_t3 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/xiaoguo/shuoming_h30_t3");
				}
				return _txt_shuoming_h30_t3;
			}
		}

		public UEContainer cont_stars
		{
			get
			{
				if (_cont_stars == null)
				{
					// Only the container itself is resolved; no property here exposes the
					// individual star nodes inside it.
					_cont_stars = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/stars");
				}
				return _cont_stars;
			}
		}

		protected override bool OnCreate()
		{
			base.OnCreate();

			// Reading btn_black_mask here performs its lookup during creation, so the mask is
			// resolved and cached before any click can arrive.
			btn_black_mask.AddClickAction(On_ClickBtn_black_mask);
			return true;
		}

		/// <summary>
		/// Empty in this class. It receives the clicked GameObject, and a subclass override decides
		/// what a tap on the mask does.
		/// </summary>
		public virtual void On_ClickBtn_black_mask(GameObject btnGo)
		{
		}

	}
}
