/*
 * Gives typed access to the components of one screen whose nodes sit under a safetyarea root, with
 * one read-only property per node so other code can read or change the screen without walking the
 * hierarchy itself. Each property resolves its node lazily: the first read passes a fixed
 * slash-separated path to m_uiTrans.FindUEComponent, stores the result in a private field and
 * returns that field on later reads. By path the nodes fall into four areas: center holds four
 * ties_center_item groups with thirteen cells between them, left and right hold scroll views,
 * right also holds four right_buddyup_item entries, and topleft holds the back button and the
 * title. OnCreate routes the back button's click to On_ClickBtn_back, which does nothing here
 * unless a subclass overrides it.
 */
using UnityEngine.Events;
using UEGUI;

namespace JalreRia {
	/// <summary>
	/// Holds no state beyond cached component references; m_uiTrans and the OnCreate hook come from
	/// UGUIBase. Fields and properties come in matching pairs: the property named X reads and fills
	/// the field _X. The property's prefix matches the component type it requests: img for UEImage,
	/// cont for UEContainer, txt for UETMPText, scv for UEScrollView and btn for UETMPButton.
	/// </summary>
	public class UE_ugui_collection_ties: UGUIBase {
		/// <summary>
		/// Each backing field starts as null and is set only by its own property getter. Nothing in
		/// this class sets a field back to null, so a component that has been found stays cached
		/// for the life of the object.
		/// </summary>
		private UEImage _img_icon_jiyuantu_fengqihuoyan_size;
		/// <summary>
		/// First of four group containers, ties_center_item0 to ties_center_item3, under
		/// safetyarea/center. The cell fields that follow a group container belong to that group,
		/// up to the next group container.
		/// </summary>
		private UEContainer _cont_ties_center_item0;
		/// <summary>
		/// Fields in this run have no numeric suffix and belong to the single cell bound under
		/// ties_center_item0, which is ties_ceter_cell1. Later runs carry a suffix from _1 to _12
		/// that counts cells in declaration order; it is not the cell number that appears in the
		/// path.
		/// </summary>
		private UEImage _img_cmn_daojukuang_round_kong;
		/// <summary>
		/// Named after a node called 4084 under the cell's ties_round_item/mask node. The number is
		/// used only as a node name, so renaming that node breaks the lookup string while the field
		/// name stays unchanged.
		/// </summary>
		private UEImage _img_4084;
		/// <summary>
		/// Container for the cell's row of stars. The six star images are looked up by their own
		/// full paths, not through this container, so they can be bound whether or not this field
		/// has been read.
		/// </summary>
		private UEContainer _cont_stars;
		/// <summary>
		/// Star fields are named starK or starK_S, where K is the star index 0 to 5 and S is the
		/// cell suffix. For example, _img_star0_1 is star 0 of cell _1, not star 1, and _img_star4
		/// is star 4 of the ties_center_item0 cell.
		/// </summary>
		private UEImage _img_star0;
		private UEImage _img_star1;
		private UEImage _img_star2;
		private UEImage _img_star3;
		private UEImage _img_star4;
		private UEImage _img_star5;
		/// <summary>
		/// The name text, the cmn_panel_xinxidi image and the weijihuo text are children of the
		/// cell node, beside ties_round_item rather than inside it.
		/// </summary>
		private UETMPText _txt_name_h30_t2;
		private UEImage _img_cmn_panel_xinxidi;
		/// <summary>
		/// The weijihuo text is a child of the cmn_panel_xinxidi image node, so moving that panel
		/// node changes the path this field depends on.
		/// </summary>
		private UETMPText _txt_weijihuo_h28_t2;
		/// <summary>
		/// Second group container. Its cells take suffixes _1 to _3 and run from ties_ceter_cell2
		/// down to ties_ceter_cell0.
		/// </summary>
		private UEContainer _cont_ties_center_item1;
		/// <summary>
		/// Suffix _1 maps to ties_center_item1/ties_ceter_cell2. The suffix counts cells upward in
		/// declaration order, while the cell number in the path counts down within the group.
		/// </summary>
		private UEImage _img_cmn_daojukuang_round_kong_1;
		private UEImage _img_4084_1;
		private UEContainer _cont_stars_1;
		private UEImage _img_star0_1;
		private UEImage _img_star1_1;
		private UEImage _img_star2_1;
		private UEImage _img_star3_1;
		private UEImage _img_star4_1;
		private UEImage _img_star5_1;
		private UETMPText _txt_name_h30_t2_1;
		private UEImage _img_cmn_panel_xinxidi_1;
		private UETMPText _txt_weijihuo_h28_t2_1;
		/// <summary>
		/// Suffix _2 is ties_center_item1/ties_ceter_cell1. The unsuffixed fields also use
		/// ties_ceter_cell1, but under ties_center_item0, so the group part of the path is what
		/// keeps the two apart.
		/// </summary>
		private UEImage _img_cmn_daojukuang_round_kong_2;
		private UEImage _img_4084_2;
		private UEContainer _cont_stars_2;
		private UEImage _img_star0_2;
		private UEImage _img_star1_2;
		private UEImage _img_star2_2;
		private UEImage _img_star3_2;
		private UEImage _img_star4_2;
		private UEImage _img_star5_2;
		private UETMPText _txt_name_h30_t2_2;
		private UEImage _img_cmn_panel_xinxidi_2;
		private UETMPText _txt_weijihuo_h28_t2_2;
		/// <summary>
		/// Suffix _3 closes the second group at ties_ceter_cell0. In this group, cell number = 3
		/// minus suffix: _1 gives 2, _2 gives 1 and _3 gives 0.
		/// </summary>
		private UEImage _img_cmn_daojukuang_round_kong_3;
		private UEImage _img_4084_3;
		private UEContainer _cont_stars_3;
		private UEImage _img_star0_3;
		private UEImage _img_star1_3;
		private UEImage _img_star2_3;
		private UEImage _img_star3_3;
		private UEImage _img_star4_3;
		private UEImage _img_star5_3;
		private UETMPText _txt_name_h30_t2_3;
		private UEImage _img_cmn_panel_xinxidi_3;
		private UETMPText _txt_weijihuo_h28_t2_3;
		/// <summary>
		/// Third group container. Its four cells take suffixes _4 to _7, from ties_ceter_cell3 down
		/// to ties_ceter_cell0.
		/// </summary>
		private UEContainer _cont_ties_center_item2;
		/// <summary>
		/// Mapping for this group: suffix 4 is cell3, 5 is cell2, 6 is cell1 and 7 is cell0, so
		/// cell number = 7 minus suffix.
		/// </summary>
		private UEImage _img_cmn_daojukuang_round_kong_4;
		private UEImage _img_4084_4;
		private UEContainer _cont_stars_4;
		private UEImage _img_star0_4;
		private UEImage _img_star1_4;
		private UEImage _img_star2_4;
		private UEImage _img_star3_4;
		private UEImage _img_star4_4;
		private UEImage _img_star5_4;
		private UETMPText _txt_name_h30_t2_4;
		private UEImage _img_cmn_panel_xinxidi_4;
		private UETMPText _txt_weijihuo_h28_t2_4;
		private UEImage _img_cmn_daojukuang_round_kong_5;
		private UEImage _img_4084_5;
		private UEContainer _cont_stars_5;
		private UEImage _img_star0_5;
		private UEImage _img_star1_5;
		private UEImage _img_star2_5;
		private UEImage _img_star3_5;
		private UEImage _img_star4_5;
		private UEImage _img_star5_5;
		private UETMPText _txt_name_h30_t2_5;
		private UEImage _img_cmn_panel_xinxidi_5;
		private UETMPText _txt_weijihuo_h28_t2_5;
		/// <summary>
		/// Suffix _6 traced through the rule above: 7 minus 6 = 1, so the path is
		/// ties_center_item2/ties_ceter_cell1.
		/// </summary>
		private UEImage _img_cmn_daojukuang_round_kong_6;
		private UEImage _img_4084_6;
		private UEContainer _cont_stars_6;
		private UEImage _img_star0_6;
		private UEImage _img_star1_6;
		private UEImage _img_star2_6;
		private UEImage _img_star3_6;
		private UEImage _img_star4_6;
		private UEImage _img_star5_6;
		private UETMPText _txt_name_h30_t2_6;
		private UEImage _img_cmn_panel_xinxidi_6;
		private UETMPText _txt_weijihuo_h28_t2_6;
		private UEImage _img_cmn_daojukuang_round_kong_7;
		private UEImage _img_4084_7;
		private UEContainer _cont_stars_7;
		private UEImage _img_star0_7;
		private UEImage _img_star1_7;
		private UEImage _img_star2_7;
		private UEImage _img_star3_7;
		private UEImage _img_star4_7;
		private UEImage _img_star5_7;
		private UETMPText _txt_name_h30_t2_7;
		private UEImage _img_cmn_panel_xinxidi_7;
		private UETMPText _txt_weijihuo_h28_t2_7;
		/// <summary>
		/// Fourth group container. Its five cells take suffixes _8 to _12, from ties_ceter_cell4
		/// down to ties_ceter_cell0, so cell number = 12 minus suffix; for example, suffix 10 gives
		/// cell2.
		/// </summary>
		private UEContainer _cont_ties_center_item3;
		/// <summary>
		/// Suffix _8 binds ties_center_item3/ties_ceter_cell4, the highest cell number used in any
		/// center path.
		/// </summary>
		private UEImage _img_cmn_daojukuang_round_kong_8;
		private UEImage _img_4084_8;
		private UEContainer _cont_stars_8;
		private UEImage _img_star0_8;
		private UEImage _img_star1_8;
		private UEImage _img_star2_8;
		private UEImage _img_star3_8;
		private UEImage _img_star4_8;
		private UEImage _img_star5_8;
		private UETMPText _txt_name_h30_t2_8;
		private UEImage _img_cmn_panel_xinxidi_8;
		private UETMPText _txt_weijihuo_h28_t2_8;
		private UEImage _img_cmn_daojukuang_round_kong_9;
		private UEImage _img_4084_9;
		private UEContainer _cont_stars_9;
		private UEImage _img_star0_9;
		private UEImage _img_star1_9;
		private UEImage _img_star2_9;
		private UEImage _img_star3_9;
		private UEImage _img_star4_9;
		private UEImage _img_star5_9;
		private UETMPText _txt_name_h30_t2_9;
		private UEImage _img_cmn_panel_xinxidi_9;
		private UETMPText _txt_weijihuo_h28_t2_9;
		private UEImage _img_cmn_daojukuang_round_kong_10;
		private UEImage _img_4084_10;
		private UEContainer _cont_stars_10;
		private UEImage _img_star0_10;
		private UEImage _img_star1_10;
		private UEImage _img_star2_10;
		private UEImage _img_star3_10;
		private UEImage _img_star4_10;
		private UEImage _img_star5_10;
		private UETMPText _txt_name_h30_t2_10;
		private UEImage _img_cmn_panel_xinxidi_10;
		private UETMPText _txt_weijihuo_h28_t2_10;
		private UEImage _img_cmn_daojukuang_round_kong_11;
		private UEImage _img_4084_11;
		private UEContainer _cont_stars_11;
		private UEImage _img_star0_11;
		private UEImage _img_star1_11;
		private UEImage _img_star2_11;
		private UEImage _img_star3_11;
		private UEImage _img_star4_11;
		private UEImage _img_star5_11;
		private UETMPText _txt_name_h30_t2_11;
		private UEImage _img_cmn_panel_xinxidi_11;
		private UETMPText _txt_weijihuo_h28_t2_11;
		/// <summary>
		/// Suffix _12 is the last center cell, ties_center_item3/ties_ceter_cell0. The star
		/// suffixes _13 to _16 further down belong to the right area, not to a center group.
		/// </summary>
		private UEImage _img_cmn_daojukuang_round_kong_12;
		private UEImage _img_4084_12;
		private UEContainer _cont_stars_12;
		private UEImage _img_star0_12;
		private UEImage _img_star1_12;
		private UEImage _img_star2_12;
		private UEImage _img_star3_12;
		private UEImage _img_star4_12;
		private UEImage _img_star5_12;
		private UETMPText _txt_name_h30_t2_12;
		private UEImage _img_cmn_panel_xinxidi_12;
		private UETMPText _txt_weijihuo_h28_t2_12;
		/// <summary>
		/// Two texts placed directly under safetyarea/center, outside every ties_center_item group.
		/// Their paths do not depend on how the groups are arranged.
		/// </summary>
		private UETMPText _txt_jiyuan_name_s50_t1;
		private UETMPText _txt_shouji_h30_t2;
		/// <summary>
		/// Left and right each pair a scroll view with its content container. The content is
		/// reached through a Viewport node, so the Viewport name must stay exactly as written in
		/// both paths.
		/// </summary>
		private UEScrollView _scv_leftScrollView;
		private UEContainer _cont_leftContent;
		/// <summary>
		/// Binds one child named ties_left_item under leftContent. Other children of leftContent
		/// are not reachable through any property here.
		/// </summary>
		private UEContainer _cont_ties_left_item;
		private UEScrollView _scv_rightScrollView;
		private UEContainer _cont_rightContent;
		/// <summary>
		/// Attribute item fields. The eight items are named ties_attr_item (1) to ties_attr_item
		/// (8), and their shuoming, tiaojianshuoming and zhi fields take suffix N minus 1, so item
		/// (1) has no suffix and item (8) has _7.
		/// </summary>
		private UETMPText _txt_shuoming_h34_t1;
		private UETMPText _txt_tiaojianshuoming_h28_t2;
		private UETMPText _txt_zhi_h28_t2;
		/// <summary>
		/// Each attribute item has a pre pair and a next pair of gongjili01 and gongji texts. For
		/// item N, the pre pair takes suffix 2(N-1) and the next pair takes 2(N-1)+1: item (1)
		/// gives none and _1, item (5) gives _8 and _9, and item (8) gives _14 and _15.
		/// </summary>
		private UETMPText _txt_gongjili01_h34_t2;
		private UETMPText _txt_gongji_h30_t2;
		private UETMPText _txt_gongjili01_h34_t2_1;
		private UETMPText _txt_gongji_h30_t2_1;
		/// <summary>
		/// From here on, each block of seven fields belongs to the next ties_attr_item. The order
		/// within a block is shuoming, tiaojianshuoming, zhi, then gongjili01 and gongji under pre,
		/// then gongjili01 and gongji under next.
		/// </summary>
		private UETMPText _txt_shuoming_h34_t1_1;
		private UETMPText _txt_tiaojianshuoming_h28_t2_1;
		private UETMPText _txt_zhi_h28_t2_1;
		private UETMPText _txt_gongjili01_h34_t2_2;
		private UETMPText _txt_gongji_h30_t2_2;
		private UETMPText _txt_gongjili01_h34_t2_3;
		private UETMPText _txt_gongji_h30_t2_3;
		private UETMPText _txt_shuoming_h34_t1_2;
		private UETMPText _txt_tiaojianshuoming_h28_t2_2;
		private UETMPText _txt_zhi_h28_t2_2;
		private UETMPText _txt_gongjili01_h34_t2_4;
		private UETMPText _txt_gongji_h30_t2_4;
		private UETMPText _txt_gongjili01_h34_t2_5;
		private UETMPText _txt_gongji_h30_t2_5;
		private UETMPText _txt_shuoming_h34_t1_3;
		private UETMPText _txt_tiaojianshuoming_h28_t2_3;
		private UETMPText _txt_zhi_h28_t2_3;
		private UETMPText _txt_gongjili01_h34_t2_6;
		private UETMPText _txt_gongji_h30_t2_6;
		private UETMPText _txt_gongjili01_h34_t2_7;
		private UETMPText _txt_gongji_h30_t2_7;
		private UETMPText _txt_shuoming_h34_t1_4;
		private UETMPText _txt_tiaojianshuoming_h28_t2_4;
		private UETMPText _txt_zhi_h28_t2_4;
		private UETMPText _txt_gongjili01_h34_t2_8;
		private UETMPText _txt_gongji_h30_t2_8;
		private UETMPText _txt_gongjili01_h34_t2_9;
		private UETMPText _txt_gongji_h30_t2_9;
		/// <summary>
		/// Block for ties_attr_item (6): suffix _5 for the first three texts, _10 and _11 for the
		/// pre and next gongjili01 texts.
		/// </summary>
		private UETMPText _txt_shuoming_h34_t1_5;
		private UETMPText _txt_tiaojianshuoming_h28_t2_5;
		private UETMPText _txt_zhi_h28_t2_5;
		private UETMPText _txt_gongjili01_h34_t2_10;
		private UETMPText _txt_gongji_h30_t2_10;
		private UETMPText _txt_gongjili01_h34_t2_11;
		private UETMPText _txt_gongji_h30_t2_11;
		private UETMPText _txt_shuoming_h34_t1_6;
		private UETMPText _txt_tiaojianshuoming_h28_t2_6;
		private UETMPText _txt_zhi_h28_t2_6;
		private UETMPText _txt_gongjili01_h34_t2_12;
		private UETMPText _txt_gongji_h30_t2_12;
		private UETMPText _txt_gongjili01_h34_t2_13;
		private UETMPText _txt_gongji_h30_t2_13;
		private UETMPText _txt_shuoming_h34_t1_7;
		private UETMPText _txt_tiaojianshuoming_h28_t2_7;
		private UETMPText _txt_zhi_h28_t2_7;
		private UETMPText _txt_gongjili01_h34_t2_14;
		private UETMPText _txt_gongji_h30_t2_14;
		private UETMPText _txt_gongjili01_h34_t2_15;
		private UETMPText _txt_gongji_h30_t2_15;
		/// <summary>
		/// Two texts in the right area outside the scroll view: xingji sits under a xingshu node,
		/// and name_h38_t1 sits directly under right.
		/// </summary>
		private UETMPText _txt_xingji_h38_t2;
		private UETMPText _txt_name_h38_t1;
		/// <summary>
		/// Parent of the four right_buddyup_item entries. The entries have no fields of their own;
		/// only their stars, mask and text children are bound.
		/// </summary>
		private UEContainer _cont_icon_pt;
		/// <summary>
		/// Star containers in the right area take suffixes _13 to _16 for right_buddyup_item1 to
		/// right_buddyup_item4, so item number = suffix minus 12. Their star images follow the same
		/// starK_S naming as the center cells.
		/// </summary>
		private UEContainer _cont_stars_13;
		private UEImage _img_star0_13;
		private UEImage _img_star1_13;
		private UEImage _img_star2_13;
		private UEImage _img_star3_13;
		private UEImage _img_star4_13;
		private UEImage _img_star5_13;
		/// <summary>
		/// Mask and text suffixes in the right area restart from none: right_buddyup_item1 has
		/// _img_mask and _txt_text, item2 has _1, item3 has _2 and item4 has _3. Here suffix = item
		/// number minus 1, unlike the star suffixes beside them.
		/// </summary>
		private UEImage _img_mask;
		private UETMPText _txt_text;
		/// <summary>
		/// Second right entry: stars use suffix _14, and mask and text use _1.
		/// </summary>
		private UEContainer _cont_stars_14;
		private UEImage _img_star0_14;
		private UEImage _img_star1_14;
		private UEImage _img_star2_14;
		private UEImage _img_star3_14;
		private UEImage _img_star4_14;
		private UEImage _img_star5_14;
		private UEImage _img_mask_1;
		private UETMPText _txt_text_1;
		/// <summary>
		/// Third right entry: stars use suffix _15, and mask and text use _2.
		/// </summary>
		private UEContainer _cont_stars_15;
		private UEImage _img_star0_15;
		private UEImage _img_star1_15;
		private UEImage _img_star2_15;
		private UEImage _img_star3_15;
		private UEImage _img_star4_15;
		private UEImage _img_star5_15;
		private UEImage _img_mask_2;
		private UETMPText _txt_text_2;
		/// <summary>
		/// Fourth right entry: stars use suffix _16, and mask and text use _3.
		/// </summary>
		private UEContainer _cont_stars_16;
		private UEImage _img_star0_16;
		private UEImage _img_star1_16;
		private UEImage _img_star2_16;
		private UEImage _img_star3_16;
		private UEImage _img_star4_16;
		private UEImage _img_star5_16;
		private UEImage _img_mask_3;
		private UETMPText _txt_text_3;
		/// <summary>
		/// The back button is the only component this class itself reads, in OnCreate. Every other
		/// field is filled only when outside code reads its property.
		/// </summary>
		private UETMPButton _btn_back;
		private UETMPText _txt_title_s48_t4;

