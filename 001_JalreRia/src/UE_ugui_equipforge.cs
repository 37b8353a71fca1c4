/*
 * Exposes the widgets of one UGUI screen as lazily resolved, cached properties, and wires its
 * buttons and slider to overridable handlers. Each getter searches for its node by a
 * slash-separated path relative to the inherited m_uiTrans, the first time it is read, and keeps
 * the result in a private field. The paths form a tree under "safetyarea": main and mainzonglan
 * raw images, a bottom strip, a right column of tab-like groups and two alternative detail panels,
 * a left column, a topleft title bar and a center area with two alternative views. OnCreate first
 * runs the base setup, then reads ten button getters and one slider getter, and attaches a handler
 * to each. Every handler declared here has an empty body, so any behaviour comes from a subclass
 * that overrides them.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
namespace JalreRia
{
    /// <summary>
    /// 神兵界面
    /// </summary>
    public class UE_ugui_equipforge : UGUIBase
    {
        #region UnityElement
		/// <summary>
		/// Cache for the root container. It stays null until cont_safetyarea is first read. Every
		/// path used in this class begins with "safetyarea/", so every other widget found here is a
		/// descendant of this node.
		/// </summary>
		UEContainer _cont_safetyarea;
		public UEContainer cont_safetyarea
        {
            get
            {
				// The null test makes the lookup lazy: nothing is searched until the first read. A
				// null result is never kept as a hit, so every later read repeats the search until
				// a component is found; after that, the stored reference is returned without
				// searching.
				if(_cont_safetyarea == null){
					// The path is relative to m_uiTrans, which is inherited and not set here. What
					// this getter finds therefore depends on what m_uiTrans holds at the moment of
					// the first successful read.
					_cont_safetyarea = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
				}
                // Returns the cached reference, or whatever the search just produced, which may be
                // null if nothing matched.
                return _cont_safetyarea;
            }
        }

		/// <summary>
		/// Raw image found one level below the root at "safetyarea/main". It is a sibling of
		/// mainzonglan, and both use UERawImage rather than UEImage.
		/// </summary>
		UERawImage _rimg_main;
		public UERawImage rimg_main
        {
            get
            {
				if(_rimg_main == null){
					_rimg_main = this.m_uiTrans.FindUEComponent<UERawImage>("safetyarea/main");
				}
                return _rimg_main;
            }
        }

		/// <summary>
		/// Second raw image directly under the root, at "safetyarea/mainzonglan". It follows the
		/// same lazy, cache-on-success pattern as every other getter in this class.
		/// </summary>
		UERawImage _rimg_mainzonglan;
		public UERawImage rimg_mainzonglan
        {
            get
            {
				if(_rimg_mainzonglan == null){
					_rimg_mainzonglan = this.m_uiTrans.FindUEComponent<UERawImage>("safetyarea/mainzonglan");
				}
                return _rimg_mainzonglan;
            }
        }

		/// <summary>
		/// Container at "safetyarea/bottom/zonglanBg". The six image getters that follow all sit
		/// under this node, in three pairs: a numbered image and a child named img_image inside it.
		/// </summary>
		UEContainer _cont_zonglanBg;
		public UEContainer cont_zonglanBg
        {
            get
            {
				if(_cont_zonglanBg == null){
					_cont_zonglanBg = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/zonglanBg");
				}
                return _cont_zonglanBg;
            }
        }

		/// <summary>
		/// The path segment "img_image (2)" contains a space and parentheses. The lookup string
		/// must match the hierarchy names character for character, so renaming that node in the
		/// scene breaks this getter.
		/// </summary>
		UEImage _img_image2;
		public UEImage img_image2
        {
            get
            {
				if(_img_image2 == null){
					// Cached only once the search finds a UEImage at this exact path; until then
					// each read of img_image2 searches again.
					_img_image2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/zonglanBg/img_image (2)");
				}
                return _img_image2;
            }
        }

		/// <summary>
		/// Despite its plain name, this resolves the img_image child nested inside "img_image (2)",
		/// not a direct child of zonglanBg. The getters img_image, img_image_1 and img_image_2
		/// share the leaf name img_image and differ only by parent.
		/// </summary>
		UEImage _img_image;
		public UEImage img_image
        {
            get
            {
				if(_img_image == null){
					_img_image = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/zonglanBg/img_image (2)/img_image");
				}
                return _img_image;
            }
        }

		/// <summary>
		/// Sibling of "img_image (2)" under zonglanBg, found by the segment "img_image (3)", again
		/// with the space and parentheses kept exactly.
		/// </summary>
		UEImage _img_image3;
		public UEImage img_image3
        {
            get
            {
				if(_img_image3 == null){
					_img_image3 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/zonglanBg/img_image (3)");
				}
                return _img_image3;
            }
        }

		/// <summary>
		/// Resolves the img_image child of "img_image (3)". The _1 suffix only tells it apart from
		/// the other getters whose leaf is also img_image.
		/// </summary>
		UEImage _img_image_1;
		public UEImage img_image_1
        {
            get
            {
				if(_img_image_1 == null){
					_img_image_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/zonglanBg/img_image (3)/img_image");
				}
                return _img_image_1;
            }
        }

		/// <summary>
		/// Third numbered image under zonglanBg, matched by the segment "img_image (4)".
		/// </summary>
		UEImage _img_image4;
		public UEImage img_image4
        {
            get
            {
				if(_img_image4 == null){
					_img_image4 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/zonglanBg/img_image (4)");
				}
                return _img_image4;
            }
        }

		/// <summary>
		/// Resolves the img_image child of "img_image (4)", the last of the three nested pairs
		/// under zonglanBg.
		/// </summary>
		UEImage _img_image_2;
		public UEImage img_image_2
        {
            get
            {
				if(_img_image_2 == null){
					_img_image_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/zonglanBg/img_image (4)/img_image");
				}
                return _img_image_2;
            }
        }

		/// <summary>
		/// Container at "safetyarea/bottom/NormalBg", a sibling of zonglanBg under the same bottom
		/// node. The next three image getters live under it.
		/// </summary>
		UEContainer _cont_NormalBg;
		public UEContainer cont_NormalBg
        {
            get
            {
				if(_cont_NormalBg == null){
					_cont_NormalBg = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottom/NormalBg");
				}
                return _cont_NormalBg;
            }
        }

		/// <summary>
		/// Uses the exact path string "safetyarea/bottom/NormalBg/img_image" that img_image_4 also
		/// uses, so the two getters perform the same search and keep separate cached references.
		/// </summary>
		UEImage _img_image_3;
		public UEImage img_image_3
        {
            get
            {
				if(_img_image_3 == null){
					_img_image_3 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/NormalBg/img_image");
				}
                return _img_image_3;
            }
        }

		/// <summary>
		/// Same path string as img_image_3 just above. Each getter has its own backing field, so
		/// each one runs its own search on its own first read.
		/// </summary>
		UEImage _img_image_4;
		public UEImage img_image_4
        {
            get
            {
				if(_img_image_4 == null){
					_img_image_4 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/NormalBg/img_image");
				}
                return _img_image_4;
            }
        }

		/// <summary>
		/// Direct child of NormalBg named "img_image (1)"; the property name drops the space and
		/// parentheses, but the path keeps them.
		/// </summary>
		UEImage _img_image1;
		public UEImage img_image1
        {
            get
            {
				if(_img_image1 == null){
					_img_image1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottom/NormalBg/img_image (1)");
				}
                return _img_image1;
            }
        }

		/// <summary>
		/// Container at "safetyarea/right". It is the parent of the four groups zonglan, qianghua,
		/// duanzao and baoshi and of the two panels zonglanright and normalright, all resolved by
		/// the getters below.
		/// </summary>
		UEContainer _cont_right;
		public UEContainer cont_right
        {
            get
            {
				if(_cont_right == null){
					_cont_right = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
				}
                return _cont_right;
            }
        }

		/// <summary>
		/// Image directly under the right container, at "safetyarea/right/youqieye_di".
		/// </summary>
		UEImage _img_youqieye_di;
		public UEImage img_youqieye_di
        {
            get
            {
				if(_img_youqieye_di == null){
					_img_youqieye_di = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/youqieye_di");
				}
                return _img_youqieye_di;
            }
        }

		/// <summary>
		/// Button at "safetyarea/right/zonglan/zonglang". Note that the group node is zonglan and
		/// the button node is zonglang. OnCreate reads this getter, so its lookup runs during
		/// creation, and registers On_ClickBtn_zonglang as its click action.
		/// </summary>
		UETMPButton _btn_zonglang;
		public UETMPButton btn_zonglang
        {
            get
            {
				if(_btn_zonglang == null){
					_btn_zonglang = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/zonglan/zonglang");
				}
                return _btn_zonglang;
            }
        }

		/// <summary>
		/// Text child of the zonglang button. The leaf name Text repeats under each of the four
		/// right-hand buttons; the suffixes none, _1, _2 and _3 follow the order zonglan, qianghua,
		/// duanzao, baoshi.
		/// </summary>
		UETMPText _txt_Text;
		public UETMPText txt_Text
        {
            get
            {
				if(_txt_Text == null){
					_txt_Text = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglan/zonglang/Text");
				}
                return _txt_Text;
            }
        }

		/// <summary>
		/// Image named fengexian inside the zonglang button. The same leaf occurs in each of the
		/// four buttons, suffixed _1 to _3, and once more under dashijiacheng as _4.
		/// </summary>
		UEImage _img_fengexian;
		public UEImage img_fengexian
        {
            get
            {
				if(_img_fengexian == null){
					_img_fengexian = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglan/zonglang/fengexian");
				}
                return _img_fengexian;
            }
        }

		/// <summary>
		/// Container at "zonglan/zonglan_highlight", a sibling of the zonglang button inside the
		/// zonglan group. Each of the four right-hand groups has the same shape: a button holding
		/// Text and fengexian, a highlight container holding xuanzhong_di, an icon and an h34 text,
		/// and one small image beside them.
		/// </summary>
		UEContainer _cont_zonglan_highlight;
		public UEContainer cont_zonglan_highlight
        {
            get
            {
				if(_cont_zonglan_highlight == null){
					_cont_zonglan_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglan/zonglan_highlight");
				}
                return _cont_zonglan_highlight;
            }
        }

		/// <summary>
		/// Image xuanzhong_di inside zonglan_highlight. The same leaf name appears in the other
		/// three highlight containers with suffixes _1 to _3.
		/// </summary>
		UEImage _img_xuanzhong_di;
		public UEImage img_xuanzhong_di
        {
            get
            {
				if(_img_xuanzhong_di == null){
					_img_xuanzhong_di = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglan/zonglan_highlight/xuanzhong_di");
				}
                return _img_xuanzhong_di;
            }
        }

		/// <summary>
		/// Image named icon_qianghua under zonglan_highlight. The qianghua group's highlight has a
		/// leaf with the same name, reached through img_icon_qianghua_1, so the two differ only by
		/// their parent path.
		/// </summary>
		UEImage _img_icon_qianghua;
		public UEImage img_icon_qianghua
        {
            get
            {
				if(_img_icon_qianghua == null){
					_img_icon_qianghua = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglan/zonglan_highlight/icon_qianghua");
				}
                return _img_icon_qianghua;
            }
        }

		/// <summary>
		/// Text named qianghua_h34 inside zonglan_highlight. The identical leaf inside
		/// qianghua_highlight is exposed as txt_qianghua_h34_1.
		/// </summary>
		UETMPText _txt_qianghua_h34;
		public UETMPText txt_qianghua_h34
        {
            get
            {
				if(_txt_qianghua_h34 == null){
					_txt_qianghua_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglan/zonglan_highlight/qianghua_h34");
				}
                return _txt_qianghua_h34;
            }
        }

		/// <summary>
		/// Image zlhongdian directly under the zonglan group, beside the button and the highlight
		/// rather than inside either of them.
		/// </summary>
		UEImage _img_zlhongdian;
		public UEImage img_zlhongdian
        {
            get
            {
				if(_img_zlhongdian == null){
					_img_zlhongdian = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglan/zlhongdian");
				}
                return _img_zlhongdian;
            }
        }

		/// <summary>
		/// Button at "safetyarea/right/qianghua/qianghua", where the group and the button share the
		/// same name. OnCreate resolves it and attaches On_ClickBtn_qianghua.
		/// </summary>
		UETMPButton _btn_qianghua;
		public UETMPButton btn_qianghua
        {
            get
            {
				if(_btn_qianghua == null){
					_btn_qianghua = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/qianghua/qianghua");
				}
                return _btn_qianghua;
            }
        }

		/// <summary>
		/// Text child of the qianghua button; the _1 suffix places it second among the four Text
		/// leaves under the right column.
		/// </summary>
		UETMPText _txt_Text_1;
		public UETMPText txt_Text_1
        {
            get
            {
				if(_txt_Text_1 == null){
					_txt_Text_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qianghua/qianghua/Text");
				}
                return _txt_Text_1;
            }
        }

		/// <summary>
		/// fengexian image inside the qianghua button, the second of the fengexian leaves found
		/// under the right column.
		/// </summary>
		UEImage _img_fengexian_1;
		public UEImage img_fengexian_1
        {
            get
            {
				if(_img_fengexian_1 == null){
					_img_fengexian_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/qianghua/qianghua/fengexian");
				}
                return _img_fengexian_1;
            }
        }

		/// <summary>
		/// Highlight container of the qianghua group, a sibling of the button at
		/// "qianghua/qianghua_highlight".
		/// </summary>
		UEContainer _cont_qianghua_highlight;
		public UEContainer cont_qianghua_highlight
        {
            get
            {
				if(_cont_qianghua_highlight == null){
					_cont_qianghua_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/qianghua/qianghua_highlight");
				}
                return _cont_qianghua_highlight;
            }
        }

		/// <summary>
		/// xuanzhong_di image inside qianghua_highlight, suffixed _1 to keep it apart from the one
		/// under zonglan_highlight.
		/// </summary>
		UEImage _img_xuanzhong_di_1;
		public UEImage img_xuanzhong_di_1
        {
            get
            {
				if(_img_xuanzhong_di_1 == null){
					_img_xuanzhong_di_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/qianghua/qianghua_highlight/xuanzhong_di");
				}
                return _img_xuanzhong_di_1;
            }
        }

		/// <summary>
		/// icon_qianghua inside qianghua_highlight. Its leaf name equals that of img_icon_qianghua,
		/// but the parent segment differs.
		/// </summary>
		UEImage _img_icon_qianghua_1;
		public UEImage img_icon_qianghua_1
        {
            get
            {
				if(_img_icon_qianghua_1 == null){
					_img_icon_qianghua_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/qianghua/qianghua_highlight/icon_qianghua");
				}
                return _img_icon_qianghua_1;
            }
        }

		/// <summary>
		/// qianghua_h34 text inside qianghua_highlight; compare txt_qianghua_h34, which uses the
		/// same leaf under zonglan_highlight.
		/// </summary>
		UETMPText _txt_qianghua_h34_1;
		public UETMPText txt_qianghua_h34_1
        {
            get
            {
				if(_txt_qianghua_h34_1 == null){
					_txt_qianghua_h34_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/qianghua/qianghua_highlight/qianghua_h34");
				}
                return _txt_qianghua_h34_1;
            }
        }

		/// <summary>
		/// Image qhhongdian directly under the qianghua group, in the slot that zlhongdian fills in
		/// the zonglan group.
		/// </summary>
		UEImage _img_qhhongdian;
		public UEImage img_qhhongdian
        {
            get
            {
				if(_img_qhhongdian == null){
					_img_qhhongdian = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/qianghua/qhhongdian");
				}
                return _img_qhhongdian;
            }
        }

		/// <summary>
		/// Button at "safetyarea/right/duanzao/duanzao". OnCreate attaches On_ClickBtn_duanzao to
		/// it. A different node, "safetyarea/right/normalright/duanzao", is exposed separately as
		/// cont_duanzao_1.
		/// </summary>
		UETMPButton _btn_duanzao;
		public UETMPButton btn_duanzao
        {
            get
            {
				if(_btn_duanzao == null){
					_btn_duanzao = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/duanzao/duanzao");
				}
                return _btn_duanzao;
            }
        }

		/// <summary>
		/// Text inside the duanzao button, third in the zonglan, qianghua, duanzao, baoshi order,
		/// hence _2.
		/// </summary>
		UETMPText _txt_Text_2;
		public UETMPText txt_Text_2
        {
            get
            {
				if(_txt_Text_2 == null){
					_txt_Text_2 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/duanzao/duanzao/Text");
				}
                return _txt_Text_2;
            }
        }

		/// <summary>
		/// fengexian image inside the duanzao button, suffixed _2 for the same reason as its Text
		/// sibling.
		/// </summary>
		UEImage _img_fengexian_2;
		public UEImage img_fengexian_2
        {
            get
            {
				if(_img_fengexian_2 == null){
					_img_fengexian_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/duanzao/duanzao/fengexian");
				}
                return _img_fengexian_2;
            }
        }

		/// <summary>
		/// Highlight container of the duanzao group, at "duanzao/duanzao_highlight".
		/// </summary>
		UEContainer _cont_duanzao_highlight;
		public UEContainer cont_duanzao_highlight
        {
            get
            {
				if(_cont_duanzao_highlight == null){
					_cont_duanzao_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/duanzao/duanzao_highlight");
				}
                return _cont_duanzao_highlight;
            }
        }

		/// <summary>
		/// xuanzhong_di inside duanzao_highlight, the third of the four xuanzhong_di leaves.
		/// </summary>
		UEImage _img_xuanzhong_di_2;
		public UEImage img_xuanzhong_di_2
        {
            get
            {
				if(_img_xuanzhong_di_2 == null){
					_img_xuanzhong_di_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/duanzao/duanzao_highlight/xuanzhong_di");
				}
                return _img_xuanzhong_di_2;
            }
        }

		/// <summary>
		/// Image icon_duanzao inside duanzao_highlight. Unlike the first two groups, this group's
		/// icon leaf is not named icon_qianghua.
		/// </summary>
		UEImage _img_icon_duanzao;
		public UEImage img_icon_duanzao
        {
            get
            {
				if(_img_icon_duanzao == null){
					_img_icon_duanzao = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/duanzao/duanzao_highlight/icon_duanzao");
				}
                return _img_icon_duanzao;
            }
        }

		/// <summary>
		/// Text duanzao_h34 inside duanzao_highlight.
		/// </summary>
		UETMPText _txt_duanzao_h34;
		public UETMPText txt_duanzao_h34
        {
            get
            {
				if(_txt_duanzao_h34 == null){
					_txt_duanzao_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/duanzao/duanzao_highlight/duanzao_h34");
				}
                return _txt_duanzao_h34;
            }
        }

		/// <summary>
		/// Image dzhongdian directly under the duanzao group. The baoshi group has a node with the
		/// same leaf name, exposed as img_dzhongdian_1.
		/// </summary>
		UEImage _img_dzhongdian;
		public UEImage img_dzhongdian
        {
            get
            {
				if(_img_dzhongdian == null){
					_img_dzhongdian = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/duanzao/dzhongdian");
				}
                return _img_dzhongdian;
            }
        }

		/// <summary>
		/// Button at "safetyarea/right/baoshi/baoshi", the last of the four right-hand buttons.
		/// OnCreate attaches On_ClickBtn_baoshi to it.
		/// </summary>
		UETMPButton _btn_baoshi;
		public UETMPButton btn_baoshi
        {
            get
            {
				if(_btn_baoshi == null){
					_btn_baoshi = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/baoshi/baoshi");
				}
                return _btn_baoshi;
            }
        }

		/// <summary>
		/// Text inside the baoshi button, the fourth Text leaf under the right column, hence _3.
		/// </summary>
		UETMPText _txt_Text_3;
		public UETMPText txt_Text_3
        {
            get
            {
				if(_txt_Text_3 == null){
					_txt_Text_3 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/baoshi/baoshi/Text");
				}
                return _txt_Text_3;
            }
        }

		/// <summary>
		/// fengexian image inside the baoshi button, the fourth such leaf, hence _3.
		/// </summary>
		UEImage _img_fengexian_3;
		public UEImage img_fengexian_3
        {
            get
            {
				if(_img_fengexian_3 == null){
					_img_fengexian_3 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/baoshi/baoshi/fengexian");
				}
                return _img_fengexian_3;
            }
        }

		/// <summary>
		/// Highlight container of the baoshi group, at "baoshi/baoshi_highlight".
		/// </summary>
		UEContainer _cont_baoshi_highlight;
		public UEContainer cont_baoshi_highlight
        {
            get
            {
				if(_cont_baoshi_highlight == null){
					_cont_baoshi_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/baoshi/baoshi_highlight");
				}
                return _cont_baoshi_highlight;
            }
        }

		/// <summary>
		/// xuanzhong_di inside baoshi_highlight, the last of the four.
		/// </summary>
		UEImage _img_xuanzhong_di_3;
		public UEImage img_xuanzhong_di_3
        {
            get
            {
				if(_img_xuanzhong_di_3 == null){
					_img_xuanzhong_di_3 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/baoshi/baoshi_highlight/xuanzhong_di");
				}
                return _img_xuanzhong_di_3;
            }
        }

		/// <summary>
		/// Image icon_baoshi inside baoshi_highlight.
		/// </summary>
		UEImage _img_icon_baoshi;
		public UEImage img_icon_baoshi
        {
            get
            {
				if(_img_icon_baoshi == null){
					_img_icon_baoshi = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/baoshi/baoshi_highlight/icon_baoshi");
				}
                return _img_icon_baoshi;
            }
        }

		/// <summary>
		/// Text baoshi_h34 inside baoshi_highlight.
		/// </summary>
		UETMPText _txt_baoshi_h34;
		public UETMPText txt_baoshi_h34
        {
            get
            {
				if(_txt_baoshi_h34 == null){
					_txt_baoshi_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/baoshi/baoshi_highlight/baoshi_h34");
				}
                return _txt_baoshi_h34;
            }
        }

		/// <summary>
		/// Image directly under the baoshi group whose leaf is named dzhongdian, the same leaf name
		/// as in the duanzao group, which is why this property carries the _1 suffix.
		/// </summary>
		UEImage _img_dzhongdian_1;
		public UEImage img_dzhongdian_1
        {
            get
            {
				if(_img_dzhongdian_1 == null){
					_img_dzhongdian_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/baoshi/dzhongdian");
				}
                return _img_dzhongdian_1;
            }
        }

		/// <summary>
		/// Container at "safetyarea/right/zonglanright". Its subtree holds two sections,
		/// shuxingjiacheng and dashijiacheng; the outer section nodes themselves have no getter,
		/// only their descendants do. It is a sibling of normalright.
		/// </summary>
		UEContainer _cont_zonglanright;
		public UEContainer cont_zonglanright
        {
            get
            {
				if(_cont_zonglanright == null){
					_cont_zonglanright = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright");
				}
                return _cont_zonglanright;
            }
        }

		/// <summary>
		/// Image common_shuomingdi in the shuxingjiacheng section of zonglanright. The same leaf
		/// appears under dashijiacheng as _1 and under normalright's shuxingtisheng as _2.
		/// </summary>
		UEImage _img_common_shuomingdi;
		public UEImage img_common_shuomingdi
        {
            get
            {
				if(_img_common_shuomingdi == null){
					_img_common_shuomingdi = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/shuxingjiacheng/common_shuomingdi");
				}
                return _img_common_shuomingdi;
            }
        }

		/// <summary>
		/// Image title_di in the shuxingjiacheng section; _1 and _2 variants sit in dashijiacheng
		/// and shuxingtisheng.
		/// </summary>
		UEImage _img_title_di;
		public UEImage img_title_di
        {
            get
            {
				if(_img_title_di == null){
					_img_title_di = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/shuxingjiacheng/title_di");
				}
                return _img_title_di;
            }
        }

		/// <summary>
		/// Text title01_s34 in the shuxingjiacheng section. The same leaf under dashijiacheng and
		/// shuxingtisheng is exposed with suffixes _1 and _2.
		/// </summary>
		UETMPText _txt_title01_s34;
		public UETMPText txt_title01_s34
        {
            get
            {
				if(_txt_title01_s34 == null){
					_txt_title01_s34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/shuxingjiacheng/title01_s34");
				}
                return _txt_title01_s34;
            }
        }

		/// <summary>
		/// Container at ".../shuxingjiacheng/shuxingjiacheng": the node and its parent share the
		/// name, so this resolves the inner one. The divider and the three attr rows below live
		/// inside it.
		/// </summary>
		UEContainer _cont_shuxingjiacheng;
		public UEContainer cont_shuxingjiacheng
        {
            get
            {
				if(_cont_shuxingjiacheng == null){
					_cont_shuxingjiacheng = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng");
				}
                return _cont_shuxingjiacheng;
            }
        }

		/// <summary>
		/// Uses the same path string ".../shuxingjiacheng/shuxingjiacheng/common_fengexian_line" as
		/// img_common_fengexian_line_1, so both getters run identical searches.
		/// </summary>
		UEImage _img_common_fengexian_line;
		public UEImage img_common_fengexian_line
        {
            get
            {
				if(_img_common_fengexian_line == null){
					_img_common_fengexian_line = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/common_fengexian_line");
				}
                return _img_common_fengexian_line;
            }
        }

		/// <summary>
		/// Identical path string to img_common_fengexian_line; only the backing field differs.
		/// </summary>
		UEImage _img_common_fengexian_line_1;
		public UEImage img_common_fengexian_line_1
        {
            get
            {
				if(_img_common_fengexian_line_1 == null){
					_img_common_fengexian_line_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/common_fengexian_line");
				}
                return _img_common_fengexian_line_1;
            }
        }

		/// <summary>
		/// Row attr1 of the inner shuxingjiacheng container. Rows attr1, attr2 and attr3 each hold
		/// attrname, attrnum and attricon. The leaf suffixes run none, _1, _2 here and continue as
		/// _3, _4, _5 for the matching rows under dashijiacheng.
		/// </summary>
		UEContainer _cont_attr1;
		public UEContainer cont_attr1
        {
            get
            {
				if(_cont_attr1 == null){
					_cont_attr1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr1");
				}
                return _cont_attr1;
            }
        }

		/// <summary>
		/// Text attrname in row attr1 of the shuxingjiacheng section.
		/// </summary>
		UETMPText _txt_attrname;
		public UETMPText txt_attrname
        {
            get
            {
				if(_txt_attrname == null){
					_txt_attrname = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr1/attrname");
				}
                return _txt_attrname;
            }
        }

		/// <summary>
		/// Text attrnum in row attr1, a sibling of attrname and attricon.
		/// </summary>
		UETMPText _txt_attrnum;
		public UETMPText txt_attrnum
        {
            get
            {
				if(_txt_attrnum == null){
					_txt_attrnum = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr1/attrnum");
				}
                return _txt_attrnum;
            }
        }

		/// <summary>
		/// Image attricon in row attr1.
		/// </summary>
		UEImage _img_attricon;
		public UEImage img_attricon
        {
            get
            {
				if(_img_attricon == null){
					_img_attricon = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr1/attricon");
				}
                return _img_attricon;
            }
        }

		/// <summary>
		/// Row attr2 of the shuxingjiacheng section; its children are the _1 variants of attrname,
		/// attrnum and attricon.
		/// </summary>
		UEContainer _cont_attr2;
		public UEContainer cont_attr2
        {
            get
            {
				if(_cont_attr2 == null){
					_cont_attr2 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr2");
				}
                return _cont_attr2;
            }
        }

		/// <summary>
		/// attrname text in row attr2.
		/// </summary>
		UETMPText _txt_attrname_1;
		public UETMPText txt_attrname_1
        {
            get
            {
				if(_txt_attrname_1 == null){
					_txt_attrname_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr2/attrname");
				}
                return _txt_attrname_1;
            }
        }

		/// <summary>
		/// attrnum text in row attr2.
		/// </summary>
		UETMPText _txt_attrnum_1;
		public UETMPText txt_attrnum_1
        {
            get
            {
				if(_txt_attrnum_1 == null){
					_txt_attrnum_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr2/attrnum");
				}
                return _txt_attrnum_1;
            }
        }

		/// <summary>
		/// attricon image in row attr2.
		/// </summary>
		UEImage _img_attricon_1;
		public UEImage img_attricon_1
        {
            get
            {
				if(_img_attricon_1 == null){
					_img_attricon_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr2/attricon");
				}
                return _img_attricon_1;
            }
        }

		/// <summary>
		/// Row attr3 of the shuxingjiacheng section; its children carry the _2 suffix.
		/// </summary>
		UEContainer _cont_attr3;
		public UEContainer cont_attr3
        {
            get
            {
				if(_cont_attr3 == null){
					_cont_attr3 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr3");
				}
                return _cont_attr3;
            }
        }

		/// <summary>
		/// attrname text in row attr3.
		/// </summary>
		UETMPText _txt_attrname_2;
		public UETMPText txt_attrname_2
        {
            get
            {
				if(_txt_attrname_2 == null){
					_txt_attrname_2 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr3/attrname");
				}
                return _txt_attrname_2;
            }
        }

		/// <summary>
		/// attrnum text in row attr3.
		/// </summary>
		UETMPText _txt_attrnum_2;
		public UETMPText txt_attrnum_2
        {
            get
            {
				if(_txt_attrnum_2 == null){
					_txt_attrnum_2 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr3/attrnum");
				}
                return _txt_attrnum_2;
            }
        }

		/// <summary>
		/// attricon image in row attr3, the last descendant of the shuxingjiacheng section that has
		/// a getter.
		/// </summary>
		UEImage _img_attricon_2;
		public UEImage img_attricon_2
        {
            get
            {
				if(_img_attricon_2 == null){
					_img_attricon_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/shuxingjiacheng/shuxingjiacheng/attr3/attricon");
				}
                return _img_attricon_2;
            }
        }

		/// <summary>
		/// Image common_shuomingdi in the dashijiacheng section of zonglanright. This section
		/// repeats the title and attribute-row layout of shuxingjiacheng and adds a fengexian
		/// image, a qianghuadengji group, the jindutiao slider and the xinxibtn button.
		/// </summary>
		UEImage _img_common_shuomingdi_1;
		public UEImage img_common_shuomingdi_1
        {
            get
            {
				if(_img_common_shuomingdi_1 == null){
					_img_common_shuomingdi_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/common_shuomingdi");
				}
                return _img_common_shuomingdi_1;
            }
        }

		/// <summary>
		/// fengexian image directly under dashijiacheng, the fifth fengexian leaf in the right
		/// column, hence _4.
		/// </summary>
		UEImage _img_fengexian_4;
		public UEImage img_fengexian_4
        {
            get
            {
				if(_img_fengexian_4 == null){
					_img_fengexian_4 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/fengexian");
				}
                return _img_fengexian_4;
            }
        }

		/// <summary>
		/// title_di image in the dashijiacheng section.
		/// </summary>
		UEImage _img_title_di_1;
		public UEImage img_title_di_1
        {
            get
            {
				if(_img_title_di_1 == null){
					_img_title_di_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/title_di");
				}
                return _img_title_di_1;
            }
        }

		/// <summary>
		/// title01_s34 text in the dashijiacheng section.
		/// </summary>
		UETMPText _txt_title01_s34_1;
		public UETMPText txt_title01_s34_1
        {
            get
            {
				if(_txt_title01_s34_1 == null){
					_txt_title01_s34_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/title01_s34");
				}
                return _txt_title01_s34_1;
            }
        }

		/// <summary>
		/// Container at "dashijiacheng/shuxingjiacheng". It holds the divider and the three attr
		/// rows of this section.
		/// </summary>
		UEContainer _cont_shuxingjiacheng_1;
		public UEContainer cont_shuxingjiacheng_1
        {
            get
            {
				if(_cont_shuxingjiacheng_1 == null){
					_cont_shuxingjiacheng_1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng");
				}
                return _cont_shuxingjiacheng_1;
            }
        }

		/// <summary>
		/// Same path string as img_common_fengexian_line_3, inside dashijiacheng's shuxingjiacheng
		/// container.
		/// </summary>
		UEImage _img_common_fengexian_line_2;
		public UEImage img_common_fengexian_line_2
        {
            get
            {
				if(_img_common_fengexian_line_2 == null){
					_img_common_fengexian_line_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/common_fengexian_line");
				}
                return _img_common_fengexian_line_2;
            }
        }

		/// <summary>
		/// Identical path string to img_common_fengexian_line_2.
		/// </summary>
		UEImage _img_common_fengexian_line_3;
		public UEImage img_common_fengexian_line_3
        {
            get
            {
				if(_img_common_fengexian_line_3 == null){
					_img_common_fengexian_line_3 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/common_fengexian_line");
				}
                return _img_common_fengexian_line_3;
            }
        }

		/// <summary>
		/// Row attr1 under dashijiacheng. Its child getters continue the numbering from the first
		/// section, so its attrname is txt_attrname_3.
		/// </summary>
		UEContainer _cont_attr1_1;
		public UEContainer cont_attr1_1
        {
            get
            {
				if(_cont_attr1_1 == null){
					_cont_attr1_1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr1");
				}
                return _cont_attr1_1;
            }
        }

		/// <summary>
		/// attrname text in dashijiacheng row attr1.
		/// </summary>
		UETMPText _txt_attrname_3;
		public UETMPText txt_attrname_3
        {
            get
            {
				if(_txt_attrname_3 == null){
					_txt_attrname_3 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr1/attrname");
				}
                return _txt_attrname_3;
            }
        }

		/// <summary>
		/// attrnum text in dashijiacheng row attr1.
		/// </summary>
		UETMPText _txt_attrnum_3;
		public UETMPText txt_attrnum_3
        {
            get
            {
				if(_txt_attrnum_3 == null){
					_txt_attrnum_3 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr1/attrnum");
				}
                return _txt_attrnum_3;
            }
        }

		/// <summary>
		/// attricon image in dashijiacheng row attr1.
		/// </summary>
		UEImage _img_attricon_3;
		public UEImage img_attricon_3
        {
            get
            {
				if(_img_attricon_3 == null){
					_img_attricon_3 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr1/attricon");
				}
                return _img_attricon_3;
            }
        }

		/// <summary>
		/// Row attr2 under dashijiacheng, whose children carry the _4 suffix.
		/// </summary>
		UEContainer _cont_attr2_1;
		public UEContainer cont_attr2_1
        {
            get
            {
				if(_cont_attr2_1 == null){
					_cont_attr2_1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr2");
				}
                return _cont_attr2_1;
            }
        }

		/// <summary>
		/// attrname text in dashijiacheng row attr2.
		/// </summary>
		UETMPText _txt_attrname_4;
		public UETMPText txt_attrname_4
        {
            get
            {
				if(_txt_attrname_4 == null){
					_txt_attrname_4 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr2/attrname");
				}
                return _txt_attrname_4;
            }
        }

		/// <summary>
		/// attrnum text in dashijiacheng row attr2.
		/// </summary>
		UETMPText _txt_attrnum_4;
		public UETMPText txt_attrnum_4
        {
            get
            {
				if(_txt_attrnum_4 == null){
					_txt_attrnum_4 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr2/attrnum");
				}
                return _txt_attrnum_4;
            }
        }

		/// <summary>
		/// attricon image in dashijiacheng row attr2.
		/// </summary>
		UEImage _img_attricon_4;
		public UEImage img_attricon_4
        {
            get
            {
				if(_img_attricon_4 == null){
					_img_attricon_4 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr2/attricon");
				}
                return _img_attricon_4;
            }
        }

		/// <summary>
		/// Row attr3 under dashijiacheng, whose children carry the _5 suffix.
		/// </summary>
		UEContainer _cont_attr3_1;
		public UEContainer cont_attr3_1
        {
            get
            {
				if(_cont_attr3_1 == null){
					_cont_attr3_1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr3");
				}
                return _cont_attr3_1;
            }
        }

		/// <summary>
		/// attrname text in dashijiacheng row attr3.
		/// </summary>
		UETMPText _txt_attrname_5;
		public UETMPText txt_attrname_5
        {
            get
            {
				if(_txt_attrname_5 == null){
					_txt_attrname_5 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr3/attrname");
				}
                return _txt_attrname_5;
            }
        }

		/// <summary>
		/// attrnum text in dashijiacheng row attr3.
		/// </summary>
		UETMPText _txt_attrnum_5;
		public UETMPText txt_attrnum_5
        {
            get
            {
				if(_txt_attrnum_5 == null){
					_txt_attrnum_5 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr3/attrnum");
				}
                return _txt_attrnum_5;
            }
        }

		/// <summary>
		/// attricon image in dashijiacheng row attr3.
		/// </summary>
		UEImage _img_attricon_5;
		public UEImage img_attricon_5
        {
            get
            {
				if(_img_attricon_5 == null){
					_img_attricon_5 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/shuxingjiacheng/attr3/attricon");
				}
                return _img_attricon_5;
            }
        }

		/// <summary>
		/// Image icon_qianghuadashi inside the qianghuadengji group of dashijiacheng. The group
		/// node has no getter; its three children are reached by full paths.
		/// </summary>
		UEImage _img_icon_qianghuadashi;
		public UEImage img_icon_qianghuadashi
        {
            get
            {
				if(_img_icon_qianghuadashi == null){
					_img_icon_qianghuadashi = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/qianghuadengji/icon_qianghuadashi");
				}
                return _img_icon_qianghuadashi;
            }
        }

		/// <summary>
		/// Text dengji_h60 in the qianghuadengji group. It is distinct from txt_dengji_s50, which
		/// lives under the center name group.
		/// </summary>
		UETMPText _txt_dengji_h60;
		public UETMPText txt_dengji_h60
        {
            get
            {
				if(_txt_dengji_h60 == null){
					_txt_dengji_h60 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/qianghuadengji/dengji_h60");
				}
                return _txt_dengji_h60;
            }
        }

		/// <summary>
		/// Text qianghuadengji_h30, the third child of the qianghuadengji group that has a getter.
		/// </summary>
		UETMPText _txt_qianghuadengji_h30;
		public UETMPText txt_qianghuadengji_h30
        {
            get
            {
				if(_txt_qianghuadengji_h30 == null){
					_txt_qianghuadengji_h30 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/zonglanright/dashijiacheng/qianghuadengji/qianghuadengji_h30");
				}
                return _txt_qianghuadengji_h30;
            }
        }

		/// <summary>
		/// Slider at "dashijiacheng/jindutiao". OnCreate resolves it and registers
		/// On_slider_jindutiao through AddValueChangedAction, so the handler receives the slider
		/// value as a float instead of a GameObject.
		/// </summary>
		UESlider _slider_jindutiao;
		public UESlider slider_jindutiao
        {
            get
            {
				if(_slider_jindutiao == null){
					_slider_jindutiao = this.m_uiTrans.FindUEComponent<UESlider>("safetyarea/right/zonglanright/dashijiacheng/jindutiao");
				}
                return _slider_jindutiao;
            }
        }

		/// <summary>
		/// The first of five getters, img_gexian to img_gexian_4, that all use the identical path
		/// string ".../jindutiao/gexian"; each runs the same search into its own field.
		/// </summary>
		UEImage _img_gexian;
		public UEImage img_gexian
        {
            get
            {
				if(_img_gexian == null){
					_img_gexian = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/jindutiao/gexian");
				}
                return _img_gexian;
            }
        }

		/// <summary>
		/// Same path string as img_gexian.
		/// </summary>
		UEImage _img_gexian_1;
		public UEImage img_gexian_1
        {
            get
            {
				if(_img_gexian_1 == null){
					_img_gexian_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/jindutiao/gexian");
				}
                return _img_gexian_1;
            }
        }

		/// <summary>
		/// Same path string as img_gexian.
		/// </summary>
		UEImage _img_gexian_2;
		public UEImage img_gexian_2
        {
            get
            {
				if(_img_gexian_2 == null){
					_img_gexian_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/jindutiao/gexian");
				}
                return _img_gexian_2;
            }
        }

		/// <summary>
		/// Same path string as img_gexian.
		/// </summary>
		UEImage _img_gexian_3;
		public UEImage img_gexian_3
        {
            get
            {
				if(_img_gexian_3 == null){
					_img_gexian_3 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/jindutiao/gexian");
				}
                return _img_gexian_3;
            }
        }

		/// <summary>
		/// Same path string as img_gexian; it is the fifth of these getters.
		/// </summary>
		UEImage _img_gexian_4;
		public UEImage img_gexian_4
        {
            get
            {
				if(_img_gexian_4 == null){
					_img_gexian_4 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/zonglanright/dashijiacheng/jindutiao/gexian");
				}
                return _img_gexian_4;
            }
        }

		/// <summary>
		/// Button xinxibtn directly under dashijiacheng. OnCreate resolves it and attaches
		/// On_ClickBtn_xinxibtn.
		/// </summary>
		UETMPButton _btn_xinxibtn;
		public UETMPButton btn_xinxibtn
        {
            get
            {
				if(_btn_xinxibtn == null){
					_btn_xinxibtn = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/zonglanright/dashijiacheng/xinxibtn");
				}
                return _btn_xinxibtn;
            }
        }

		/// <summary>
		/// Container at "safetyarea/right/normalright", a sibling of zonglanright. It holds the
		/// shuxingtisheng section and the duanzao and qianghua containers.
		/// </summary>
		UEContainer _cont_normalright;
		public UEContainer cont_normalright
        {
            get
            {
				if(_cont_normalright == null){
					_cont_normalright = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/normalright");
				}
                return _cont_normalright;
            }
        }

		/// <summary>
		/// Section shuxingtisheng inside normalright. Its title parts reuse the leaf names of the
		/// zonglanright sections, with suffix _2.
		/// </summary>
		UEContainer _cont_shuxingtisheng;
		public UEContainer cont_shuxingtisheng
        {
            get
            {
				if(_cont_shuxingtisheng == null){
					_cont_shuxingtisheng = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/normalright/shuxingtisheng");
				}
                return _cont_shuxingtisheng;
            }
        }

		/// <summary>
		/// common_shuomingdi image in shuxingtisheng, the third such leaf, hence _2.
		/// </summary>
		UEImage _img_common_shuomingdi_2;
		public UEImage img_common_shuomingdi_2
        {
            get
            {
				if(_img_common_shuomingdi_2 == null){
					_img_common_shuomingdi_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/normalright/shuxingtisheng/common_shuomingdi");
				}
                return _img_common_shuomingdi_2;
            }
        }

		/// <summary>
		/// title_di image in shuxingtisheng.
		/// </summary>
		UEImage _img_title_di_2;
		public UEImage img_title_di_2
        {
            get
            {
				if(_img_title_di_2 == null){
					_img_title_di_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/normalright/shuxingtisheng/title_di");
				}
                return _img_title_di_2;
            }
        }

		/// <summary>
		/// title01_s34 text in shuxingtisheng.
		/// </summary>
		UETMPText _txt_title01_s34_2;
		public UETMPText txt_title01_s34_2
        {
            get
            {
				if(_txt_title01_s34_2 == null){
					_txt_title01_s34_2 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/normalright/shuxingtisheng/title01_s34");
				}
                return _txt_title01_s34_2;
            }
        }

		/// <summary>
		/// Same path string ".../shuxingtisheng/tisheng/common_fengexian_line" as
		/// img_common_fengexian_line_5. The tisheng node between them has no getter.
		/// </summary>
		UEImage _img_common_fengexian_line_4;
		public UEImage img_common_fengexian_line_4
        {
            get
            {
				if(_img_common_fengexian_line_4 == null){
					_img_common_fengexian_line_4 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/normalright/shuxingtisheng/tisheng/common_fengexian_line");
				}
                return _img_common_fengexian_line_4;
            }
        }

		/// <summary>
		/// Identical path string to img_common_fengexian_line_4.
		/// </summary>
		UEImage _img_common_fengexian_line_5;
		public UEImage img_common_fengexian_line_5
        {
            get
            {
				if(_img_common_fengexian_line_5 == null){
					_img_common_fengexian_line_5 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/normalright/shuxingtisheng/tisheng/common_fengexian_line");
				}
                return _img_common_fengexian_line_5;
            }
        }

		/// <summary>
		/// Container equipattritem0 under tisheng. The equipattritem1 and equipattritem2 nodes have
		/// no container getter; only their four children are exposed, each by a full path.
		/// </summary>
		UEContainer _cont_equipattritem0;
		public UEContainer cont_equipattritem0
        {
            get
            {
				if(_cont_equipattritem0 == null){
					_cont_equipattritem0 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem0");
				}
                return _cont_equipattritem0;
            }
        }

		/// <summary>
		/// Image icon_jiantouo_xiao in equipattritem1; the _1 variant is the same leaf in
		/// equipattritem2.
		/// </summary>
		UEImage _img_icon_jiantouo_xiao;
		public UEImage img_icon_jiantouo_xiao
        {
            get
            {
				if(_img_icon_jiantouo_xiao == null){
					_img_icon_jiantouo_xiao = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem1/icon_jiantouo_xiao");
				}
                return _img_icon_jiantouo_xiao;
            }
        }

		/// <summary>
		/// Text gongjizhi01_h30 in equipattritem1.
		/// </summary>
		UETMPText _txt_gongjizhi01_h30;
		public UETMPText txt_gongjizhi01_h30
        {
            get
            {
				if(_txt_gongjizhi01_h30 == null){
					_txt_gongjizhi01_h30 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem1/gongjizhi01_h30");
				}
                return _txt_gongjizhi01_h30;
            }
        }

		/// <summary>
		/// Text gongjizhi_h30 in equipattritem1. It differs from the previous getter only by the
		/// "01" in the leaf name.
		/// </summary>
		UETMPText _txt_gongjizhi_h30;
		public UETMPText txt_gongjizhi_h30
        {
            get
            {
				if(_txt_gongjizhi_h30 == null){
					_txt_gongjizhi_h30 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem1/gongjizhi_h30");
				}
                return _txt_gongjizhi_h30;
            }
        }

		/// <summary>
		/// Text gongji_h30 in equipattritem1.
		/// </summary>
		UETMPText _txt_gongji_h30;
		public UETMPText txt_gongji_h30
        {
            get
            {
				if(_txt_gongji_h30 == null){
					_txt_gongji_h30 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem1/gongji_h30");
				}
                return _txt_gongji_h30;
            }
        }

		/// <summary>
		/// Image icon_gongji in equipattritem1, the last of that item's four children.
		/// </summary>
		UEImage _img_icon_gongji;
		public UEImage img_icon_gongji
        {
            get
            {
				if(_img_icon_gongji == null){
					_img_icon_gongji = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem1/icon_gongji");
				}
                return _img_icon_gongji;
            }
        }

		/// <summary>
		/// icon_jiantouo_xiao in equipattritem2. Every getter from here through img_icon_gongji_1
		/// mirrors equipattritem1 with a _1 suffix.
		/// </summary>
		UEImage _img_icon_jiantouo_xiao_1;
		public UEImage img_icon_jiantouo_xiao_1
        {
            get
            {
				if(_img_icon_jiantouo_xiao_1 == null){
					_img_icon_jiantouo_xiao_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem2/icon_jiantouo_xiao");
				}
                return _img_icon_jiantouo_xiao_1;
            }
        }

		/// <summary>
		/// gongjizhi01_h30 text in equipattritem2.
		/// </summary>
		UETMPText _txt_gongjizhi01_h30_1;
		public UETMPText txt_gongjizhi01_h30_1
        {
            get
            {
				if(_txt_gongjizhi01_h30_1 == null){
					_txt_gongjizhi01_h30_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem2/gongjizhi01_h30");
				}
                return _txt_gongjizhi01_h30_1;
            }
        }

		/// <summary>
		/// gongjizhi_h30 text in equipattritem2.
		/// </summary>
		UETMPText _txt_gongjizhi_h30_1;
		public UETMPText txt_gongjizhi_h30_1
        {
            get
            {
				if(_txt_gongjizhi_h30_1 == null){
					_txt_gongjizhi_h30_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem2/gongjizhi_h30");
				}
                return _txt_gongjizhi_h30_1;
            }
        }

		/// <summary>
		/// gongji_h30 text in equipattritem2.
		/// </summary>
		UETMPText _txt_gongji_h30_1;
		public UETMPText txt_gongji_h30_1
        {
            get
            {
				if(_txt_gongji_h30_1 == null){
					_txt_gongji_h30_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem2/gongji_h30");
				}
                return _txt_gongji_h30_1;
            }
        }

		/// <summary>
		/// icon_gongji image in equipattritem2.
		/// </summary>
		UEImage _img_icon_gongji_1;
		public UEImage img_icon_gongji_1
        {
            get
            {
				if(_img_icon_gongji_1 == null){
					_img_icon_gongji_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/normalright/shuxingtisheng/tisheng/equipattritem2/icon_gongji");
				}
                return _img_icon_gongji_1;
            }
        }

		/// <summary>
		/// Container at "safetyarea/right/normalright/duanzao". It is not the duanzao group under
		/// right that holds btn_duanzao; the _1 suffix keeps the two properties apart.
		/// </summary>
		UEContainer _cont_duanzao_1;
		public UEContainer cont_duanzao_1
        {
            get
            {
				if(_cont_duanzao_1 == null){
					_cont_duanzao_1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/normalright/duanzao");
				}
                return _cont_duanzao_1;
            }
        }

		/// <summary>
		/// Container at "normalright/qianghua", likewise distinct from the qianghua group that
		/// holds btn_qianghua.
		/// </summary>
		UEContainer _cont_qianghua_1;
		public UEContainer cont_qianghua_1
        {
            get
            {
				if(_cont_qianghua_1 == null){
					_cont_qianghua_1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/normalright/qianghua");
				}
                return _cont_qianghua_1;
            }
        }

		/// <summary>
		/// Container at "safetyarea/left"; only two descendants below it have getters.
		/// </summary>
		UEContainer _cont_left;
		public UEContainer cont_left
        {
            get
            {
				if(_cont_left == null){
					_cont_left = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
				}
                return _cont_left;
            }
        }

		/// <summary>
		/// Image shenbingcao_di under left, the parent of equipTabItem0.
		/// </summary>
		UEImage _img_shenbingcao_di;
		public UEImage img_shenbingcao_di
        {
            get
            {
				if(_img_shenbingcao_di == null){
					_img_shenbingcao_di = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/shenbingcao_di");
				}
                return _img_shenbingcao_di;
            }
        }

		/// <summary>
		/// Container equipTabItem0 inside shenbingcao_di. No other equipTabItem node is resolved in
		/// this class.
		/// </summary>
		UEContainer _cont_equipTabItem0;
		public UEContainer cont_equipTabItem0
        {
            get
            {
				if(_cont_equipTabItem0 == null){
					_cont_equipTabItem0 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/shenbingcao_di/equipTabItem0");
				}
                return _cont_equipTabItem0;
            }
        }

		/// <summary>
		/// Container at "safetyarea/topleft", the parent of the title image, the title text and two
		/// buttons.
		/// </summary>
		UEContainer _cont_topleft;
		public UEContainer cont_topleft
        {
            get
            {
				if(_cont_topleft == null){
					_cont_topleft = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
				}
                return _cont_topleft;
            }
        }

		/// <summary>
		/// Image common_title_di under topleft.
		/// </summary>
		UEImage _img_common_title_di;
		public UEImage img_common_title_di
        {
            get
            {
				if(_img_common_title_di == null){
					_img_common_title_di = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/common_title_di");
				}
                return _img_common_title_di;
            }
        }

		/// <summary>
		/// Text title_s48 under topleft, a direct child of topleft rather than of common_title_di.
		/// </summary>
		UETMPText _txt_title_s48;
		public UETMPText txt_title_s48
        {
            get
            {
				if(_txt_title_s48 == null){
					_txt_title_s48 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48");
				}
                return _txt_title_s48;
            }
        }

		/// <summary>
		/// Button helpbtn under topleft. OnCreate attaches On_ClickBtn_helpbtn to it.
		/// </summary>
		UETMPButton _btn_helpbtn;
		public UETMPButton btn_helpbtn
        {
            get
            {
				if(_btn_helpbtn == null){
					_btn_helpbtn = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/helpbtn");
				}
                return _btn_helpbtn;
            }
        }

		/// <summary>
		/// Button back under topleft. OnCreate attaches On_ClickBtn_back to it.
		/// </summary>
		UETMPButton _btn_back;
		public UETMPButton btn_back
        {
            get
            {
				if(_btn_back == null){
					_btn_back = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
				}
                return _btn_back;
            }
        }

		/// <summary>
		/// Container at "safetyarea/center", the parent of the normalcenter and zonglancenter
		/// views.
		/// </summary>
		UEContainer _cont_center;
		public UEContainer cont_center
        {
            get
            {
				if(_cont_center == null){
					_cont_center = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
				}
                return _cont_center;
            }
        }

		/// <summary>
		/// Container normalcenter. Its subtree includes the size75 button, the cailiaocao material
		/// slots, the tishi tips, the name group, forgingShow and Inlay.
		/// </summary>
		UEContainer _cont_normalcenter;
		public UEContainer cont_normalcenter
        {
            get
            {
				if(_cont_normalcenter == null){
					_cont_normalcenter = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/normalcenter");
				}
                return _cont_normalcenter;
            }
        }

		/// <summary>
		/// Image shenbing_diwen directly under normalcenter.
		/// </summary>
		UEImage _img_shenbing_diwen;
		public UEImage img_shenbing_diwen
        {
            get
            {
				if(_img_shenbing_diwen == null){
					_img_shenbing_diwen = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/shenbing_diwen");
				}
                return _img_shenbing_diwen;
            }
        }

		/// <summary>
		/// Button reached through an intermediate node, size75, that has no getter. OnCreate
		/// attaches On_ClickBtn_icon_shenbian1_linshi to it, the last registration made there.
		/// </summary>
		UETMPButton _btn_icon_shenbian1_linshi;
		public UETMPButton btn_icon_shenbian1_linshi
        {
            get
            {
				if(_btn_icon_shenbian1_linshi == null){
					_btn_icon_shenbian1_linshi = this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/normalcenter/size75/icon_shenbian1_linshi");
				}
                return _btn_icon_shenbian1_linshi;
            }
        }

		/// <summary>
		/// Container cailiaocao under normalcenter, the parent of the forgingMatItem nodes.
		/// </summary>
		UEContainer _cont_cailiaocao;
		public UEContainer cont_cailiaocao
        {
            get
            {
				if(_cont_cailiaocao == null){
					_cont_cailiaocao = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/normalcenter/cailiaocao");
				}
                return _cont_cailiaocao;
            }
        }

		/// <summary>
		/// Container forgingMatItem0. Items 1 and 2 have no container getter; each exposes its
		/// frame image, button, icon, background and count text by full path.
		/// </summary>
		UEContainer _cont_forgingMatItem0;
		public UEContainer cont_forgingMatItem0
        {
            get
            {
				if(_cont_forgingMatItem0 == null){
					_cont_forgingMatItem0 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem0");
				}
                return _cont_forgingMatItem0;
            }
        }

		/// <summary>
		/// Image DJK_yuan_xiao3 reached through the daojukuang node inside forgingMatItem1;
		/// daojukuang itself has no getter.
		/// </summary>
		UEImage _img_DJK_yuan_xiao3;
		public UEImage img_DJK_yuan_xiao3
        {
            get
            {
				if(_img_DJK_yuan_xiao3 == null){
					_img_DJK_yuan_xiao3 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem1/daojukuang/DJK_yuan_xiao3");
				}
                return _img_DJK_yuan_xiao3;
            }
        }

		/// <summary>
		/// Typed as UEButton, not UETMPButton like the other buttons in this class. OnCreate still
		/// calls AddClickAction on it with On_ClickBtn_caokuang_size90.
		/// </summary>
		UEButton _btn_caokuang_size90;
		public UEButton btn_caokuang_size90
        {
            get
            {
				if(_btn_caokuang_size90 == null){
					_btn_caokuang_size90 = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem1/caokuang_size90");
				}
                return _btn_caokuang_size90;
            }
        }

		/// <summary>
		/// Image icon_cailiao_linshi in forgingMatItem1, a direct child of the item rather than of
		/// caokuang_size90.
		/// </summary>
		UEImage _img_icon_cailiao_linshi;
		public UEImage img_icon_cailiao_linshi
        {
            get
            {
				if(_img_icon_cailiao_linshi == null){
					_img_icon_cailiao_linshi = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem1/icon_cailiao_linshi");
				}
                return _img_icon_cailiao_linshi;
            }
        }

		/// <summary>
		/// Image qianghua_di in forgingMatItem1.
		/// </summary>
		UEImage _img_qianghua_di;
		public UEImage img_qianghua_di
        {
            get
            {
				if(_img_qianghua_di == null){
					_img_qianghua_di = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem1/qianghua_di");
				}
                return _img_qianghua_di;
            }
        }

		/// <summary>
		/// Text shuliang_h30 in forgingMatItem1.
		/// </summary>
		UETMPText _txt_shuliang_h30;
		public UETMPText txt_shuliang_h30
        {
            get
            {
				if(_txt_shuliang_h30 == null){
					_txt_shuliang_h30 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem1/shuliang_h30");
				}
                return _txt_shuliang_h30;
            }
        }

		/// <summary>
		/// DJK_yuan_xiao3 inside forgingMatItem2/daojukuang. The getters from here through
		/// txt_shuliang_h30_1 mirror forgingMatItem1 with a _1 suffix.
		/// </summary>
		UEImage _img_DJK_yuan_xiao3_1;
		public UEImage img_DJK_yuan_xiao3_1
        {
            get
            {
				if(_img_DJK_yuan_xiao3_1 == null){
					_img_DJK_yuan_xiao3_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem2/daojukuang/DJK_yuan_xiao3");
				}
                return _img_DJK_yuan_xiao3_1;
            }
        }

		/// <summary>
		/// UEButton caokuang_size90 in forgingMatItem2. OnCreate attaches
		/// On_ClickBtn_caokuang_size90_1, which is separate from the handler for the first item.
		/// </summary>
		UEButton _btn_caokuang_size90_1;
		public UEButton btn_caokuang_size90_1
        {
            get
            {
				if(_btn_caokuang_size90_1 == null){
					_btn_caokuang_size90_1 = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem2/caokuang_size90");
				}
                return _btn_caokuang_size90_1;
            }
        }

		/// <summary>
		/// icon_cailiao_linshi image in forgingMatItem2.
		/// </summary>
		UEImage _img_icon_cailiao_linshi_1;
		public UEImage img_icon_cailiao_linshi_1
        {
            get
            {
				if(_img_icon_cailiao_linshi_1 == null){
					_img_icon_cailiao_linshi_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem2/icon_cailiao_linshi");
				}
                return _img_icon_cailiao_linshi_1;
            }
        }

		/// <summary>
		/// qianghua_di image in forgingMatItem2.
		/// </summary>
		UEImage _img_qianghua_di_1;
		public UEImage img_qianghua_di_1
        {
            get
            {
				if(_img_qianghua_di_1 == null){
					_img_qianghua_di_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem2/qianghua_di");
				}
                return _img_qianghua_di_1;
            }
        }

		/// <summary>
		/// shuliang_h30 text in forgingMatItem2.
		/// </summary>
		UETMPText _txt_shuliang_h30_1;
		public UETMPText txt_shuliang_h30_1
        {
            get
            {
				if(_txt_shuliang_h30_1 == null){
					_txt_shuliang_h30_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/cailiaocao/forgingMatItem2/shuliang_h30");
				}
                return _txt_shuliang_h30_1;
            }
        }

		/// <summary>
		/// Container tishi under normalcenter. UpTipsItem0, 1 and 2 inside it each hold jiachengdi,
		/// tishengjiantou and two h34 texts; the items themselves have no getters.
		/// </summary>
		UEContainer _cont_tishi;
		public UEContainer cont_tishi
        {
            get
            {
				if(_cont_tishi == null){
					_cont_tishi = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/normalcenter/tishi");
				}
                return _cont_tishi;
            }
        }

		/// <summary>
		/// jiachengdi image in UpTipsItem0; the same leaf in items 1 and 2 carries the suffixes _1
		/// and _2.
		/// </summary>
		UEImage _img_jiachengdi;
		public UEImage img_jiachengdi
        {
            get
            {
				if(_img_jiachengdi == null){
					_img_jiachengdi = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/tishi/UpTipsItem0/jiachengdi");
				}
                return _img_jiachengdi;
            }
        }

		/// <summary>
		/// tishengjiantou image in UpTipsItem0.
		/// </summary>
		UEImage _img_tishengjiantou;
		public UEImage img_tishengjiantou
        {
            get
            {
				if(_img_tishengjiantou == null){
					_img_tishengjiantou = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/tishi/UpTipsItem0/tishengjiantou");
				}
                return _img_tishengjiantou;
            }
        }

		/// <summary>
		/// Text fangyujiacheng_h34 in UpTipsItem0.
		/// </summary>
		UETMPText _txt_fangyujiacheng_h34;
		public UETMPText txt_fangyujiacheng_h34
        {
            get
            {
				if(_txt_fangyujiacheng_h34 == null){
					_txt_fangyujiacheng_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/tishi/UpTipsItem0/fangyujiacheng_h34");
				}
                return _txt_fangyujiacheng_h34;
            }
        }

		/// <summary>
		/// Text fangyujiachengzhi_h34 in UpTipsItem0. Its leaf differs from the previous one only
		/// by "zhi".
		/// </summary>
		UETMPText _txt_fangyujiachengzhi_h34;
		public UETMPText txt_fangyujiachengzhi_h34
        {
            get
            {
				if(_txt_fangyujiachengzhi_h34 == null){
					_txt_fangyujiachengzhi_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/tishi/UpTipsItem0/fangyujiachengzhi_h34");
				}
                return _txt_fangyujiachengzhi_h34;
            }
        }

		/// <summary>
		/// jiachengdi image in UpTipsItem1.
		/// </summary>
		UEImage _img_jiachengdi_1;
		public UEImage img_jiachengdi_1
        {
            get
            {
				if(_img_jiachengdi_1 == null){
					_img_jiachengdi_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/tishi/UpTipsItem1/jiachengdi");
				}
                return _img_jiachengdi_1;
            }
        }

		/// <summary>
		/// tishengjiantou image in UpTipsItem1.
		/// </summary>
		UEImage _img_tishengjiantou_1;
		public UEImage img_tishengjiantou_1
        {
            get
            {
				if(_img_tishengjiantou_1 == null){
					_img_tishengjiantou_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/tishi/UpTipsItem1/tishengjiantou");
				}
                return _img_tishengjiantou_1;
            }
        }

		/// <summary>
		/// fangyujiacheng_h34 text in UpTipsItem1.
		/// </summary>
		UETMPText _txt_fangyujiacheng_h34_1;
		public UETMPText txt_fangyujiacheng_h34_1
        {
            get
            {
				if(_txt_fangyujiacheng_h34_1 == null){
					_txt_fangyujiacheng_h34_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/tishi/UpTipsItem1/fangyujiacheng_h34");
				}
                return _txt_fangyujiacheng_h34_1;
            }
        }

		/// <summary>
		/// fangyujiachengzhi_h34 text in UpTipsItem1.
		/// </summary>
		UETMPText _txt_fangyujiachengzhi_h34_1;
		public UETMPText txt_fangyujiachengzhi_h34_1
        {
            get
            {
				if(_txt_fangyujiachengzhi_h34_1 == null){
					_txt_fangyujiachengzhi_h34_1 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/tishi/UpTipsItem1/fangyujiachengzhi_h34");
				}
                return _txt_fangyujiachengzhi_h34_1;
            }
        }

		/// <summary>
		/// jiachengdi image in UpTipsItem2.
		/// </summary>
		UEImage _img_jiachengdi_2;
		public UEImage img_jiachengdi_2
        {
            get
            {
				if(_img_jiachengdi_2 == null){
					_img_jiachengdi_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/tishi/UpTipsItem2/jiachengdi");
				}
                return _img_jiachengdi_2;
            }
        }

		/// <summary>
		/// tishengjiantou image in UpTipsItem2.
		/// </summary>
		UEImage _img_tishengjiantou_2;
		public UEImage img_tishengjiantou_2
        {
            get
            {
				if(_img_tishengjiantou_2 == null){
					_img_tishengjiantou_2 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/tishi/UpTipsItem2/tishengjiantou");
				}
                return _img_tishengjiantou_2;
            }
        }

		/// <summary>
		/// fangyujiacheng_h34 text in UpTipsItem2.
		/// </summary>
		UETMPText _txt_fangyujiacheng_h34_2;
		public UETMPText txt_fangyujiacheng_h34_2
        {
            get
            {
				if(_txt_fangyujiacheng_h34_2 == null){
					_txt_fangyujiacheng_h34_2 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/tishi/UpTipsItem2/fangyujiacheng_h34");
				}
                return _txt_fangyujiacheng_h34_2;
            }
        }

		/// <summary>
		/// fangyujiachengzhi_h34 text in UpTipsItem2, the last of the tips getters.
		/// </summary>
		UETMPText _txt_fangyujiachengzhi_h34_2;
		public UETMPText txt_fangyujiachengzhi_h34_2
        {
            get
            {
				if(_txt_fangyujiachengzhi_h34_2 == null){
					_txt_fangyujiachengzhi_h34_2 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/tishi/UpTipsItem2/fangyujiachengzhi_h34");
				}
                return _txt_fangyujiachengzhi_h34_2;
            }
        }

		/// <summary>
		/// Container name under normalcenter, the parent of two images and four texts.
		/// </summary>
		UEContainer _cont_name;
		public UEContainer cont_name
        {
            get
            {
				if(_cont_name == null){
					_cont_name = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/normalcenter/name");
				}
                return _cont_name;
            }
        }

		/// <summary>
		/// Image zhanlidi_img in the name group.
		/// </summary>
		UEImage _img_zhanlidi_img;
		public UEImage img_zhanlidi_img
        {
            get
            {
				if(_img_zhanlidi_img == null){
					_img_zhanlidi_img = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/name/zhanlidi_img");
				}
                return _img_zhanlidi_img;
            }
        }

		/// <summary>
		/// Image zhanlifengexian in the name group.
		/// </summary>
		UEImage _img_zhanlifengexian;
		public UEImage img_zhanlifengexian
        {
            get
            {
				if(_img_zhanlifengexian == null){
					_img_zhanlifengexian = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/normalcenter/name/zhanlifengexian");
				}
                return _img_zhanlifengexian;
            }
        }

		/// <summary>
		/// Text zongzhanli_h24 in the name group.
		/// </summary>
		UETMPText _txt_zongzhanli_h24;
		public UETMPText txt_zongzhanli_h24
        {
            get
            {
				if(_txt_zongzhanli_h24 == null){
					_txt_zongzhanli_h24 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/name/zongzhanli_h24");
				}
                return _txt_zongzhanli_h24;
            }
        }

		/// <summary>
		/// Text zongzhanlizhi_h40 in the name group.
		/// </summary>
		UETMPText _txt_zongzhanlizhi_h40;
		public UETMPText txt_zongzhanlizhi_h40
        {
            get
            {
				if(_txt_zongzhanlizhi_h40 == null){
					_txt_zongzhanlizhi_h40 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/name/zongzhanlizhi_h40");
				}
                return _txt_zongzhanlizhi_h40;
            }
        }

		/// <summary>
		/// Text mingzi_s50 in the name group.
		/// </summary>
		UETMPText _txt_mingzi_s50;
		public UETMPText txt_mingzi_s50
        {
            get
            {
				if(_txt_mingzi_s50 == null){
					_txt_mingzi_s50 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/name/mingzi_s50");
				}
                return _txt_mingzi_s50;
            }
        }

		/// <summary>
		/// Text dengji_s50 in the name group. It is distinct from txt_dengji_h60 in the right
		/// column.
		/// </summary>
		UETMPText _txt_dengji_s50;
		public UETMPText txt_dengji_s50
        {
            get
            {
				if(_txt_dengji_s50 == null){
					_txt_dengji_s50 = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/normalcenter/name/dengji_s50");
				}
                return _txt_dengji_s50;
            }
        }

		/// <summary>
		/// Container forgingShow under normalcenter; none of its descendants has a getter.
		/// </summary>
		UEContainer _cont_forgingShow;
		public UEContainer cont_forgingShow
        {
            get
            {
				if(_cont_forgingShow == null){
					_cont_forgingShow = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/normalcenter/forgingShow");
				}
                return _cont_forgingShow;
            }
        }

		/// <summary>
		/// Container Inlay under normalcenter, a sibling of forgingShow; it is capitalised in the
		/// path as well.
		/// </summary>
		UEContainer _cont_Inlay;
		public UEContainer cont_Inlay
        {
            get
            {
				if(_cont_Inlay == null){
					_cont_Inlay = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/normalcenter/Inlay");
				}
                return _cont_Inlay;
            }
        }

		/// <summary>
		/// Container zonglancenter, a sibling of normalcenter under center.
		/// </summary>
		UEContainer _cont_zonglancenter;
		public UEContainer cont_zonglancenter
        {
            get
            {
				if(_cont_zonglancenter == null){
					_cont_zonglancenter = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/zonglancenter");
				}
                return _cont_zonglancenter;
            }
        }

		/// <summary>
		/// Uses the same path string ".../zhuangbeicao/zhuangbeicao_wen" as img_zhuangbeicao_wen_1.
		/// The zhuangbeicao node itself has no getter.
		/// </summary>
		UEImage _img_zhuangbeicao_wen;
		public UEImage img_zhuangbeicao_wen
        {
            get
            {
				if(_img_zhuangbeicao_wen == null){
					_img_zhuangbeicao_wen = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zonglancenter/zhuangbeicao/zhuangbeicao_wen");
				}
                return _img_zhuangbeicao_wen;
            }
        }

		/// <summary>
		/// Identical path string to img_zhuangbeicao_wen.
		/// </summary>
		UEImage _img_zhuangbeicao_wen_1;
		public UEImage img_zhuangbeicao_wen_1
        {
            get
            {
				if(_img_zhuangbeicao_wen_1 == null){
					_img_zhuangbeicao_wen_1 = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/zonglancenter/zhuangbeicao/zhuangbeicao_wen");
				}
                return _img_zhuangbeicao_wen_1;
            }
        }

		/// <summary>
		/// Container equipmaiItem1 inside zhuangbeicao. The property keeps the spelling
		/// equipmaiItem used in the path.
		/// </summary>
		UEContainer _cont_equipmaiItem1;
		public UEContainer cont_equipmaiItem1
        {
            get
            {
				if(_cont_equipmaiItem1 == null){
					_cont_equipmaiItem1 = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/zonglancenter/zhuangbeicao/equipmaiItem1");
				}
                return _cont_equipmaiItem1;
            }
        }

        #endregion
        /// <summary>
        /// Runs the base setup, then reads the ten button getters and the slider getter, which
        /// triggers their lazy lookups, and attaches one handler to each. The handler methods are
        /// virtual with empty bodies, so overriding them in a subclass is how click and slider
        /// behaviour is supplied. It returns true once every registration has been made.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base call comes first, and its bool result is not examined, so OnCreate goes on
            // to register handlers whatever the base returns.
            base.OnCreate();
			// Reading btn_zonglang here is the first access in normal use, so the path search for
			// this button happens at this point.
			btn_zonglang.AddClickAction(On_ClickBtn_zonglang);
			btn_qianghua.AddClickAction(On_ClickBtn_qianghua);
			btn_duanzao.AddClickAction(On_ClickBtn_duanzao);
			btn_baoshi.AddClickAction(On_ClickBtn_baoshi);
			// The slider uses AddValueChangedAction rather than AddClickAction, so its handler
			// takes a float.
			slider_jindutiao.AddValueChangedAction(On_slider_jindutiao);
			btn_xinxibtn.AddClickAction(On_ClickBtn_xinxibtn);
			btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
			btn_back.AddClickAction(On_ClickBtn_back);
			// This and the next registration target the two UEButton slots inside forgingMatItem1
			// and forgingMatItem2, each with its own handler.
			btn_caokuang_size90.AddClickAction(On_ClickBtn_caokuang_size90);
			btn_caokuang_size90_1.AddClickAction(On_ClickBtn_caokuang_size90_1);
			btn_icon_shenbian1_linshi.AddClickAction(On_ClickBtn_icon_shenbian1_linshi);
			// Reached after all eleven registrations; nothing in this method returns false.
			return true;
        }
        /// <summary>
        /// Each handler below is empty here and receives the GameObject passed by AddClickAction,
        /// except On_slider_jindutiao, which receives the value.
        /// </summary>
        public virtual void On_ClickBtn_zonglang(GameObject btnGo){}
        public virtual void On_ClickBtn_qianghua(GameObject btnGo){}
        public virtual void On_ClickBtn_duanzao(GameObject btnGo){}
        public virtual void On_ClickBtn_baoshi(GameObject btnGo){}
        /// <summary>
        /// Called through AddValueChangedAction with the slider's new value.
        /// </summary>
        public virtual void On_slider_jindutiao(float value){}
        public virtual void On_ClickBtn_xinxibtn(GameObject btnGo){}
        public virtual void On_ClickBtn_helpbtn(GameObject btnGo){}
        public virtual void On_ClickBtn_back(GameObject btnGo){}
        public virtual void On_ClickBtn_caokuang_size90(GameObject btnGo){}
        public virtual void On_ClickBtn_caokuang_size90_1(GameObject btnGo){}
        /// <summary>
        /// Handler for the button under normalcenter/size75, registered last in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_icon_shenbian1_linshi(GameObject btnGo){}
    }
}
