/*
 * Backs a UGUIBase screen whose typed getters reach the title, two buttons, a container, and the
 * texts and images of the children mergeStoneItem0, mergeStoneItem1, mergeStoneItem2 and mubiao,
 * all under "safetyarea/center". Each getter looks its component up from m_uiTrans, which comes
 * from the base class, the first time it is read, then caches it. OnCreate runs the base setup
 * first, then attaches the two buttons to virtual click handlers that a derived class can
 * override.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using DG.Tweening;
namespace JalreRia
{
	public class UE_ugui_merge : UGUIBase
	{
		public UEGUI.UETMPText txt_title_s34
		{
			get
			{
				if (_txt_title_s34 == null)
					_txt_title_s34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_s34");
				return _txt_title_s34;
			}
		}
		private UEGUI.UETMPText _txt_title_s34;

		public UEGUI.UETMPButton btn_hecheng
		{
			get
			{
				if (_btn_hecheng == null)
					_btn_hecheng = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/hecheng");
				return _btn_hecheng;
			}
		}
		private UEGUI.UETMPButton _btn_hecheng;

		public UEGUI.UETMPButton btn_guanbi
		{
			get
			{
				if (_btn_guanbi == null)
					_btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/guanbi");
				return _btn_guanbi;
			}
		}
		private UEGUI.UETMPButton _btn_guanbi;

		public UEGUI.UEContainer cont_mergeStoneItem0
		{
			get
			{
				// mergeStoneItem0 is exposed as a whole UEContainer, while mergeStoneItem1 and
				// mergeStoneItem2 are reached only through their separate texts.
				if (_cont_mergeStoneItem0 == null)
					_cont_mergeStoneItem0 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/mergeStoneItem0");
				return _cont_mergeStoneItem0;
			}
		}
		private UEGUI.UEContainer _cont_mergeStoneItem0;

		public UEGUI.UETMPText txt_shuliang_h30
		{
			get
			{
				// These three getters read from mergeStoneItem1; the same child names under
				// mergeStoneItem2 are told apart by the _1 suffix below.
				if (_txt_shuliang_h30 == null)
					_txt_shuliang_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mergeStoneItem1/shuliang_h30");
				return _txt_shuliang_h30;
			}
		}
		private UEGUI.UETMPText _txt_shuliang_h30;

		public UEGUI.UETMPText txt_jishu_h30
		{
			get
			{
				if (_txt_jishu_h30 == null)
					_txt_jishu_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mergeStoneItem1/jishu_h30");
				return _txt_jishu_h30;
			}
		}
		private UEGUI.UETMPText _txt_jishu_h30;

		public UEGUI.UETMPText txt_dengji_h22
		{
			get
			{
				if (_txt_dengji_h22 == null)
					_txt_dengji_h22 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mergeStoneItem1/dengji_h22");
				return _txt_dengji_h22;
			}
		}
		private UEGUI.UETMPText _txt_dengji_h22;

		public UEGUI.UETMPText txt_shuliang_h30_1
		{
			get
			{
				// The _1 suffix marks the mergeStoneItem2 copy of a text with the same name.
				// Swapping the two paths would bind the wrong child.
				if (_txt_shuliang_h30_1 == null)
					_txt_shuliang_h30_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mergeStoneItem2/shuliang_h30");
				return _txt_shuliang_h30_1;
			}
		}
		private UEGUI.UETMPText _txt_shuliang_h30_1;

		public UEGUI.UETMPText txt_jishu_h30_1
		{
			get
			{
				if (_txt_jishu_h30_1 == null)
					_txt_jishu_h30_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mergeStoneItem2/jishu_h30");
				return _txt_jishu_h30_1;
			}
		}
		private UEGUI.UETMPText _txt_jishu_h30_1;

		public UEGUI.UETMPText txt_dengji_h22_1
		{
			get
			{
				if (_txt_dengji_h22_1 == null)
					_txt_dengji_h22_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mergeStoneItem2/dengji_h22");
				return _txt_dengji_h22_1;
			}
		}
		private UEGUI.UETMPText _txt_dengji_h22_1;

		public UEGUI.UEImage img_common
		{
			get
			{
				if (_img_common == null)
					_img_common = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/mubiao/daoju_size90/common");
				return _img_common;
			}
		}
		private UEGUI.UEImage _img_common;

		public UEGUI.UEImage img_4004
		{
			get
			{
				if (_img_4004 == null)
					_img_4004 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/mubiao/daoju_size90/4004");
				return _img_4004;
			}
		}
		private UEGUI.UEImage _img_4004;

		public UEGUI.UETMPText txt_name_h34
		{
			get
			{
				if (_txt_name_h34 == null)
					_txt_name_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mubiao/name_h34");
				return _txt_name_h34;
			}
		}
		private UEGUI.UETMPText _txt_name_h34;

		public UEGUI.UETMPText txt_jishu_h34
		{
			get
			{
				if (_txt_jishu_h34 == null)
					_txt_jishu_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mubiao/jishu_h34");
				return _txt_jishu_h34;
			}
		}
		private UEGUI.UETMPText _txt_jishu_h34;

		public UEGUI.UETMPText txt_dengji_h26
		{
			get
			{
				if (_txt_dengji_h26 == null)
					_txt_dengji_h26 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/mubiao/dengji_h26");
				return _txt_dengji_h26;
			}
		}
		private UEGUI.UETMPText _txt_dengji_h26;


		protected override bool OnCreate()
		{
			// Runs first so the base class's setup happens before the buttons are looked up. Its
			// return value is ignored, and this method returns true either way.
			base.OnCreate();

			// Nothing removes these handlers first, so each call to OnCreate adds them again.
			btn_hecheng.AddClickAction(On_ClickBtn_hecheng);
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);

			return true;
		}
		/// <summary>
		/// Empty here; a derived class can override it to act on the hecheng button.
		/// </summary>
		public virtual void On_ClickBtn_hecheng(UnityEngine.GameObject btnGo)
		{

		}

		public virtual void On_ClickBtn_guanbi(UnityEngine.GameObject btnGo)
		{
			
		}
	}
}
