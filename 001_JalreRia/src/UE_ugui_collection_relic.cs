/*
 * Finds named children of a UI hierarchy, exposes each as a typed property, and wires two buttons
 * to handlers that subclasses can override. Every property works the same way: on its first read
 * it calls UnityExtensions.FindUEComponent with m_uiTrans and a fixed slash-separated path, keeps
 * the result in its private field, and returns that field on later reads while it is not null. The
 * paths cover a center block, a left scroll view, a right panel and a top-left bar, all under
 * safetyarea. The right panel holds a container xinxi with four relic_attr_item rows, and a
 * sibling container kong. OnCreate runs base.OnCreate first and then reads the two button
 * properties, so those two lookups happen at creation while every other lookup waits for its first
 * use.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
	/// <summary>
	/// Has no logic beyond lookups and click wiring. Each property reads the inherited m_uiTrans at
	/// the moment of its first access, so m_uiTrans must already point at the screen's root by
	/// then, or the lookup searches the wrong tree.
	/// </summary>
	public class UE_ugui_collection_relic : UGUIBase
	{
		/// <summary>
		/// Cache for the property that follows it. It stays null until a lookup returns a
		/// component, and every other private field in this class plays the same role for its own
		/// property.
		/// </summary>
		private UEGUI.UEImage _img_icon_zijinling_size130;
		/// <summary>
		/// Read-only for callers. The first read of each property, not construction, pays for the
		/// hierarchy search.
		/// </summary>
		public UEGUI.UEImage img_icon_zijinling_size130
		{
			get
			{
				// This null check is what makes the lookup lazy. A miss leaves the field null, so
				// each later read searches again until it succeeds. A hit is kept for the life of
				// this object, and nothing here clears it, so later changes to the hierarchy are
				// not seen.
				if (_img_icon_zijinling_size130 == null)
				{
					// The path is relative to m_uiTrans. Renaming or moving any node on it,
					// safetyarea included, makes this lookup miss.
					_img_icon_zijinling_size130 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/icon_zijinling_size130");
				}
				// Whatever the lookup produced is returned as is, so when FindUEComponent gave
				// null, the caller gets null.
				return _img_icon_zijinling_size130;
			}
		}
		private UEGUI.UETMPText _txt_lingbao_name_s50_t1;
		public UEGUI.UETMPText txt_lingbao_name_s50_t1
		{
			get
			{
				if (_txt_lingbao_name_s50_t1 == null)
				{
					_txt_lingbao_name_s50_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/lingbao_name_s50_t1");
				}
				return _txt_lingbao_name_s50_t1;
			}
		}
		private UEGUI.UETMPText _txt_shuoming_h30_t2;
		public UEGUI.UETMPText txt_shuoming_h30_t2
		{
			get
			{
				if (_txt_shuoming_h30_t2 == null)
				{
					_txt_shuoming_h30_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2;
			}
		}
		private UEGUI.UETMPText _txt_pingfen_h30_t1;
		public UEGUI.UETMPText txt_pingfen_h30_t1
		{
			get
			{
				if (_txt_pingfen_h30_t1 == null)
				{
					// The extra pingfen segment puts this text one level deeper than its center
					// siblings, so it moves with that node.
					_txt_pingfen_h30_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/pingfen/pingfen_h30_t1");
				}
				return _txt_pingfen_h30_t1;
			}
		}
		private UEGUI.UETMPText _txt_cangpindian_h34_t2;
		public UEGUI.UETMPText txt_cangpindian_h34_t2
		{
			get
			{
				if (_txt_cangpindian_h34_t2 == null)
				{
					// Both this text and txt_title_h30_t1 below sit under the cangpindian node, so
					// moving or renaming that node breaks both lookups at once.
					_txt_cangpindian_h34_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/cangpindian/cangpindian_h34_t2");
				}
				return _txt_cangpindian_h34_t2;
			}
		}
		private UEGUI.UETMPText _txt_title_h30_t1;
		public UEGUI.UETMPText txt_title_h30_t1
		{
			get
			{
				if (_txt_title_h30_t1 == null)
				{
					_txt_title_h30_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/cangpindian/title_h30_t1");
				}
				return _txt_title_h30_t1;
			}
		}
		private UEGUI.UEScrollView _scv_leftScrollView;
		public UEGUI.UEScrollView scv_leftScrollView
		{
			get
			{
				if (_scv_leftScrollView == null)
				{
					// cont_leftContent and cont_relic_left_item below extend this path through
					// Viewport. All three lookups fail together if leftScrollView is renamed.
					_scv_leftScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans, "safetyarea/left/leftScrollView");
				}
				return _scv_leftScrollView;
			}
		}
		private UEGUI.UEContainer _cont_leftContent;
		public UEGUI.UEContainer cont_leftContent
		{
			get
			{
				if (_cont_leftContent == null)
				{
					_cont_leftContent = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left/leftScrollView/Viewport/leftContent");
				}
				return _cont_leftContent;
			}
		}
		private UEGUI.UEContainer _cont_relic_left_item;
		public UEGUI.UEContainer cont_relic_left_item
		{
			get
			{
				if (_cont_relic_left_item == null)
				{
					// The path runs through cont_leftContent, so this property and
					// cont_leftContent return a child and its parent. Each is cached on its own,
					// so reading one does not fill the other.
					_cont_relic_left_item = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left/leftScrollView/Viewport/leftContent/relic_left_item");
				}
				return _cont_relic_left_item;
			}
		}
		private UEGUI.UETMPButton _btn_BTN_zhuangpei;
		public UEGUI.UETMPButton btn_BTN_zhuangpei
		{
			get
			{
				if (_btn_BTN_zhuangpei == null)
				{
					// OnCreate reads this property, so its lookup runs during creation. If it
					// misses there, the call to AddClickAction in OnCreate is made on a null
					// value.
					_btn_BTN_zhuangpei = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/right/BTN_zhuangpei");
				}
				return _btn_BTN_zhuangpei;
			}
		}
		private UEGUI.UETMPText _txt_jihuo_Text;
		public UEGUI.UETMPText txt_jihuo_Text
		{
			get
			{
				if (_txt_jihuo_Text == null)
				{
					// This text is a child of the BTN_zhuangpei node, so it moves with that button
					// in the hierarchy.
					_txt_jihuo_Text = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/BTN_zhuangpei/jihuo_Text");
				}
				return _txt_jihuo_Text;
			}
		}
		private UEGUI.UETMPText _txt_jihuoshuoming_h30_t2;
		public UEGUI.UETMPText txt_jihuoshuoming_h30_t2
		{
			get
			{
				if (_txt_jihuoshuoming_h30_t2 == null)
				{
					_txt_jihuoshuoming_h30_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/jihuoshuoming_h30_t2");
				}
				return _txt_jihuoshuoming_h30_t2;
			}
		}
		private UEGUI.UEContainer _cont_xinxi;
		public UEGUI.UEContainer cont_xinxi
		{
			get
			{
				if (_cont_xinxi == null)
				{
					// Every property from txt_shuoming_h34_t1 through txt_pre_3 reads a path
					// inside this container. cont_kong, further down, is its sibling under right,
					// not part of it.
					_cont_xinxi = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/xinxi");
				}
				return _cont_xinxi;
			}
		}
		private UEGUI.UETMPText _txt_shuoming_h34_t1;
		public UEGUI.UETMPText txt_shuoming_h34_t1
		{
			get
			{
				if (_txt_shuoming_h34_t1 == null)
				{
					// The leaf name shuoming_h34_t1 appears again under right/list_title_shuxing.
					// Only the _1 suffix on the later property tells the two apart, and both paths
					// must keep their own parent segments.
					_txt_shuoming_h34_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/xingjixiaoguo/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1;
			}
		}
		private UEGUI.UETMPText _txt_te_shuoming_h30_t2;
		public UEGUI.UETMPText txt_te_shuoming_h30_t2
		{
			get
			{
				if (_txt_te_shuoming_h30_t2 == null)
				{
					_txt_te_shuoming_h30_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/xingjixiaoguo/te_shuoming_h30_t2");
				}
				return _txt_te_shuoming_h30_t2;
			}
		}
		private UEGUI.UEScrollView _scv_rightScrollView;
		public UEGUI.UEScrollView scv_rightScrollView
		{
			get
			{
				if (_scv_rightScrollView == null)
				{
					// rightContent and all four row groups share this path prefix, so renaming
					// rightScrollView or its Viewport breaks twenty-one lookups.
					_scv_rightScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView");
				}
				return _scv_rightScrollView;
			}
		}
		private UEGUI.UEContainer _cont_rightContent;
		public UEGUI.UEContainer cont_rightContent
		{
			get
			{
				if (_cont_rightContent == null)
				{
					_cont_rightContent = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent");
				}
				return _cont_rightContent;
			}
		}
		private UEGUI.UEImage _img_cmn_black9_mask;
		public UEGUI.UEImage img_cmn_black9_mask
		{
			get
			{
				if (_img_cmn_black9_mask == null)
				{
					// This and the next nineteen properties read the same five leaf names from
					// rows relic_attr_item (1) to (4). The property suffix is one less than the
					// row number, with no suffix for row one. For example, txt_pre_2 reads from
					// relic_attr_item (3). The space and parentheses are part of the node name and
					// must match exactly.
					_img_cmn_black9_mask = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (1)/shuxing/cmn_black9_mask");
				}
				return _img_cmn_black9_mask;
			}
		}
		private UEGUI.UETMPText _txt_gongjili01_h34_t2;
		public UEGUI.UETMPText txt_gongjili01_h34_t2
		{
			get
			{
				if (_txt_gongjili01_h34_t2 == null)
				{
					// gongjili01_h34_t2, gongji_h30_t2, cmn_icon_shuxing_gongji, arrow and pre all
					// sit under shuxing/list_shuxingzhi, one level below the cmn_black9_mask image
					// of the same row.
					_txt_gongjili01_h34_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (1)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2;
			}
		}
		private UEGUI.UETMPText _txt_gongji_h30_t2;
		public UEGUI.UETMPText txt_gongji_h30_t2
		{
			get
			{
				if (_txt_gongji_h30_t2 == null)
				{
					_txt_gongji_h30_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (1)/shuxing/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2;
			}
		}
		private UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
		public UEGUI.UEImage img_cmn_icon_shuxing_gongji
		{
			get
			{
				if (_img_cmn_icon_shuxing_gongji == null)
				{
					_img_cmn_icon_shuxing_gongji = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (1)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji;
			}
		}
		private UEGUI.UEImage _img_arrow;
		public UEGUI.UEImage img_arrow
		{
			get
			{
				if (_img_arrow == null)
				{
					_img_arrow = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (1)/shuxing/list_shuxingzhi/arrow");
				}
				return _img_arrow;
			}
		}
		private UEGUI.UETMPText _txt_pre;
		public UEGUI.UETMPText txt_pre
		{
			get
			{
				if (_txt_pre == null)
				{
					_txt_pre = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (1)/shuxing/list_shuxingzhi/pre");
				}
				return _txt_pre;
			}
		}
		private UEGUI.UEImage _img_cmn_black9_mask_1;
		public UEGUI.UEImage img_cmn_black9_mask_1
		{
			get
			{
				if (_img_cmn_black9_mask_1 == null)
				{
					// This starts row two. Every property in this group carries the suffix _1 and
					// differs from the row-one group only in the row segment of the path.
					_img_cmn_black9_mask_1 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (2)/shuxing/cmn_black9_mask");
				}
				return _img_cmn_black9_mask_1;
			}
		}
		private UEGUI.UETMPText _txt_gongjili01_h34_t2_1;
		public UEGUI.UETMPText txt_gongjili01_h34_t2_1
		{
			get
			{
				if (_txt_gongjili01_h34_t2_1 == null)
				{
					_txt_gongjili01_h34_t2_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (2)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_1;
			}
		}
		private UEGUI.UETMPText _txt_gongji_h30_t2_1;
		public UEGUI.UETMPText txt_gongji_h30_t2_1
		{
			get
			{
				if (_txt_gongji_h30_t2_1 == null)
				{
					_txt_gongji_h30_t2_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (2)/shuxing/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_1;
			}
		}
		private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_1;
		public UEGUI.UEImage img_cmn_icon_shuxing_gongji_1
		{
			get
			{
				if (_img_cmn_icon_shuxing_gongji_1 == null)
				{
					_img_cmn_icon_shuxing_gongji_1 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (2)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji_1;
			}
		}
		private UEGUI.UEImage _img_arrow_1;
		public UEGUI.UEImage img_arrow_1
		{
			get
			{
				if (_img_arrow_1 == null)
				{
					_img_arrow_1 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (2)/shuxing/list_shuxingzhi/arrow");
				}
				return _img_arrow_1;
			}
		}
		private UEGUI.UETMPText _txt_pre_1;
		public UEGUI.UETMPText txt_pre_1
		{
			get
			{
				if (_txt_pre_1 == null)
				{
					_txt_pre_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (2)/shuxing/list_shuxingzhi/pre");
				}
				return _txt_pre_1;
			}
		}
		private UEGUI.UEImage _img_cmn_black9_mask_2;
		public UEGUI.UEImage img_cmn_black9_mask_2
		{
			get
			{
				if (_img_cmn_black9_mask_2 == null)
				{
					// This starts row three. The properties in this group carry the suffix _2 and
					// read relic_attr_item (3).
					_img_cmn_black9_mask_2 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (3)/shuxing/cmn_black9_mask");
				}
				return _img_cmn_black9_mask_2;
			}
		}
		private UEGUI.UETMPText _txt_gongjili01_h34_t2_2;
		public UEGUI.UETMPText txt_gongjili01_h34_t2_2
		{
			get
			{
				if (_txt_gongjili01_h34_t2_2 == null)
				{
					_txt_gongjili01_h34_t2_2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (3)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_2;
			}
		}
		private UEGUI.UETMPText _txt_gongji_h30_t2_2;
		public UEGUI.UETMPText txt_gongji_h30_t2_2
		{
			get
			{
				if (_txt_gongji_h30_t2_2 == null)
				{
					_txt_gongji_h30_t2_2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (3)/shuxing/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_2;
			}
		}
		private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_2;
		public UEGUI.UEImage img_cmn_icon_shuxing_gongji_2
		{
			get
			{
				if (_img_cmn_icon_shuxing_gongji_2 == null)
				{
					_img_cmn_icon_shuxing_gongji_2 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (3)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji_2;
			}
		}
		private UEGUI.UEImage _img_arrow_2;
		public UEGUI.UEImage img_arrow_2
		{
			get
			{
				if (_img_arrow_2 == null)
				{
					_img_arrow_2 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (3)/shuxing/list_shuxingzhi/arrow");
				}
				return _img_arrow_2;
			}
		}
		private UEGUI.UETMPText _txt_pre_2;
		public UEGUI.UETMPText txt_pre_2
		{
			get
			{
				if (_txt_pre_2 == null)
				{
					_txt_pre_2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (3)/shuxing/list_shuxingzhi/pre");
				}
				return _txt_pre_2;
			}
		}
		private UEGUI.UEImage _img_cmn_black9_mask_3;
		public UEGUI.UEImage img_cmn_black9_mask_3
		{
			get
			{
				if (_img_cmn_black9_mask_3 == null)
				{
					// This starts row four, with the suffix _3. No property reaches past
					// relic_attr_item (4), so a fifth row added under rightContent has no accessor
					// until new properties are written.
					_img_cmn_black9_mask_3 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (4)/shuxing/cmn_black9_mask");
				}
				return _img_cmn_black9_mask_3;
			}
		}
		private UEGUI.UETMPText _txt_gongjili01_h34_t2_3;
		public UEGUI.UETMPText txt_gongjili01_h34_t2_3
		{
			get
			{
				if (_txt_gongjili01_h34_t2_3 == null)
				{
					_txt_gongjili01_h34_t2_3 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (4)/shuxing/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_3;
			}
		}
		private UEGUI.UETMPText _txt_gongji_h30_t2_3;
		public UEGUI.UETMPText txt_gongji_h30_t2_3
		{
			get
			{
				if (_txt_gongji_h30_t2_3 == null)
				{
					_txt_gongji_h30_t2_3 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (4)/shuxing/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_3;
			}
		}
		private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_3;
		public UEGUI.UEImage img_cmn_icon_shuxing_gongji_3
		{
			get
			{
				if (_img_cmn_icon_shuxing_gongji_3 == null)
				{
					_img_cmn_icon_shuxing_gongji_3 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (4)/shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji_3;
			}
		}
		private UEGUI.UEImage _img_arrow_3;
		public UEGUI.UEImage img_arrow_3
		{
			get
			{
				if (_img_arrow_3 == null)
				{
					_img_arrow_3 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (4)/shuxing/list_shuxingzhi/arrow");
				}
				return _img_arrow_3;
			}
		}
		private UEGUI.UETMPText _txt_pre_3;
		public UEGUI.UETMPText txt_pre_3
		{
			get
			{
				if (_txt_pre_3 == null)
				{
					_txt_pre_3 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/xinxi/rightScrollView/Viewport/rightContent/relic_attr_item (4)/shuxing/list_shuxingzhi/pre");
				}
				return _txt_pre_3;
			}
		}
		private UEGUI.UEContainer _cont_kong;
		public UEGUI.UEContainer cont_kong
		{
			get
			{
				if (_cont_kong == null)
				{
					// This container is a sibling of xinxi under right, not inside it. Its child
					// text is exposed by txt_tishi_h28_t3 below.
					_cont_kong = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/kong");
				}
				return _cont_kong;
			}
		}
		private UEGUI.UETMPText _txt_tishi_h28_t3;
		public UEGUI.UETMPText txt_tishi_h28_t3
		{
			get
			{
				if (_txt_tishi_h28_t3 == null)
				{
					_txt_tishi_h28_t3 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/kong/tishi_h28_t3");
				}
				return _txt_tishi_h28_t3;
			}
		}
		private UEGUI.UETMPText _txt_shuoming_h34_t1_1;
		public UEGUI.UETMPText txt_shuoming_h34_t1_1
		{
			get
			{
				if (_txt_shuoming_h34_t1_1 == null)
				{
					// This has the same leaf name as txt_shuoming_h34_t1, but it sits directly
					// under right/list_title_shuxing, outside xinxi.
					_txt_shuoming_h34_t1_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_1;
			}
		}
		private UEGUI.UETMPButton _btn_back;
		public UEGUI.UETMPButton btn_back
		{
			get
			{
				if (_btn_back == null)
				{
					// This lives under safetyarea/topleft, apart from the center, left and right
					// blocks. OnCreate reads it to attach the back handler.
					_btn_back = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}
		private UEGUI.UETMPText _txt_title_s48_t4;
		public UEGUI.UETMPText txt_title_s48_t4
		{
			get
			{
				if (_txt_title_s48_t4 == null)
				{
					_txt_title_s48_t4 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/topleft/title_s48_t4");
				}
				return _txt_title_s48_t4;
			}
		}
		protected override bool OnCreate()
		{
			// base.OnCreate runs before either button property is read, so whatever the base class
			// sets up during creation is in place when the two lookups below happen.
			base.OnCreate();
			// Reading the property here runs its lookup. The handler is passed as a method group
			// bound to a virtual method, so a subclass override of it is what runs on click.
			btn_BTN_zhuangpei.AddClickAction(On_ClickBtn_BTN_zhuangpei);
			btn_back.AddClickAction(On_ClickBtn_back);
			// The method returns true regardless of what base.OnCreate returned.
			return true;
		}
		/// <summary>
		/// This does nothing unless a subclass overrides it. Because OnCreate already registered
		/// it, an override takes effect without registering it again, and it receives the
		/// GameObject argument supplied by the click action.
		/// </summary>
		public virtual void On_ClickBtn_BTN_zhuangpei(GameObject btnGo){}
		/// <summary>
		/// This works like the handler above, but for btn_back. It is empty by default, and an
		/// override runs on click without any further wiring.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo){}
	}
}
