/*
 * Gives typed access to the widgets of one UI panel and wires its five buttons to click handlers
 * that a subclass can override. Each public property finds its widget on first read by calling
 * FindUEComponent on m_uiTrans with a slash-separated path from the panel root. It then keeps the
 * result in a private backing field, so later reads skip the search. OnCreate runs the base setup,
 * then reads the five button properties, which triggers their lookups, and registers a handler for
 * each. The handlers are empty virtual methods, so click behaviour comes from whichever subclass
 * overrides them.
 */
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_fightlimit : UGUIBase
    {
        /// <summary>
        /// Backing fields like this one start null and are filled only by their property's getter;
        /// the same pattern repeats for every widget below.
        /// </summary>
        private UEGUI.UEContainer _cont_safetyarea;


		/// <summary>
		/// safetyarea，容器组件
		/// </summary>
		public  UEGUI.UEContainer cont_safetyarea
		{
			get
			{
				// The null test makes the lookup lazy: the first read searches, and later reads
				// return the cached field. If the search yields null, nothing is cached and the
				// next read searches again. Because the getter reads m_uiTrans, it can only
				// resolve once m_uiTrans refers to the panel root.
				if (_cont_safetyarea == null) _cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea");

				return _cont_safetyarea;
			}
		}
        private UEGUI.UEContainer _cont_center;

		/// <summary>
		/// center，容器组件
		/// </summary>
		public  UEGUI.UEContainer cont_center
		{
			get
			{
				// Paths are relative to m_uiTrans and nest by slash, so this one expects a center
				// child under safetyarea. Renaming or moving a node in the hierarchy means
				// changing the string here.
				if (_cont_center == null) _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");

				return _cont_center;
			}
		}
        private UEGUI.UEImage _img_common_panel;

		/// <summary>
		/// common_panel，图片
		/// </summary>
		public  UEGUI.UEImage img_common_panel
		{
			get
			{
				if (_img_common_panel == null) _img_common_panel = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/zhanlixianzhi/common_panel");

				return _img_common_panel;
			}
		}
        private UEGUI.UEImage _img_common_title01;

		/// <summary>
		/// common_title01，图片
		/// </summary>
		public  UEGUI.UEImage img_common_title01
		{
			get
			{
				if (_img_common_title01 == null) _img_common_title01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/zhanlixianzhi/common_title01");

				return _img_common_title01;
			}
		}
        private UEGUI.UEImage _img_common_title02;

		/// <summary>
		/// common_title02，图片
		/// </summary>
		public  UEGUI.UEImage img_common_title02
		{
			get
			{
				if (_img_common_title02 == null) _img_common_title02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/zhanlixianzhi/common_title02");

				return _img_common_title02;
			}
		}
        private UEGUI.UETMPButton _btn_guanbi;

		/// <summary>
		/// guanbi，按钮组件
		/// </summary>
		public  UEGUI.UETMPButton btn_guanbi
		{
			get
			{
				if (_btn_guanbi == null) _btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/zhanlixianzhi/guanbi");

				return _btn_guanbi;
			}
		}
        private UEGUI.UETMPText _txt_title_s34;

		/// <summary>
		/// title_s34，文本
		/// </summary>
		public  UEGUI.UETMPText txt_title_s34
		{
			get
			{
				if (_txt_title_s34 == null) _txt_title_s34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/zhanlixianzhi/title_s34");

				return _txt_title_s34;
			}
		}
        private UEGUI.UEImage _img_daojishiDI;

		/// <summary>
		/// daojishiDI，图片
		/// </summary>
		public  UEGUI.UEImage img_daojishiDI
		{
			get
			{
				if (_img_daojishiDI == null) _img_daojishiDI = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/zhanlixianzhi/daojishiDI");

				return _img_daojishiDI;
			}
		}
        private UEGUI.UETMPText _txt_shuoming_h34;

		/// <summary>
		/// shuoming_h34，文本
		/// </summary>
		public  UEGUI.UETMPText txt_shuoming_h34
		{
			get
			{
				if (_txt_shuoming_h34 == null) _txt_shuoming_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/zhanlixianzhi/shuoming_h34");

				return _txt_shuoming_h34;
			}
		}
        private UEGUI.UEImage _img_tiaozhengdi;

		/// <summary>
		/// tiaozhengdi，图片
		/// </summary>
		public  UEGUI.UEImage img_tiaozhengdi
		{
			get
			{
				// tiaozhengdi, jia, jian and zhanli_h38 share the tiaozheng group; the fight node
				// inside that group holds Placeholder and Text.
				if (_img_tiaozhengdi == null) _img_tiaozhengdi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/zhanlixianzhi/tiaozheng/tiaozhengdi");

				return _img_tiaozhengdi;
			}
		}
        private UEGUI.UETMPButton _btn_jia;

		/// <summary>
		/// jia，按钮组件
		/// </summary>
		public  UEGUI.UETMPButton btn_jia
		{
			get
			{
				if (_btn_jia == null) _btn_jia = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/zhanlixianzhi/tiaozheng/jia");

				return _btn_jia;
			}
		}
        private UEGUI.UETMPButton _btn_jian;

		/// <summary>
		/// jian，按钮组件
		/// </summary>
		public  UEGUI.UETMPButton btn_jian
		{
			get
			{
				if (_btn_jian == null) _btn_jian = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/zhanlixianzhi/tiaozheng/jian");

				return _btn_jian;
			}
		}
        private UEGUI.UETMPText _txt_zhanli_h38;

		/// <summary>
		/// zhanli_h38，文本
		/// </summary>
		public  UEGUI.UETMPText txt_zhanli_h38
		{
			get
			{
				if (_txt_zhanli_h38 == null) _txt_zhanli_h38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/zhanlixianzhi/tiaozheng/zhanli_h38");

				return _txt_zhanli_h38;
			}
		}
        private UEGUI.UETMPText _txt_Placeholder;

		/// <summary>
		/// Placeholder，文本
		/// </summary>
		public  UEGUI.UETMPText txt_Placeholder
		{
			get
			{
				if (_txt_Placeholder == null) _txt_Placeholder = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/zhanlixianzhi/tiaozheng/fight/Placeholder");

				return _txt_Placeholder;
			}
		}
        private UEGUI.UETMPText _txt_Text;

		/// <summary>
		/// Text，文本
		/// </summary>
		public  UEGUI.UETMPText txt_Text
		{
			get
			{
				if (_txt_Text == null) _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/zhanlixianzhi/tiaozheng/fight/Text");

				return _txt_Text;
			}
		}
        private UEGUI.UETMPButton _btn_quxiao;

		/// <summary>
		/// quxiao，按钮组件
		/// </summary>
		public  UEGUI.UETMPButton btn_quxiao
		{
			get
			{
				if (_btn_quxiao == null) _btn_quxiao = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/zhanlixianzhi/quxiao");

				return _btn_quxiao;
			}
		}
        private UEGUI.UETMPText _txt_Text_1;

		/// <summary>
		/// Text，文本
		/// </summary>
		public  UEGUI.UETMPText txt_Text_1
		{
			get
			{
				// This Text is the child of quxiao. It is distinct from the fight/Text read by
				// txt_Text and the queding/Text read by txt_Text_2, so the path string, not the
				// member name, decides which node is returned.
				if (_txt_Text_1 == null) _txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/zhanlixianzhi/quxiao/Text");

				return _txt_Text_1;
			}
		}
        private UEGUI.UETMPButton _btn_queding;

		/// <summary>
		/// queding，按钮组件
		/// </summary>
		public  UEGUI.UETMPButton btn_queding
		{
			get
			{
				if (_btn_queding == null) _btn_queding = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/zhanlixianzhi/queding");

				return _btn_queding;
			}
		}
        private UEGUI.UETMPText _txt_Text_2;

		/// <summary>
		/// Text，文本
		/// </summary>
		public  UEGUI.UETMPText txt_Text_2
		{
			get
			{
				if (_txt_Text_2 == null) _txt_Text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/zhanlixianzhi/queding/Text");

				return _txt_Text_2;
			}
		}

		protected override bool OnCreate()
		{
			// base.OnCreate runs before any button property is read, so the lookups below happen
			// after the base setup has finished.
			base.OnCreate();

			// Reading btn_guanbi here performs its first lookup. Each registration passes a method
			// group of a virtual method, so the delegate dispatches to a subclass override even
			// though it is created in this base class.
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			btn_jia.AddClickAction(On_ClickBtn_jia);
			btn_jian.AddClickAction(On_ClickBtn_jian);
			btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
			btn_queding.AddClickAction(On_ClickBtn_queding);
	
			return true;
		}

		/// <summary>
		/// Empty by default: a click on guanbi does nothing unless a subclass overrides this, and
		/// the same holds for the four handlers below.
		/// </summary>
		public virtual void On_ClickBtn_guanbi(UnityEngine.GameObject btnGo) { }

		public virtual void On_ClickBtn_jia(UnityEngine.GameObject btnGo) { }

		public virtual void On_ClickBtn_jian(UnityEngine.GameObject btnGo) { }

		public virtual void On_ClickBtn_quxiao(UnityEngine.GameObject btnGo) { }

		public virtual void On_ClickBtn_queding(UnityEngine.GameObject btnGo) { }
	
    }
}