		/// <summary>
		/// Getter pattern shared by the properties below. It checks the cached field, searches only
		/// when the field is null, stores what the search returns and returns the field. A
		/// component found once is reused without another search, but a null result is not
		/// remembered as a miss, so the search runs again on every read until it returns something.
		/// </summary>
		public UEImage img_icon_jiyuantu_fengqihuoyan_size {
			get {
				// A null field means the component has not been found yet. This check is what
				// keeps later reads from walking the hierarchy again.
				if (_img_icon_jiyuantu_fengqihuoyan_size == null) {
					// The path passed to m_uiTrans.FindUEComponent starts at safetyarea and must
					// match every node name on the way exactly. Renaming or reparenting any of
					// those nodes breaks this binding.
					_img_icon_jiyuantu_fengqihuoyan_size = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/icon_jiyuantu_fengqihuoyan_size");
				}
				// Returns the field rather than the search result directly, so the first read and
				// every later read return the same stored reference.
				return _img_icon_jiyuantu_fengqihuoyan_size;
			}
		}

		/// <summary>
		/// Returns the node for group 0 itself. The cell components under it are exposed by
		/// separate properties with their own full paths, which do not go through this one.
		/// </summary>
		public UEContainer cont_ties_center_item0 {
			get {
				if (_cont_ties_center_item0 == null) {
					_cont_ties_center_item0 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item0");
				}
				return _cont_ties_center_item0;
			}
		}

