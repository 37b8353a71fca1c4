/*
 * Provides lazily resolved, typed access to the widgets of one UI panel and wires two of its
 * buttons, guanbi and chakan, to click handlers that a subclass can override. Every property
 * follows the same pattern. On first read it asks m_uiTrans for the component of the given type at
 * a slash-separated path and stores it in a private field, so later reads return the stored
 * reference. Most widgets sit under the fubenxinxi node, grouped further under guanqia, jiangli
 * and jiacheng. OnCreate runs the base setup, then reads the two button properties and registers
 * their handlers, which are empty virtual methods for a subclass to override.
 */
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_westernSceneCopyInfo : UGUIBase
    {
        private UEGUI.UEContainer _cont_safetyarea;


		/// <summary>
		/// safetyarea，容器组件
		/// </summary>
		public  UEGUI.UEContainer cont_safetyarea
		{
			get
			{
				// safetyarea is looked up as a direct child of m_uiTrans, and it is the first
				// segment of every other path in this class.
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
				if (_cont_center == null) _cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");

				return _cont_center;
			}
		}
        private UEGUI.UEImage _img_black_mask;

		/// <summary>
		/// black_mask，图片
		/// </summary>
		public  UEGUI.UEImage img_black_mask
		{
			get
			{
				// black_mask hangs directly under center, outside fubenxinxi, unlike every other
				// image here.
				if (_img_black_mask == null) _img_black_mask = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/black_mask");

				return _img_black_mask;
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
				if (_img_common_panel == null) _img_common_panel = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/common_panel");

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
				if (_img_common_title01 == null) _img_common_title01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/common_title01");

				return _img_common_title01;
			}
		}
        private UEGUI.UEImage _img_common_title011;

		/// <summary>
		/// common_title01 (1)，图片
		/// </summary>
		public  UEGUI.UEImage img_common_title011
		{
			get
			{
				// The last path segment is the literal node name, including the space and the
				// parenthesised number. This node is a child of common_title01, so
				// img_common_title011 and img_common_title01 read different objects; the member
				// name drops the space and parentheses, but the path keeps them.
				if (_img_common_title011 == null) _img_common_title011 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/common_title01/common_title01 (1)");

				return _img_common_title011;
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
				if (_img_common_title02 == null) _img_common_title02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/common_title02");

				return _img_common_title02;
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
				if (_txt_title_s34 == null) _txt_title_s34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/title_s34");

				return _txt_title_s34;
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
				if (_btn_guanbi == null) _btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/fubenxinxi/guanbi");

				return _btn_guanbi;
			}
		}
        private UEGUI.UEImage _img_neikuangDi;

		/// <summary>
		/// neikuangDi，图片
		/// </summary>
		public  UEGUI.UEImage img_neikuangDi
		{
			get
			{
				if (_img_neikuangDi == null) _img_neikuangDi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/neikuangDi");

				return _img_neikuangDi;
			}
		}
        private UEGUI.UEImage _img_neikuangtitle_Di;

		/// <summary>
		/// neikuangtitle_Di，图片
		/// </summary>
		public  UEGUI.UEImage img_neikuangtitle_Di
		{
			get
			{
				if (_img_neikuangtitle_Di == null) _img_neikuangtitle_Di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/neikuangtitle_Di");

				return _img_neikuangtitle_Di;
			}
		}
        private UEGUI.UETMPText _txt_tuijianzhanli_h34;

		/// <summary>
		/// tuijianzhanli_h34，文本
		/// </summary>
		public  UEGUI.UETMPText txt_tuijianzhanli_h34
		{
			get
			{
				// tuijianzhanli_h34 sits directly under fubenxinxi, beside guankamiaoshu, rather
				// than inside the guanqia, jiangli or jiacheng groups.
				if (_txt_tuijianzhanli_h34 == null) _txt_tuijianzhanli_h34 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/tuijianzhanli_h34");

				return _txt_tuijianzhanli_h34;
			}
		}
        private UEGUI.UEText _txt_tongguanjiangli_h34;

		/// <summary>
		/// tongguanjiangli_h34，UnityEngine.UI。文本
		/// </summary>
		public  UEGUI.UEText txt_tongguanjiangli_h34
		{
			get
			{
				// This property uses UEText rather than UETMPText, the type used for the panel's
				// other text widgets, so code that works with this widget handles a different
				// component type than its siblings.
				if (_txt_tongguanjiangli_h34 == null) _txt_tongguanjiangli_h34 = m_uiTrans.FindUEComponent<UEGUI.UEText>("safetyarea/center/fubenxinxi/jiangli/tongguanjiangli_h34");

				return _txt_tongguanjiangli_h34;
			}
		}
        private UEGUI.UETMPText _txt_shuoming_h34_t5;

		/// <summary>
		/// shuoming_h34_t5，文本
		/// </summary>
		public  UEGUI.UETMPText txt_shuoming_h34_t5
		{
			get
			{
				// The path runs through a node named list_title (1) under jiangli.
				// txt_shuoming_h34_t5_1 reads a node with the same leaf name under
				// jiacheng/list_title, and only the _1 suffix on the member separates the two.
				if (_txt_shuoming_h34_t5 == null) _txt_shuoming_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/jiangli/list_title (1)/shuoming_h34_t5");

				return _txt_shuoming_h34_t5;
			}
		}
        private UEGUI.UEImage _img_sprFB_1_1_size250;

		/// <summary>
		/// sprFB_1_1_size250，图片
		/// </summary>
		public  UEGUI.UEImage img_sprFB_1_1_size250
		{
			get
			{
				// guanqia appears twice in this path, a child of the same name nested inside
				// guanqia, so the image is two levels below the guanqia group that holds kuang01
				// and kuang02.
				if (_img_sprFB_1_1_size250 == null) _img_sprFB_1_1_size250 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/guanqia/guanqia/sprFB_1_1_size250");

				return _img_sprFB_1_1_size250;
			}
		}
        private UEGUI.UEImage _img_kuang01;

		/// <summary>
		/// kuang01，图片
		/// </summary>
		public  UEGUI.UEImage img_kuang01
		{
			get
			{
				if (_img_kuang01 == null) _img_kuang01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/guanqia/kuang01");

				return _img_kuang01;
			}
		}
        private UEGUI.UEImage _img_kuang02;

		/// <summary>
		/// kuang02，图片
		/// </summary>
		public  UEGUI.UEImage img_kuang02
		{
			get
			{
				if (_img_kuang02 == null) _img_kuang02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/guanqia/kuang02");

				return _img_kuang02;
			}
		}
        private UEGUI.UEImage _img_zhuangshiLine;

		/// <summary>
		/// zhuangshiLine，图片
		/// </summary>
		public  UEGUI.UEImage img_zhuangshiLine
		{
			get
			{
				if (_img_zhuangshiLine == null) _img_zhuangshiLine = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/guanqia/zhuangshiLine");

				return _img_zhuangshiLine;
			}
		}
        private UEGUI.UETMPText _txt_title_s38;

		/// <summary>
		/// title_s38，文本
		/// </summary>
		public  UEGUI.UETMPText txt_title_s38
		{
			get
			{
				if (_txt_title_s38 == null) _txt_title_s38 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/guanqia/title_s38");

				return _txt_title_s38;
			}
		}
        private UEGUI.UEImage _img_biaoqiand02;

		/// <summary>
		/// biaoqiand02，图片
		/// </summary>
		public  UEGUI.UEImage img_biaoqiand02
		{
			get
			{
				// The biaoqian02 group holds this image and txt_kn_h30; the biaoqian01 group below
				// holds the matching pair biaoqiand01 and txt_pt_h30.
				if (_img_biaoqiand02 == null) _img_biaoqiand02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/guanqia/biaoqian02/biaoqiand02");

				return _img_biaoqiand02;
			}
		}
        private UEGUI.UETMPText _txt_kn_h30;

		/// <summary>
		/// kn_h30，文本
		/// </summary>
		public  UEGUI.UETMPText txt_kn_h30
		{
			get
			{
				if (_txt_kn_h30 == null) _txt_kn_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/guanqia/biaoqian02/kn_h30");

				return _txt_kn_h30;
			}
		}
        private UEGUI.UEImage _img_biaoqiand01;

		/// <summary>
		/// biaoqiand01，图片
		/// </summary>
		public  UEGUI.UEImage img_biaoqiand01
		{
			get
			{
				if (_img_biaoqiand01 == null) _img_biaoqiand01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/fubenxinxi/guanqia/biaoqian01/biaoqiand01");

				return _img_biaoqiand01;
			}
		}
        private UEGUI.UETMPText _txt_pt_h30;

		/// <summary>
		/// pt_h30，文本
		/// </summary>
		public  UEGUI.UETMPText txt_pt_h30
		{
			get
			{
				if (_txt_pt_h30 == null) _txt_pt_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/guanqia/biaoqian01/pt_h30");

				return _txt_pt_h30;
			}
		}
        private UEGUI.UETMPText _txt_guankamiaoshu;

		/// <summary>
		/// guankamiaoshu，文本
		/// </summary>
		public  UEGUI.UETMPText txt_guankamiaoshu
		{
			get
			{
				if (_txt_guankamiaoshu == null) _txt_guankamiaoshu = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/guankamiaoshu");

				return _txt_guankamiaoshu;
			}
		}
        private UEGUI.UEContainer _cont_jiacheng;

		/// <summary>
		/// jiacheng，容器组件
		/// </summary>
		public  UEGUI.UEContainer cont_jiacheng
		{
			get
			{
				// btn_chakan and the two text widgets in jiacheng are found by their own full
				// paths, not through this property, so reading them does not require reading
				// cont_jiacheng first.
				if (_cont_jiacheng == null) _cont_jiacheng = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/fubenxinxi/jiacheng");

				return _cont_jiacheng;
			}
		}
        private UEGUI.UETMPText _txt_shuoming_h30_t5;

		/// <summary>
		/// shuoming_h30_t5，文本
		/// </summary>
		public  UEGUI.UETMPText txt_shuoming_h30_t5
		{
			get
			{
				// This text and txt_shuoming_h34_t5_1 both live in jiacheng, one directly and one
				// under list_title.
				if (_txt_shuoming_h30_t5 == null) _txt_shuoming_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/jiacheng/shuoming_h30_t5");

				return _txt_shuoming_h30_t5;
			}
		}
        private UEGUI.UETMPText _txt_shuoming_h34_t5_1;

		/// <summary>
		/// shuoming_h34_t5，文本
		/// </summary>
		public  UEGUI.UETMPText txt_shuoming_h34_t5_1
		{
			get
			{
				if (_txt_shuoming_h34_t5_1 == null) _txt_shuoming_h34_t5_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/fubenxinxi/jiacheng/list_title/shuoming_h34_t5");

				return _txt_shuoming_h34_t5_1;
			}
		}
        private UEGUI.UETMPButton _btn_chakan;

		/// <summary>
		/// chakan，按钮组件
		/// </summary>
		public  UEGUI.UETMPButton btn_chakan
		{
			get
			{
				if (_btn_chakan == null) _btn_chakan = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/fubenxinxi/jiacheng/chakan");

				return _btn_chakan;
			}
		}

		protected override bool OnCreate()
		{
			// The base setup runs before either button property is read, so both lookups happen
			// after it.
			base.OnCreate();

			// Reading btn_guanbi and btn_chakan here performs their first lookups. Each handler is
			// passed as a method group of a virtual method, so clicks reach a subclass override.
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			btn_chakan.AddClickAction(On_ClickBtn_chakan);
	
			return true;
		}

		/// <summary>
		/// Both handlers do nothing by default, so any behaviour for guanbi and chakan has to come
		/// from an override.
		/// </summary>
		public virtual void On_ClickBtn_guanbi(UnityEngine.GameObject btnGo) { }

		public virtual void On_ClickBtn_chakan(UnityEngine.GameObject btnGo) { }
	
    }
}