		/// <summary>
		/// Every center cell repeats the subtree from ties_round_item down, so between cells only
		/// the ties_center_itemN/ties_ceter_cellM part of these paths differs.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong {
			get {
				if (_img_cmn_daojukuang_round_kong == null) {
					_img_cmn_daojukuang_round_kong = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong;
			}
		}

		/// <summary>
		/// The node name 4084 appears as a literal segment after mask in the path string.
		/// </summary>
		public UEImage img_4084 {
			get {
				if (_img_4084 == null) {
					_img_4084 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/mask/4084");
				}
				return _img_4084;
			}
		}

		/// <summary>
		/// Reading this container does not resolve any star image, because each star property
		/// performs its own search.
		/// </summary>
		public UEContainer cont_stars {
			get {
				if (_cont_stars == null) {
					_cont_stars = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/stars");
				}
				return _cont_stars;
			}
		}

		/// <summary>
		/// Each star image sits one level below its own starbgK node, and K in both names matches
		/// the property's star index; for example, img_star2 searches stars/starbg2/star2.
		/// </summary>
		public UEImage img_star0 {
			get {
				if (_img_star0 == null) {
					_img_star0 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0;
			}
		}

		public UEImage img_star1 {
			get {
				if (_img_star1 == null) {
					_img_star1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1;
			}
		}

		public UEImage img_star2 {
			get {
				if (_img_star2 == null) {
					_img_star2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2;
			}
		}

		public UEImage img_star3 {
			get {
				if (_img_star3 == null) {
					_img_star3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3;
			}
		}

		public UEImage img_star4 {
			get {
				if (_img_star4 == null) {
					_img_star4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4;
			}
		}

		/// <summary>
		/// Star index 5 is the last of the six per row, numbered 0 to 5, in this cell and in every
		/// other star row bound here.
		/// </summary>
		public UEImage img_star5 {
			get {
				if (_img_star5 == null) {
					_img_star5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5;
			}
		}

		/// <summary>
		/// The cell's name text is searched directly under ties_ceter_cell1, not under
		/// ties_round_item.
		/// </summary>
		public UETMPText txt_name_h30_t2 {
			get {
				if (_txt_name_h30_t2 == null) {
					_txt_name_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item0/ties_ceter_cell1/name_h30_t2");
				}
				return _txt_name_h30_t2;
			}
		}

		/// <summary>
		/// cmn_panel_xinxidi is bound as an image and is also the parent node of the weijihuo text
		/// below.
		/// </summary>
		public UEImage img_cmn_panel_xinxidi {
			get {
				if (_img_cmn_panel_xinxidi == null) {
					_img_cmn_panel_xinxidi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item0/ties_ceter_cell1/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi;
			}
		}

		/// <summary>
		/// The path runs through cmn_panel_xinxidi, so this text is found only while that panel
		/// node stays its parent.
		/// </summary>
		public UETMPText txt_weijihuo_h28_t2 {
			get {
				if (_txt_weijihuo_h28_t2 == null) {
					_txt_weijihuo_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item0/ties_ceter_cell1/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2;
			}
		}

		/// <summary>
		/// Container for ties_center_item1. Reading it costs one search and binds none of its three
		/// cells.
		/// </summary>
		public UEContainer cont_ties_center_item1 {
			get {
				if (_cont_ties_center_item1 == null) {
					_cont_ties_center_item1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item1");
				}
				return _cont_ties_center_item1;
			}
		}

		/// <summary>
		/// The first cell of group 1 in declaration order is ties_ceter_cell2, so suffix _1
		/// resolves under ties_center_item1/ties_ceter_cell2.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_1 {
			get {
				if (_img_cmn_daojukuang_round_kong_1 == null) {
					_img_cmn_daojukuang_round_kong_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_1;
			}
		}

		public UEImage img_4084_1 {
			get {
				if (_img_4084_1 == null) {
					_img_4084_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/mask/4084");
				}
				return _img_4084_1;
			}
		}

		public UEContainer cont_stars_1 {
			get {
				if (_cont_stars_1 == null) {
					_cont_stars_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/stars");
				}
				return _cont_stars_1;
			}
		}

		public UEImage img_star0_1 {
			get {
				if (_img_star0_1 == null) {
					_img_star0_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_1;
			}
		}

		public UEImage img_star1_1 {
			get {
				if (_img_star1_1 == null) {
					_img_star1_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_1;
			}
		}

		public UEImage img_star2_1 {
			get {
				if (_img_star2_1 == null) {
					_img_star2_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_1;
			}
		}

		public UEImage img_star3_1 {
			get {
				if (_img_star3_1 == null) {
					_img_star3_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_1;
			}
		}

		public UEImage img_star4_1 {
			get {
				if (_img_star4_1 == null) {
					_img_star4_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_1;
			}
		}

		public UEImage img_star5_1 {
			get {
				if (_img_star5_1 == null) {
					_img_star5_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_1;
			}
		}

		public UETMPText txt_name_h30_t2_1 {
			get {
				if (_txt_name_h30_t2_1 == null) {
					_txt_name_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item1/ties_ceter_cell2/name_h30_t2");
				}
				return _txt_name_h30_t2_1;
			}
		}

		public UEImage img_cmn_panel_xinxidi_1 {
			get {
				if (_img_cmn_panel_xinxidi_1 == null) {
					_img_cmn_panel_xinxidi_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell2/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_1;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_1 {
			get {
				if (_txt_weijihuo_h28_t2_1 == null) {
					_txt_weijihuo_h28_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item1/ties_ceter_cell2/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_1;
			}
		}

		/// <summary>
		/// Suffix _2 switches the path to ties_ceter_cell1 and keeps ties_center_item1. The rest of
		/// the path matches the _1 block segment for segment.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_2 {
			get {
				if (_img_cmn_daojukuang_round_kong_2 == null) {
					_img_cmn_daojukuang_round_kong_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_2;
			}
		}

		public UEImage img_4084_2 {
			get {
				if (_img_4084_2 == null) {
					_img_4084_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/mask/4084");
				}
				return _img_4084_2;
			}
		}

		public UEContainer cont_stars_2 {
			get {
				if (_cont_stars_2 == null) {
					_cont_stars_2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/stars");
				}
				return _cont_stars_2;
			}
		}

		public UEImage img_star0_2 {
			get {
				if (_img_star0_2 == null) {
					_img_star0_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_2;
			}
		}

		public UEImage img_star1_2 {
			get {
				if (_img_star1_2 == null) {
					_img_star1_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_2;
			}
		}

		public UEImage img_star2_2 {
			get {
				if (_img_star2_2 == null) {
					_img_star2_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_2;
			}
		}

		public UEImage img_star3_2 {
			get {
				if (_img_star3_2 == null) {
					_img_star3_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_2;
			}
		}

		public UEImage img_star4_2 {
			get {
				if (_img_star4_2 == null) {
					_img_star4_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_2;
			}
		}

		public UEImage img_star5_2 {
			get {
				if (_img_star5_2 == null) {
					_img_star5_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_2;
			}
		}

		public UETMPText txt_name_h30_t2_2 {
			get {
				if (_txt_name_h30_t2_2 == null) {
					_txt_name_h30_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item1/ties_ceter_cell1/name_h30_t2");
				}
				return _txt_name_h30_t2_2;
			}
		}

		public UEImage img_cmn_panel_xinxidi_2 {
			get {
				if (_img_cmn_panel_xinxidi_2 == null) {
					_img_cmn_panel_xinxidi_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell1/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_2;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_2 {
			get {
				if (_txt_weijihuo_h28_t2_2 == null) {
					_txt_weijihuo_h28_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item1/ties_ceter_cell1/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_2;
			}
		}

		/// <summary>
		/// Suffix _3 resolves under ties_center_item1/ties_ceter_cell0, the last cell of group 1.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_3 {
			get {
				if (_img_cmn_daojukuang_round_kong_3 == null) {
					_img_cmn_daojukuang_round_kong_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_3;
			}
		}

		public UEImage img_4084_3 {
			get {
				if (_img_4084_3 == null) {
					_img_4084_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/mask/4084");
				}
				return _img_4084_3;
			}
		}

		public UEContainer cont_stars_3 {
			get {
				if (_cont_stars_3 == null) {
					_cont_stars_3 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/stars");
				}
				return _cont_stars_3;
			}
		}

		public UEImage img_star0_3 {
			get {
				if (_img_star0_3 == null) {
					_img_star0_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_3;
			}
		}

		public UEImage img_star1_3 {
			get {
				if (_img_star1_3 == null) {
					_img_star1_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_3;
			}
		}

		public UEImage img_star2_3 {
			get {
				if (_img_star2_3 == null) {
					_img_star2_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_3;
			}
		}

		public UEImage img_star3_3 {
			get {
				if (_img_star3_3 == null) {
					_img_star3_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_3;
			}
		}

		public UEImage img_star4_3 {
			get {
				if (_img_star4_3 == null) {
					_img_star4_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_3;
			}
		}

		public UEImage img_star5_3 {
			get {
				if (_img_star5_3 == null) {
					_img_star5_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_3;
			}
		}

		public UETMPText txt_name_h30_t2_3 {
			get {
				if (_txt_name_h30_t2_3 == null) {
					_txt_name_h30_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item1/ties_ceter_cell0/name_h30_t2");
				}
				return _txt_name_h30_t2_3;
			}
		}

		public UEImage img_cmn_panel_xinxidi_3 {
			get {
				if (_img_cmn_panel_xinxidi_3 == null) {
					_img_cmn_panel_xinxidi_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item1/ties_ceter_cell0/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_3;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_3 {
			get {
				if (_txt_weijihuo_h28_t2_3 == null) {
					_txt_weijihuo_h28_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item1/ties_ceter_cell0/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_3;
			}
		}

		/// <summary>
		/// Container for ties_center_item2, the group with four cells bound.
		/// </summary>
		public UEContainer cont_ties_center_item2 {
			get {
				if (_cont_ties_center_item2 == null) {
					_cont_ties_center_item2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item2");
				}
				return _cont_ties_center_item2;
			}
		}

		/// <summary>
		/// Suffix _4 starts group 2 at ties_ceter_cell3, the highest cell number in that group.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_4 {
			get {
				if (_img_cmn_daojukuang_round_kong_4 == null) {
					_img_cmn_daojukuang_round_kong_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_4;
			}
		}

		public UEImage img_4084_4 {
			get {
				if (_img_4084_4 == null) {
					_img_4084_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/mask/4084");
				}
				return _img_4084_4;
			}
		}

		public UEContainer cont_stars_4 {
			get {
				if (_cont_stars_4 == null) {
					_cont_stars_4 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/stars");
				}
				return _cont_stars_4;
			}
		}

		public UEImage img_star0_4 {
			get {
				if (_img_star0_4 == null) {
					_img_star0_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_4;
			}
		}

		public UEImage img_star1_4 {
			get {
				if (_img_star1_4 == null) {
					_img_star1_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_4;
			}
		}

		public UEImage img_star2_4 {
			get {
				if (_img_star2_4 == null) {
					_img_star2_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_4;
			}
		}

		public UEImage img_star3_4 {
			get {
				if (_img_star3_4 == null) {
					_img_star3_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_4;
			}
		}

		public UEImage img_star4_4 {
			get {
				if (_img_star4_4 == null) {
					_img_star4_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_4;
			}
		}

		public UEImage img_star5_4 {
			get {
				if (_img_star5_4 == null) {
					_img_star5_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_4;
			}
		}

		public UETMPText txt_name_h30_t2_4 {
			get {
				if (_txt_name_h30_t2_4 == null) {
					_txt_name_h30_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item2/ties_ceter_cell3/name_h30_t2");
				}
				return _txt_name_h30_t2_4;
			}
		}

		public UEImage img_cmn_panel_xinxidi_4 {
			get {
				if (_img_cmn_panel_xinxidi_4 == null) {
					_img_cmn_panel_xinxidi_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell3/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_4;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_4 {
			get {
				if (_txt_weijihuo_h28_t2_4 == null) {
					_txt_weijihuo_h28_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item2/ties_ceter_cell3/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_4;
			}
		}

		/// <summary>
		/// Suffix _5 resolves under ties_center_item2/ties_ceter_cell2.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_5 {
			get {
				if (_img_cmn_daojukuang_round_kong_5 == null) {
					_img_cmn_daojukuang_round_kong_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_5;
			}
		}

		public UEImage img_4084_5 {
			get {
				if (_img_4084_5 == null) {
					_img_4084_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/mask/4084");
				}
				return _img_4084_5;
			}
		}

		public UEContainer cont_stars_5 {
			get {
				if (_cont_stars_5 == null) {
					_cont_stars_5 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/stars");
				}
				return _cont_stars_5;
			}
		}

		public UEImage img_star0_5 {
			get {
				if (_img_star0_5 == null) {
					_img_star0_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_5;
			}
		}

		public UEImage img_star1_5 {
			get {
				if (_img_star1_5 == null) {
					_img_star1_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_5;
			}
		}

		public UEImage img_star2_5 {
			get {
				if (_img_star2_5 == null) {
					_img_star2_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_5;
			}
		}

		public UEImage img_star3_5 {
			get {
				if (_img_star3_5 == null) {
					_img_star3_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_5;
			}
		}

		public UEImage img_star4_5 {
			get {
				if (_img_star4_5 == null) {
					_img_star4_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_5;
			}
		}

		public UEImage img_star5_5 {
			get {
				if (_img_star5_5 == null) {
					_img_star5_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_5;
			}
		}

		public UETMPText txt_name_h30_t2_5 {
			get {
				if (_txt_name_h30_t2_5 == null) {
					_txt_name_h30_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item2/ties_ceter_cell2/name_h30_t2");
				}
				return _txt_name_h30_t2_5;
			}
		}

		public UEImage img_cmn_panel_xinxidi_5 {
			get {
				if (_img_cmn_panel_xinxidi_5 == null) {
					_img_cmn_panel_xinxidi_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell2/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_5;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_5 {
			get {
				if (_txt_weijihuo_h28_t2_5 == null) {
					_txt_weijihuo_h28_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item2/ties_ceter_cell2/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_5;
			}
		}

		/// <summary>
		/// Suffix _6 resolves under ties_center_item2/ties_ceter_cell1.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_6 {
			get {
				if (_img_cmn_daojukuang_round_kong_6 == null) {
					_img_cmn_daojukuang_round_kong_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_6;
			}
		}

		public UEImage img_4084_6 {
			get {
				if (_img_4084_6 == null) {
					_img_4084_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/mask/4084");
				}
				return _img_4084_6;
			}
		}

		public UEContainer cont_stars_6 {
			get {
				if (_cont_stars_6 == null) {
					_cont_stars_6 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/stars");
				}
				return _cont_stars_6;
			}
		}

		public UEImage img_star0_6 {
			get {
				if (_img_star0_6 == null) {
					_img_star0_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_6;
			}
		}

		public UEImage img_star1_6 {
			get {
				if (_img_star1_6 == null) {
					_img_star1_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_6;
			}
		}

		public UEImage img_star2_6 {
			get {
				if (_img_star2_6 == null) {
					_img_star2_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_6;
			}
		}

		public UEImage img_star3_6 {
			get {
				if (_img_star3_6 == null) {
					_img_star3_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_6;
			}
		}

		public UEImage img_star4_6 {
			get {
				if (_img_star4_6 == null) {
					_img_star4_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_6;
			}
		}

		public UEImage img_star5_6 {
			get {
				if (_img_star5_6 == null) {
					_img_star5_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_6;
			}
		}

		public UETMPText txt_name_h30_t2_6 {
			get {
				if (_txt_name_h30_t2_6 == null) {
					_txt_name_h30_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item2/ties_ceter_cell1/name_h30_t2");
				}
				return _txt_name_h30_t2_6;
			}
		}

		public UEImage img_cmn_panel_xinxidi_6 {
			get {
				if (_img_cmn_panel_xinxidi_6 == null) {
					_img_cmn_panel_xinxidi_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell1/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_6;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_6 {
			get {
				if (_txt_weijihuo_h28_t2_6 == null) {
					_txt_weijihuo_h28_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item2/ties_ceter_cell1/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_6;
			}
		}

		/// <summary>
		/// Suffix _7 resolves under ties_center_item2/ties_ceter_cell0: 7 minus 7 = 0, the last
		/// cell of group 2.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_7 {
			get {
				if (_img_cmn_daojukuang_round_kong_7 == null) {
					_img_cmn_daojukuang_round_kong_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_7;
			}
		}

		public UEImage img_4084_7 {
			get {
				if (_img_4084_7 == null) {
					_img_4084_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/mask/4084");
				}
				return _img_4084_7;
			}
		}

		public UEContainer cont_stars_7 {
			get {
				if (_cont_stars_7 == null) {
					_cont_stars_7 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/stars");
				}
				return _cont_stars_7;
			}
		}

		public UEImage img_star0_7 {
			get {
				if (_img_star0_7 == null) {
					_img_star0_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_7;
			}
		}

		public UEImage img_star1_7 {
			get {
				if (_img_star1_7 == null) {
					_img_star1_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_7;
			}
		}

		public UEImage img_star2_7 {
			get {
				if (_img_star2_7 == null) {
					_img_star2_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_7;
			}
		}

		public UEImage img_star3_7 {
			get {
				if (_img_star3_7 == null) {
					_img_star3_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_7;
			}
		}

		public UEImage img_star4_7 {
			get {
				if (_img_star4_7 == null) {
					_img_star4_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_7;
			}
		}

		public UEImage img_star5_7 {
			get {
				if (_img_star5_7 == null) {
					_img_star5_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_7;
			}
		}

		public UETMPText txt_name_h30_t2_7 {
			get {
				if (_txt_name_h30_t2_7 == null) {
					_txt_name_h30_t2_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item2/ties_ceter_cell0/name_h30_t2");
				}
				return _txt_name_h30_t2_7;
			}
		}

		public UEImage img_cmn_panel_xinxidi_7 {
			get {
				if (_img_cmn_panel_xinxidi_7 == null) {
					_img_cmn_panel_xinxidi_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item2/ties_ceter_cell0/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_7;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_7 {
			get {
				if (_txt_weijihuo_h28_t2_7 == null) {
					_txt_weijihuo_h28_t2_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item2/ties_ceter_cell0/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_7;
			}
		}

		/// <summary>
		/// Container for ties_center_item3, the group with five cells bound, the most of any center
		/// group.
		/// </summary>
		public UEContainer cont_ties_center_item3 {
			get {
				if (_cont_ties_center_item3 == null) {
					_cont_ties_center_item3 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item3");
				}
				return _cont_ties_center_item3;
			}
		}

		/// <summary>
		/// Suffix _8 resolves under ties_center_item3/ties_ceter_cell4: 12 minus 8 = 4.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_8 {
			get {
				if (_img_cmn_daojukuang_round_kong_8 == null) {
					_img_cmn_daojukuang_round_kong_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_8;
			}
		}

		public UEImage img_4084_8 {
			get {
				if (_img_4084_8 == null) {
					_img_4084_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/mask/4084");
				}
				return _img_4084_8;
			}
		}

		public UEContainer cont_stars_8 {
			get {
				if (_cont_stars_8 == null) {
					_cont_stars_8 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/stars");
				}
				return _cont_stars_8;
			}
		}

		public UEImage img_star0_8 {
			get {
				if (_img_star0_8 == null) {
					_img_star0_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_8;
			}
		}

		public UEImage img_star1_8 {
			get {
				if (_img_star1_8 == null) {
					_img_star1_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_8;
			}
		}

		public UEImage img_star2_8 {
			get {
				if (_img_star2_8 == null) {
					_img_star2_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_8;
			}
		}

		public UEImage img_star3_8 {
			get {
				if (_img_star3_8 == null) {
					_img_star3_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_8;
			}
		}

		public UEImage img_star4_8 {
			get {
				if (_img_star4_8 == null) {
					_img_star4_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_8;
			}
		}

		public UEImage img_star5_8 {
			get {
				if (_img_star5_8 == null) {
					_img_star5_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_8;
			}
		}

		public UETMPText txt_name_h30_t2_8 {
			get {
				if (_txt_name_h30_t2_8 == null) {
					_txt_name_h30_t2_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell4/name_h30_t2");
				}
				return _txt_name_h30_t2_8;
			}
		}

		public UEImage img_cmn_panel_xinxidi_8 {
			get {
				if (_img_cmn_panel_xinxidi_8 == null) {
					_img_cmn_panel_xinxidi_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell4/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_8;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_8 {
			get {
				if (_txt_weijihuo_h28_t2_8 == null) {
					_txt_weijihuo_h28_t2_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell4/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_8;
			}
		}

		/// <summary>
		/// Suffix _9 resolves under ties_center_item3/ties_ceter_cell3.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_9 {
			get {
				if (_img_cmn_daojukuang_round_kong_9 == null) {
					_img_cmn_daojukuang_round_kong_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_9;
			}
		}

		public UEImage img_4084_9 {
			get {
				if (_img_4084_9 == null) {
					_img_4084_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/mask/4084");
				}
				return _img_4084_9;
			}
		}

		public UEContainer cont_stars_9 {
			get {
				if (_cont_stars_9 == null) {
					_cont_stars_9 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/stars");
				}
				return _cont_stars_9;
			}
		}

		public UEImage img_star0_9 {
			get {
				if (_img_star0_9 == null) {
					_img_star0_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_9;
			}
		}

		public UEImage img_star1_9 {
			get {
				if (_img_star1_9 == null) {
					_img_star1_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_9;
			}
		}

		public UEImage img_star2_9 {
			get {
				if (_img_star2_9 == null) {
					_img_star2_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_9;
			}
		}

		public UEImage img_star3_9 {
			get {
				if (_img_star3_9 == null) {
					_img_star3_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_9;
			}
		}

		public UEImage img_star4_9 {
			get {
				if (_img_star4_9 == null) {
					_img_star4_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_9;
			}
		}

		public UEImage img_star5_9 {
			get {
				if (_img_star5_9 == null) {
					_img_star5_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_9;
			}
		}

		public UETMPText txt_name_h30_t2_9 {
			get {
				if (_txt_name_h30_t2_9 == null) {
					_txt_name_h30_t2_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell3/name_h30_t2");
				}
				return _txt_name_h30_t2_9;
			}
		}

		public UEImage img_cmn_panel_xinxidi_9 {
			get {
				if (_img_cmn_panel_xinxidi_9 == null) {
					_img_cmn_panel_xinxidi_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell3/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_9;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_9 {
			get {
				if (_txt_weijihuo_h28_t2_9 == null) {
					_txt_weijihuo_h28_t2_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell3/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_9;
			}
		}

		/// <summary>
		/// Suffix _10 resolves under ties_center_item3/ties_ceter_cell2.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_10 {
			get {
				if (_img_cmn_daojukuang_round_kong_10 == null) {
					_img_cmn_daojukuang_round_kong_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_10;
			}
		}

		public UEImage img_4084_10 {
			get {
				if (_img_4084_10 == null) {
					_img_4084_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/mask/4084");
				}
				return _img_4084_10;
			}
		}

		public UEContainer cont_stars_10 {
			get {
				if (_cont_stars_10 == null) {
					_cont_stars_10 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/stars");
				}
				return _cont_stars_10;
			}
		}

		public UEImage img_star0_10 {
			get {
				if (_img_star0_10 == null) {
					_img_star0_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_10;
			}
		}

		public UEImage img_star1_10 {
			get {
				if (_img_star1_10 == null) {
					_img_star1_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_10;
			}
		}

		public UEImage img_star2_10 {
			get {
				if (_img_star2_10 == null) {
					_img_star2_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_10;
			}
		}

		public UEImage img_star3_10 {
			get {
				if (_img_star3_10 == null) {
					_img_star3_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_10;
			}
		}

		public UEImage img_star4_10 {
			get {
				if (_img_star4_10 == null) {
					_img_star4_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_10;
			}
		}

		public UEImage img_star5_10 {
			get {
				if (_img_star5_10 == null) {
					_img_star5_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_10;
			}
		}

		public UETMPText txt_name_h30_t2_10 {
			get {
				if (_txt_name_h30_t2_10 == null) {
					_txt_name_h30_t2_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell2/name_h30_t2");
				}
				return _txt_name_h30_t2_10;
			}
		}

		public UEImage img_cmn_panel_xinxidi_10 {
			get {
				if (_img_cmn_panel_xinxidi_10 == null) {
					_img_cmn_panel_xinxidi_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell2/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_10;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_10 {
			get {
				if (_txt_weijihuo_h28_t2_10 == null) {
					_txt_weijihuo_h28_t2_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell2/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_10;
			}
		}

		/// <summary>
		/// Suffix _11 resolves under ties_center_item3/ties_ceter_cell1.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_11 {
			get {
				if (_img_cmn_daojukuang_round_kong_11 == null) {
					_img_cmn_daojukuang_round_kong_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_11;
			}
		}

		public UEImage img_4084_11 {
			get {
				if (_img_4084_11 == null) {
					_img_4084_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/mask/4084");
				}
				return _img_4084_11;
			}
		}

		public UEContainer cont_stars_11 {
			get {
				if (_cont_stars_11 == null) {
					_cont_stars_11 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/stars");
				}
				return _cont_stars_11;
			}
		}

		public UEImage img_star0_11 {
			get {
				if (_img_star0_11 == null) {
					_img_star0_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_11;
			}
		}

		public UEImage img_star1_11 {
			get {
				if (_img_star1_11 == null) {
					_img_star1_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_11;
			}
		}

		public UEImage img_star2_11 {
			get {
				if (_img_star2_11 == null) {
					_img_star2_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_11;
			}
		}

		public UEImage img_star3_11 {
			get {
				if (_img_star3_11 == null) {
					_img_star3_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_11;
			}
		}

		public UEImage img_star4_11 {
			get {
				if (_img_star4_11 == null) {
					_img_star4_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_11;
			}
		}

		public UEImage img_star5_11 {
			get {
				if (_img_star5_11 == null) {
					_img_star5_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_11;
			}
		}

		public UETMPText txt_name_h30_t2_11 {
			get {
				if (_txt_name_h30_t2_11 == null) {
					_txt_name_h30_t2_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell1/name_h30_t2");
				}
				return _txt_name_h30_t2_11;
			}
		}

		public UEImage img_cmn_panel_xinxidi_11 {
			get {
				if (_img_cmn_panel_xinxidi_11 == null) {
					_img_cmn_panel_xinxidi_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell1/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_11;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_11 {
			get {
				if (_txt_weijihuo_h28_t2_11 == null) {
					_txt_weijihuo_h28_t2_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell1/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_11;
			}
		}

		/// <summary>
		/// Suffix _12 resolves under ties_center_item3/ties_ceter_cell0, the final center cell.
		/// </summary>
		public UEImage img_cmn_daojukuang_round_kong_12 {
			get {
				if (_img_cmn_daojukuang_round_kong_12 == null) {
					_img_cmn_daojukuang_round_kong_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/di/cmn_daojukuang_round_kong");
				}
				return _img_cmn_daojukuang_round_kong_12;
			}
		}

		public UEImage img_4084_12 {
			get {
				if (_img_4084_12 == null) {
					_img_4084_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/mask/4084");
				}
				return _img_4084_12;
			}
		}

		public UEContainer cont_stars_12 {
			get {
				if (_cont_stars_12 == null) {
					_cont_stars_12 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/stars");
				}
				return _cont_stars_12;
			}
		}

		public UEImage img_star0_12 {
			get {
				if (_img_star0_12 == null) {
					_img_star0_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/stars/starbg0/star0");
				}
				return _img_star0_12;
			}
		}

		public UEImage img_star1_12 {
			get {
				if (_img_star1_12 == null) {
					_img_star1_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/stars/starbg1/star1");
				}
				return _img_star1_12;
			}
		}

		public UEImage img_star2_12 {
			get {
				if (_img_star2_12 == null) {
					_img_star2_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/stars/starbg2/star2");
				}
				return _img_star2_12;
			}
		}

		public UEImage img_star3_12 {
			get {
				if (_img_star3_12 == null) {
					_img_star3_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/stars/starbg3/star3");
				}
				return _img_star3_12;
			}
		}

		public UEImage img_star4_12 {
			get {
				if (_img_star4_12 == null) {
					_img_star4_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/stars/starbg4/star4");
				}
				return _img_star4_12;
			}
		}

		public UEImage img_star5_12 {
			get {
				if (_img_star5_12 == null) {
					_img_star5_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/ties_round_item/stars/starbg5/star5");
				}
				return _img_star5_12;
			}
		}

		public UETMPText txt_name_h30_t2_12 {
			get {
				if (_txt_name_h30_t2_12 == null) {
					_txt_name_h30_t2_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell0/name_h30_t2");
				}
				return _txt_name_h30_t2_12;
			}
		}

		public UEImage img_cmn_panel_xinxidi_12 {
			get {
				if (_img_cmn_panel_xinxidi_12 == null) {
					_img_cmn_panel_xinxidi_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/ties_center_item3/ties_ceter_cell0/cmn_panel_xinxidi");
				}
				return _img_cmn_panel_xinxidi_12;
			}
		}

		public UETMPText txt_weijihuo_h28_t2_12 {
			get {
				if (_txt_weijihuo_h28_t2_12 == null) {
					_txt_weijihuo_h28_t2_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/ties_center_item3/ties_ceter_cell0/cmn_panel_xinxidi/weijihuo_h28_t2");
				}
				return _txt_weijihuo_h28_t2_12;
			}
		}

		/// <summary>
		/// Searched directly under safetyarea/center; s50_t1 is part of the node name and appears
		/// unchanged in the path.
		/// </summary>
		public UETMPText txt_jiyuan_name_s50_t1 {
			get {
				if (_txt_jiyuan_name_s50_t1 == null) {
					_txt_jiyuan_name_s50_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jiyuan_name_s50_t1");
				}
				return _txt_jiyuan_name_s50_t1;
			}
		}

		/// <summary>
		/// Also a direct child of center, so neither this text nor the one above moves with any
		/// ties_center_item group.
		/// </summary>
		public UETMPText txt_shouji_h30_t2 {
			get {
				if (_txt_shouji_h30_t2 == null) {
					_txt_shouji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shouji_h30_t2");
				}
				return _txt_shouji_h30_t2;
			}
		}

		/// <summary>
		/// Scroll view in the left area. Its content is bound separately by cont_leftContent,
		/// through the Viewport node.
		/// </summary>
		public UEScrollView scv_leftScrollView {
			get {
				if (_scv_leftScrollView == null) {
					_scv_leftScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/left/leftScrollView");
				}
				return _scv_leftScrollView;
			}
		}

		/// <summary>
		/// Content node inside the left Viewport, and the parent of the ties_left_item bound below.
		/// </summary>
		public UEContainer cont_leftContent {
			get {
				if (_cont_leftContent == null) {
					_cont_leftContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/leftScrollView/Viewport/leftContent");
				}
				return _cont_leftContent;
			}
		}

		/// <summary>
		/// Fixed path to one child named ties_left_item. The string names a single node, so only
		/// that node is returned through this property.
		/// </summary>
		public UEContainer cont_ties_left_item {
			get {
				if (_cont_ties_left_item == null) {
					_cont_ties_left_item = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/leftScrollView/Viewport/leftContent/ties_left_item");
				}
				return _cont_ties_left_item;
			}
		}

		/// <summary>
		/// Scroll view in the right area. Its attribute items are bound by full paths through
		/// rightContent, not through this property.
		/// </summary>
		public UEScrollView scv_rightScrollView {
			get {
				if (_scv_rightScrollView == null) {
					_scv_rightScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/right/rightScrollView");
				}
				return _scv_rightScrollView;
			}
		}

		/// <summary>
		/// Content node inside the right Viewport, and the parent of the eight ties_attr_item
		/// nodes.
		/// </summary>
		public UEContainer cont_rightContent {
			get {
				if (_cont_rightContent == null) {
					_cont_rightContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/rightScrollView/Viewport/rightContent");
				}
				return _cont_rightContent;
			}
		}

		/// <summary>
		/// The node name ties_attr_item (1) includes a space and parentheses, and the path
		/// reproduces them exactly. Every item keeps its texts under a child named jiyuan01, so the
		/// numbered parent is what tells the eight items apart.
		/// </summary>
		public UETMPText txt_shuoming_h34_t1 {
			get {
				if (_txt_shuoming_h34_t1 == null) {
					_txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (1)/jiyuan01/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1;
			}
		}

		/// <summary>
		/// tiaojianshuoming_h28_t2 is a direct child of jiyuan01, while zhi below is one level
		/// deeper, under a tiaojian node.
		/// </summary>
		public UETMPText txt_tiaojianshuoming_h28_t2 {
			get {
				if (_txt_tiaojianshuoming_h28_t2 == null) {
					_txt_tiaojianshuoming_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (1)/jiyuan01/tiaojianshuoming_h28_t2");
				}
				return _txt_tiaojianshuoming_h28_t2;
			}
		}

		/// <summary>
		/// Path goes through jiyuan01/tiaojian. Item (1) fields take no suffix because N minus 1 =
		/// 0.
		/// </summary>
		public UETMPText txt_zhi_h28_t2 {
			get {
				if (_txt_zhi_h28_t2 == null) {
					_txt_zhi_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (1)/jiyuan01/tiaojian/zhi_h28_t2");
				}
				return _txt_zhi_h28_t2;
			}
		}

		/// <summary>
		/// Pre pair of item (1): both texts sit in list_shuxingzhi under the pre node and take no
		/// suffix, because 2 × 0 = 0.
		/// </summary>
		public UETMPText txt_gongjili01_h34_t2 {
			get {
				if (_txt_gongjili01_h34_t2 == null) {
					_txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (1)/jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2;
			}
		}

		public UETMPText txt_gongji_h30_t2 {
			get {
				if (_txt_gongji_h30_t2 == null) {
					_txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (1)/jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2;
			}
		}

		/// <summary>
		/// Next pair of item (1) takes suffix _1, because 2 × 0 + 1 = 1. It uses the same
		/// list_shuxingzhi subtree under next instead of pre.
		/// </summary>
		public UETMPText txt_gongjili01_h34_t2_1 {
			get {
				if (_txt_gongjili01_h34_t2_1 == null) {
					_txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (1)/jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_1;
			}
		}

		public UETMPText txt_gongji_h30_t2_1 {
			get {
				if (_txt_gongji_h30_t2_1 == null) {
					_txt_gongji_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (1)/jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_1;
			}
		}

		/// <summary>
		/// Item (2) starts here: shuoming, tiaojianshuoming and zhi take suffix _1, because 2 minus
		/// 1 = 1.
		/// </summary>
		public UETMPText txt_shuoming_h34_t1_1 {
			get {
				if (_txt_shuoming_h34_t1_1 == null) {
					_txt_shuoming_h34_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (2)/jiyuan01/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_1;
			}
		}

		public UETMPText txt_tiaojianshuoming_h28_t2_1 {
			get {
				if (_txt_tiaojianshuoming_h28_t2_1 == null) {
					_txt_tiaojianshuoming_h28_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (2)/jiyuan01/tiaojianshuoming_h28_t2");
				}
				return _txt_tiaojianshuoming_h28_t2_1;
			}
		}

		public UETMPText txt_zhi_h28_t2_1 {
			get {
				if (_txt_zhi_h28_t2_1 == null) {
					_txt_zhi_h28_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (2)/jiyuan01/tiaojian/zhi_h28_t2");
				}
				return _txt_zhi_h28_t2_1;
			}
		}

		/// <summary>
		/// Pre pair of item (2) takes suffix _2, because 2 × (2 − 1) = 2.
		/// </summary>
		public UETMPText txt_gongjili01_h34_t2_2 {
			get {
				if (_txt_gongjili01_h34_t2_2 == null) {
					_txt_gongjili01_h34_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (2)/jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_2;
			}
		}

		public UETMPText txt_gongji_h30_t2_2 {
			get {
				if (_txt_gongji_h30_t2_2 == null) {
					_txt_gongji_h30_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (2)/jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_2;
			}
		}

		/// <summary>
		/// Next pair of item (2) takes suffix _3, one more than its pre pair.
		/// </summary>
		public UETMPText txt_gongjili01_h34_t2_3 {
			get {
				if (_txt_gongjili01_h34_t2_3 == null) {
					_txt_gongjili01_h34_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (2)/jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_3;
			}
		}

		public UETMPText txt_gongji_h30_t2_3 {
			get {
				if (_txt_gongji_h30_t2_3 == null) {
					_txt_gongji_h30_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (2)/jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_3;
			}
		}

		/// <summary>
		/// Item (3): the three texts take _2, the pre pair takes _4 and the next pair takes _5.
		/// </summary>
		public UETMPText txt_shuoming_h34_t1_2 {
			get {
				if (_txt_shuoming_h34_t1_2 == null) {
					_txt_shuoming_h34_t1_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (3)/jiyuan01/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_2;
			}
		}

		public UETMPText txt_tiaojianshuoming_h28_t2_2 {
			get {
				if (_txt_tiaojianshuoming_h28_t2_2 == null) {
					_txt_tiaojianshuoming_h28_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (3)/jiyuan01/tiaojianshuoming_h28_t2");
				}
				return _txt_tiaojianshuoming_h28_t2_2;
			}
		}

		public UETMPText txt_zhi_h28_t2_2 {
			get {
				if (_txt_zhi_h28_t2_2 == null) {
					_txt_zhi_h28_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (3)/jiyuan01/tiaojian/zhi_h28_t2");
				}
				return _txt_zhi_h28_t2_2;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_4 {
			get {
				if (_txt_gongjili01_h34_t2_4 == null) {
					_txt_gongjili01_h34_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (3)/jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_4;
			}
		}

		public UETMPText txt_gongji_h30_t2_4 {
			get {
				if (_txt_gongji_h30_t2_4 == null) {
					_txt_gongji_h30_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (3)/jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_4;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_5 {
			get {
				if (_txt_gongjili01_h34_t2_5 == null) {
					_txt_gongjili01_h34_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (3)/jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_5;
			}
		}

		public UETMPText txt_gongji_h30_t2_5 {
			get {
				if (_txt_gongji_h30_t2_5 == null) {
					_txt_gongji_h30_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (3)/jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_5;
			}
		}

		/// <summary>
		/// Item (4): the three texts take _3, and the gongji pairs take _6 under pre and _7 under
		/// next.
		/// </summary>
		public UETMPText txt_shuoming_h34_t1_3 {
			get {
				if (_txt_shuoming_h34_t1_3 == null) {
					_txt_shuoming_h34_t1_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (4)/jiyuan01/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_3;
			}
		}

		public UETMPText txt_tiaojianshuoming_h28_t2_3 {
			get {
				if (_txt_tiaojianshuoming_h28_t2_3 == null) {
					_txt_tiaojianshuoming_h28_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (4)/jiyuan01/tiaojianshuoming_h28_t2");
				}
				return _txt_tiaojianshuoming_h28_t2_3;
			}
		}

		public UETMPText txt_zhi_h28_t2_3 {
			get {
				if (_txt_zhi_h28_t2_3 == null) {
					_txt_zhi_h28_t2_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (4)/jiyuan01/tiaojian/zhi_h28_t2");
				}
				return _txt_zhi_h28_t2_3;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_6 {
			get {
				if (_txt_gongjili01_h34_t2_6 == null) {
					_txt_gongjili01_h34_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (4)/jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_6;
			}
		}

		public UETMPText txt_gongji_h30_t2_6 {
			get {
				if (_txt_gongji_h30_t2_6 == null) {
					_txt_gongji_h30_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (4)/jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_6;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_7 {
			get {
				if (_txt_gongjili01_h34_t2_7 == null) {
					_txt_gongjili01_h34_t2_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (4)/jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_7;
			}
		}

		public UETMPText txt_gongji_h30_t2_7 {
			get {
				if (_txt_gongji_h30_t2_7 == null) {
					_txt_gongji_h30_t2_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (4)/jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_7;
			}
		}

		/// <summary>
		/// Item (5): the three texts take _4, and the pairs take _8 and _9.
		/// </summary>
		public UETMPText txt_shuoming_h34_t1_4 {
			get {
				if (_txt_shuoming_h34_t1_4 == null) {
					_txt_shuoming_h34_t1_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (5)/jiyuan01/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_4;
			}
		}

		public UETMPText txt_tiaojianshuoming_h28_t2_4 {
			get {
				if (_txt_tiaojianshuoming_h28_t2_4 == null) {
					_txt_tiaojianshuoming_h28_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (5)/jiyuan01/tiaojianshuoming_h28_t2");
				}
				return _txt_tiaojianshuoming_h28_t2_4;
			}
		}

		public UETMPText txt_zhi_h28_t2_4 {
			get {
				if (_txt_zhi_h28_t2_4 == null) {
					_txt_zhi_h28_t2_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (5)/jiyuan01/tiaojian/zhi_h28_t2");
				}
				return _txt_zhi_h28_t2_4;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_8 {
			get {
				if (_txt_gongjili01_h34_t2_8 == null) {
					_txt_gongjili01_h34_t2_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (5)/jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_8;
			}
		}

		public UETMPText txt_gongji_h30_t2_8 {
			get {
				if (_txt_gongji_h30_t2_8 == null) {
					_txt_gongji_h30_t2_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (5)/jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_8;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_9 {
			get {
				if (_txt_gongjili01_h34_t2_9 == null) {
					_txt_gongjili01_h34_t2_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (5)/jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_9;
			}
		}

		public UETMPText txt_gongji_h30_t2_9 {
			get {
				if (_txt_gongji_h30_t2_9 == null) {
					_txt_gongji_h30_t2_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (5)/jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_9;
			}
		}

		/// <summary>
		/// Item (6): the three texts take _5, and the pairs take _10 and _11.
		/// </summary>
		public UETMPText txt_shuoming_h34_t1_5 {
			get {
				if (_txt_shuoming_h34_t1_5 == null) {
					_txt_shuoming_h34_t1_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (6)/jiyuan01/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_5;
			}
		}

		public UETMPText txt_tiaojianshuoming_h28_t2_5 {
			get {
				if (_txt_tiaojianshuoming_h28_t2_5 == null) {
					_txt_tiaojianshuoming_h28_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (6)/jiyuan01/tiaojianshuoming_h28_t2");
				}
				return _txt_tiaojianshuoming_h28_t2_5;
			}
		}

		public UETMPText txt_zhi_h28_t2_5 {
			get {
				if (_txt_zhi_h28_t2_5 == null) {
					_txt_zhi_h28_t2_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (6)/jiyuan01/tiaojian/zhi_h28_t2");
				}
				return _txt_zhi_h28_t2_5;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_10 {
			get {
				if (_txt_gongjili01_h34_t2_10 == null) {
					_txt_gongjili01_h34_t2_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (6)/jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_10;
			}
		}

		public UETMPText txt_gongji_h30_t2_10 {
			get {
				if (_txt_gongji_h30_t2_10 == null) {
					_txt_gongji_h30_t2_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (6)/jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_10;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_11 {
			get {
				if (_txt_gongjili01_h34_t2_11 == null) {
					_txt_gongjili01_h34_t2_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (6)/jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_11;
			}
		}

		public UETMPText txt_gongji_h30_t2_11 {
			get {
				if (_txt_gongji_h30_t2_11 == null) {
					_txt_gongji_h30_t2_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (6)/jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_11;
			}
		}

		/// <summary>
		/// Item (7): the three texts take _6, and the pairs take _12 and _13.
		/// </summary>
		public UETMPText txt_shuoming_h34_t1_6 {
			get {
				if (_txt_shuoming_h34_t1_6 == null) {
					_txt_shuoming_h34_t1_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (7)/jiyuan01/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_6;
			}
		}

		public UETMPText txt_tiaojianshuoming_h28_t2_6 {
			get {
				if (_txt_tiaojianshuoming_h28_t2_6 == null) {
					_txt_tiaojianshuoming_h28_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (7)/jiyuan01/tiaojianshuoming_h28_t2");
				}
				return _txt_tiaojianshuoming_h28_t2_6;
			}
		}

		public UETMPText txt_zhi_h28_t2_6 {
			get {
				if (_txt_zhi_h28_t2_6 == null) {
					_txt_zhi_h28_t2_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (7)/jiyuan01/tiaojian/zhi_h28_t2");
				}
				return _txt_zhi_h28_t2_6;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_12 {
			get {
				if (_txt_gongjili01_h34_t2_12 == null) {
					_txt_gongjili01_h34_t2_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (7)/jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_12;
			}
		}

		public UETMPText txt_gongji_h30_t2_12 {
			get {
				if (_txt_gongji_h30_t2_12 == null) {
					_txt_gongji_h30_t2_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (7)/jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_12;
			}
		}

		public UETMPText txt_gongjili01_h34_t2_13 {
			get {
				if (_txt_gongjili01_h34_t2_13 == null) {
					_txt_gongjili01_h34_t2_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (7)/jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_13;
			}
		}

		public UETMPText txt_gongji_h30_t2_13 {
			get {
				if (_txt_gongji_h30_t2_13 == null) {
					_txt_gongji_h30_t2_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (7)/jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_13;
			}
		}

		/// <summary>
		/// Item (8), the last attribute item bound: the three texts take _7.
		/// </summary>
		public UETMPText txt_shuoming_h34_t1_7 {
			get {
				if (_txt_shuoming_h34_t1_7 == null) {
					_txt_shuoming_h34_t1_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (8)/jiyuan01/list_title_shuxing/shuoming_h34_t1");
				}
				return _txt_shuoming_h34_t1_7;
			}
		}

		public UETMPText txt_tiaojianshuoming_h28_t2_7 {
			get {
				if (_txt_tiaojianshuoming_h28_t2_7 == null) {
					_txt_tiaojianshuoming_h28_t2_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (8)/jiyuan01/tiaojianshuoming_h28_t2");
				}
				return _txt_tiaojianshuoming_h28_t2_7;
			}
		}

		public UETMPText txt_zhi_h28_t2_7 {
			get {
				if (_txt_zhi_h28_t2_7 == null) {
					_txt_zhi_h28_t2_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (8)/jiyuan01/tiaojian/zhi_h28_t2");
				}
				return _txt_zhi_h28_t2_7;
			}
		}

		/// <summary>
		/// Pre pair of item (8): 2 × (8 − 1) = 14.
		/// </summary>
		public UETMPText txt_gongjili01_h34_t2_14 {
			get {
				if (_txt_gongjili01_h34_t2_14 == null) {
					_txt_gongjili01_h34_t2_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (8)/jiyuan01/pre/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_14;
			}
		}

		public UETMPText txt_gongji_h30_t2_14 {
			get {
				if (_txt_gongji_h30_t2_14 == null) {
					_txt_gongji_h30_t2_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (8)/jiyuan01/pre/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_14;
			}
		}

		/// <summary>
		/// Next pair of item (8): 2 × 7 + 1 = 15, the highest gongjili01 and gongji suffix.
		/// </summary>
		public UETMPText txt_gongjili01_h34_t2_15 {
			get {
				if (_txt_gongjili01_h34_t2_15 == null) {
					_txt_gongjili01_h34_t2_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (8)/jiyuan01/next/list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2_15;
			}
		}

		public UETMPText txt_gongji_h30_t2_15 {
			get {
				if (_txt_gongji_h30_t2_15 == null) {
					_txt_gongji_h30_t2_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/rightScrollView/Viewport/rightContent/ties_attr_item (8)/jiyuan01/next/list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2_15;
			}
		}

		/// <summary>
		/// Searched under safetyarea/right/xingshu, outside the right scroll view, so this text
		/// does not depend on the scroll content.
		/// </summary>
		public UETMPText txt_xingji_h38_t2 {
			get {
				if (_txt_xingji_h38_t2 == null) {
					_txt_xingji_h38_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/xingshu/xingji_h38_t2");
				}
				return _txt_xingji_h38_t2;
			}
		}

		/// <summary>
		/// name_h38_t1 is a direct child of right, unlike the center cells' name_h30_t2 texts,
		/// which sit inside each cell.
		/// </summary>
		public UETMPText txt_name_h38_t1 {
			get {
				if (_txt_name_h38_t1 == null) {
					_txt_name_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/name_h38_t1");
				}
				return _txt_name_h38_t1;
			}
		}

		/// <summary>
		/// Container for icon_pt. The four right_buddyup_item nodes under it are reached by full
		/// paths in the properties below.
		/// </summary>
		public UEContainer cont_icon_pt {
			get {
				if (_cont_icon_pt == null) {
					_cont_icon_pt = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/icon_pt");
				}
				return _cont_icon_pt;
			}
		}

		/// <summary>
		/// Stars of right_buddyup_item1 take suffix _13, because 1 + 12 = 13.
		/// </summary>
		public UEContainer cont_stars_13 {
			get {
				if (_cont_stars_13 == null) {
					_cont_stars_13 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/icon_pt/right_buddyup_item1/stars");
				}
				return _cont_stars_13;
			}
		}

		/// <summary>
		/// The star path under right_buddyup_item has the same stars/starbgK/starK shape as in the
		/// center cells, but the entry has no ties_round_item level.
		/// </summary>
		public UEImage img_star0_13 {
			get {
				if (_img_star0_13 == null) {
					_img_star0_13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item1/stars/starbg0/star0");
				}
				return _img_star0_13;
			}
		}

		public UEImage img_star1_13 {
			get {
				if (_img_star1_13 == null) {
					_img_star1_13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item1/stars/starbg1/star1");
				}
				return _img_star1_13;
			}
		}

		public UEImage img_star2_13 {
			get {
				if (_img_star2_13 == null) {
					_img_star2_13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item1/stars/starbg2/star2");
				}
				return _img_star2_13;
			}
		}

		public UEImage img_star3_13 {
			get {
				if (_img_star3_13 == null) {
					_img_star3_13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item1/stars/starbg3/star3");
				}
				return _img_star3_13;
			}
		}

		public UEImage img_star4_13 {
			get {
				if (_img_star4_13 == null) {
					_img_star4_13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item1/stars/starbg4/star4");
				}
				return _img_star4_13;
			}
		}

		/// <summary>
		/// Star 5 of right_buddyup_item1 closes that entry's star row.
		/// </summary>
		public UEImage img_star5_13 {
			get {
				if (_img_star5_13 == null) {
					_img_star5_13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item1/stars/starbg5/star5");
				}
				return _img_star5_13;
			}
		}

		/// <summary>
		/// Mask image of right_buddyup_item1. It is a sibling of stars and the parent of txt_text.
		/// </summary>
		public UEImage img_mask {
			get {
				if (_img_mask == null) {
					_img_mask = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item1/mask");
				}
				return _img_mask;
			}
		}

		/// <summary>
		/// The node is itself named txt_text and sits inside mask. The property takes no suffix for
		/// item1, while the stars of the same entry take _13.
		/// </summary>
		public UETMPText txt_text {
			get {
				if (_txt_text == null) {
					_txt_text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/icon_pt/right_buddyup_item1/mask/txt_text");
				}
				return _txt_text;
			}
		}

		/// <summary>
		/// right_buddyup_item2: stars take _14, and mask and text take _1.
		/// </summary>
		public UEContainer cont_stars_14 {
			get {
				if (_cont_stars_14 == null) {
					_cont_stars_14 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/icon_pt/right_buddyup_item2/stars");
				}
				return _cont_stars_14;
			}
		}

		public UEImage img_star0_14 {
			get {
				if (_img_star0_14 == null) {
					_img_star0_14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item2/stars/starbg0/star0");
				}
				return _img_star0_14;
			}
		}

		public UEImage img_star1_14 {
			get {
				if (_img_star1_14 == null) {
					_img_star1_14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item2/stars/starbg1/star1");
				}
				return _img_star1_14;
			}
		}

		public UEImage img_star2_14 {
			get {
				if (_img_star2_14 == null) {
					_img_star2_14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item2/stars/starbg2/star2");
				}
				return _img_star2_14;
			}
		}

		public UEImage img_star3_14 {
			get {
				if (_img_star3_14 == null) {
					_img_star3_14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item2/stars/starbg3/star3");
				}
				return _img_star3_14;
			}
		}

		public UEImage img_star4_14 {
			get {
				if (_img_star4_14 == null) {
					_img_star4_14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item2/stars/starbg4/star4");
				}
				return _img_star4_14;
			}
		}

		public UEImage img_star5_14 {
			get {
				if (_img_star5_14 == null) {
					_img_star5_14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item2/stars/starbg5/star5");
				}
				return _img_star5_14;
			}
		}

		/// <summary>
		/// Mask of right_buddyup_item2, suffix _1, because 2 minus 1 = 1.
		/// </summary>
		public UEImage img_mask_1 {
			get {
				if (_img_mask_1 == null) {
					_img_mask_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item2/mask");
				}
				return _img_mask_1;
			}
		}

		public UETMPText txt_text_1 {
			get {
				if (_txt_text_1 == null) {
					_txt_text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/icon_pt/right_buddyup_item2/mask/txt_text");
				}
				return _txt_text_1;
			}
		}

		/// <summary>
		/// right_buddyup_item3: stars take _15, and mask and text take _2.
		/// </summary>
		public UEContainer cont_stars_15 {
			get {
				if (_cont_stars_15 == null) {
					_cont_stars_15 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/icon_pt/right_buddyup_item3/stars");
				}
				return _cont_stars_15;
			}
		}

		public UEImage img_star0_15 {
			get {
				if (_img_star0_15 == null) {
					_img_star0_15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item3/stars/starbg0/star0");
				}
				return _img_star0_15;
			}
		}

		public UEImage img_star1_15 {
			get {
				if (_img_star1_15 == null) {
					_img_star1_15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item3/stars/starbg1/star1");
				}
				return _img_star1_15;
			}
		}

		public UEImage img_star2_15 {
			get {
				if (_img_star2_15 == null) {
					_img_star2_15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item3/stars/starbg2/star2");
				}
				return _img_star2_15;
			}
		}

		public UEImage img_star3_15 {
			get {
				if (_img_star3_15 == null) {
					_img_star3_15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item3/stars/starbg3/star3");
				}
				return _img_star3_15;
			}
		}

		public UEImage img_star4_15 {
			get {
				if (_img_star4_15 == null) {
					_img_star4_15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item3/stars/starbg4/star4");
				}
				return _img_star4_15;
			}
		}

		public UEImage img_star5_15 {
			get {
				if (_img_star5_15 == null) {
					_img_star5_15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item3/stars/starbg5/star5");
				}
				return _img_star5_15;
			}
		}

		public UEImage img_mask_2 {
			get {
				if (_img_mask_2 == null) {
					_img_mask_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item3/mask");
				}
				return _img_mask_2;
			}
		}

		public UETMPText txt_text_2 {
			get {
				if (_txt_text_2 == null) {
					_txt_text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/icon_pt/right_buddyup_item3/mask/txt_text");
				}
				return _txt_text_2;
			}
		}

		/// <summary>
		/// right_buddyup_item4: stars take _16, the highest star suffix, and mask and text take _3.
		/// </summary>
		public UEContainer cont_stars_16 {
			get {
				if (_cont_stars_16 == null) {
					_cont_stars_16 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/icon_pt/right_buddyup_item4/stars");
				}
				return _cont_stars_16;
			}
		}

		public UEImage img_star0_16 {
			get {
				if (_img_star0_16 == null) {
					_img_star0_16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item4/stars/starbg0/star0");
				}
				return _img_star0_16;
			}
		}

		public UEImage img_star1_16 {
			get {
				if (_img_star1_16 == null) {
					_img_star1_16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item4/stars/starbg1/star1");
				}
				return _img_star1_16;
			}
		}

		public UEImage img_star2_16 {
			get {
				if (_img_star2_16 == null) {
					_img_star2_16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item4/stars/starbg2/star2");
				}
				return _img_star2_16;
			}
		}

		public UEImage img_star3_16 {
			get {
				if (_img_star3_16 == null) {
					_img_star3_16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item4/stars/starbg3/star3");
				}
				return _img_star3_16;
			}
		}

		public UEImage img_star4_16 {
			get {
				if (_img_star4_16 == null) {
					_img_star4_16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item4/stars/starbg4/star4");
				}
				return _img_star4_16;
			}
		}

		public UEImage img_star5_16 {
			get {
				if (_img_star5_16 == null) {
					_img_star5_16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item4/stars/starbg5/star5");
				}
				return _img_star5_16;
			}
		}

		/// <summary>
		/// Mask of right_buddyup_item4, suffix _3, because 4 minus 1 = 3.
		/// </summary>
		public UEImage img_mask_3 {
			get {
				if (_img_mask_3 == null) {
					_img_mask_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/icon_pt/right_buddyup_item4/mask");
				}
				return _img_mask_3;
			}
		}

		/// <summary>
		/// Text inside the fourth entry's mask, the last node bound in the right area.
		/// </summary>
		public UETMPText txt_text_3 {
			get {
				if (_txt_text_3 == null) {
					_txt_text_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/icon_pt/right_buddyup_item4/mask/txt_text");
				}
				return _txt_text_3;
			}
		}

		/// <summary>
		/// Button found at safetyarea/topleft/back. OnCreate reads this property, so this is the
		/// one node the class resolves during its own creation.
		/// </summary>
		public UETMPButton btn_back {
			get {
				if (_btn_back == null) {
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
				}
				return _btn_back;
			}
		}

		/// <summary>
		/// Title text beside the back button under topleft. Nothing in this class sets its
		/// contents.
		/// </summary>
		public UETMPText txt_title_s48_t4 {
			get {
				if (_txt_title_s48_t4 == null) {
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
				}
				return _txt_title_s48_t4;
			}
		}

		/// <summary>
		/// Creation hook: runs the base class's creation steps, then resolves the back button and
		/// routes its click, then returns true.
		/// </summary>
		protected override bool OnCreate() {
			// Runs the base creation before the first path search below, so the base class's
			// creation steps come first.
			base.OnCreate();
			// Passing On_ClickBtn_back as a method group creates a delegate bound to this
			// instance. Because the method is virtual, the delegate calls the most derived
			// override, so a subclass's override receives the clicks without registering again.
			btn_back.AddClickAction(On_ClickBtn_back);
			// Returns true once the handler has been handed to AddClickAction.
			return true;
		}

		/// <summary>
		/// Click target for the back button. It receives a GameObject from the click action and, in
		/// this class, does nothing, so pressing back acts only through a subclass override.
		/// </summary>
		public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo) { }
	}
}
