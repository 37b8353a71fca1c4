//--------------------------------------------------------------------------
// Name:             UE_ugui_stage_info.cs
// Description       此脚本为UI生成工具生成，请不要手动修改
//--------------------------------------------------------------------------


using UnityEngine;
using UEGUI;
using TMPro;

namespace JalreRia 
{
		/// <summary>
		/// Gives typed access to the widgets of a stage screen, caching each widget after first
		/// use, and connects the screen's four buttons to click handlers that subclasses can
		/// override. Each private field backs one public read-only property. On first read, the
		/// property finds its component through m_uiTrans.FindUEComponent, using a slash-separated
		/// path from the root, and stores it so later reads skip the search. Almost every path lies
		/// under safetyarea, grouped into right, left, topleft, bottomright and topright. The
		/// suffixes _1 and _2 and the double-underscore numbers only separate nodes that share a
		/// name in different branches. OnCreate must run before clicks reach the handlers, and it
		/// is the only place here that resolves widgets up front.
		/// </summary>
		public class UE_ugui_stage_info : UGUIBase
		{

			                /// <summary>
			                /// Like every backing field in this class, it starts null and is
			                /// assigned only by its property's getter, so the getter is the single
			                /// place its value comes from.
			                /// </summary>
			                UEImage _img_bottomright_wenli_bg;
			public UEImage img_bottomright_wenli_bg
			{
				get 
				{
					// This null test makes the lookup lazy: the first read searches the hierarchy
					// and later reads return the stored reference. If the search yields null,
					// nothing is stored, and every later read searches again.
					if (_img_bottomright_wenli_bg == null) 
					{
					// Apart from cont_safetyarea, this is the only path that does not start with
					// safetyarea/, so it names a node outside that branch.
					_img_bottomright_wenli_bg = m_uiTrans.FindUEComponent<UEImage>("bottomright_wenli_bg");
					}
					return _img_bottomright_wenli_bg;
				}

			}
                /// <summary>
                /// The safety-area container is exposed but never needed first. Every other
                /// property resolves its full path from the root, so none of them reads
                /// cont_safetyarea.
                /// </summary>
                UEContainer _cont_safetyarea;
			public UEContainer cont_safetyarea
			{
				get 
				{
					if (_cont_safetyarea == null) 
					{
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
					}
					return _cont_safetyarea;
				}

			}
                /// <summary>
                /// Parent of three parallel blocks named jiaosexinxi0, jiaosexinxi1 and
                /// jiaosexinxi2, which have identical child layouts. Only the property suffix picks
                /// which block a widget belongs to.
                /// </summary>
                UEContainer _cont_right;
			public UEContainer cont_right
			{
				get 
				{
					if (_cont_right == null) 
					{
					_cont_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
					}
					return _cont_right;
				}

			}
                /// <summary>
                /// First property of block 0 (jiaosexinxi0). Every property from here down to
                /// txt_name_h30 resolves under that node.
                /// </summary>
                UEImage _img_xinxid_01;
			public UEImage img_xinxid_01
			{
				get 
				{
					if (_img_xinxid_01 == null) 
					{
					// Block 0 keeps the node's own name, xinxid_01. The same node in blocks 1 and
					// 2 is exposed as img_xinxid__2 and img_xinxid__3, so the trailing number
					// counts blocks and is not part of the node name.
					_img_xinxid_01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xinxid_01");
					}
					return _img_xinxid_01;
				}

			}
                UEImage _img_xing_1;
			public UEImage img_xing_1
			{
				get 
				{
					if (_img_xing_1 == null) 
					{
					_img_xing_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing_1");
					}
					return _img_xing_1;
				}

			}
                UEImage _img_xing__2;
			public UEImage img_xing__2
			{
				get 
				{
					if (_img_xing__2 == null) 
					{
					_img_xing__2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing_1");
					}
					return _img_xing__2;
				}

			}
                UEImage _img_xing__3;
			public UEImage img_xing__3
			{
				get 
				{
					if (_img_xing__3 == null) 
					{
					_img_xing__3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing_1");
					}
					return _img_xing__3;
				}

			}
                UEImage _img_xing__4;
			public UEImage img_xing__4
			{
				get 
				{
					if (_img_xing__4 == null) 
					{
					_img_xing__4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing_1");
					}
					return _img_xing__4;
				}

			}
                UEImage _img_xing__5;
			public UEImage img_xing__5
			{
				get 
				{
					if (_img_xing__5 == null) 
					{
					_img_xing__5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing_1");
					}
					return _img_xing__5;
				}

			}
                UEImage _img_xing__6;
			public UEImage img_xing__6
			{
				get 
				{
					if (_img_xing__6 == null) 
					{
					_img_xing__6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing_1");
					}
					return _img_xing__6;
				}

			}
                /// <summary>
                /// The star images xing1 to xing6 of block 0 map one to one onto img_xing1 to
                /// img_xing6. Blocks 1 and 2 reuse these names with _1 or _2 appended. For example,
                /// xing4 under jiaosexinxi2 is img_xing4_2.
                /// </summary>
                UEImage _img_xing1;
			public UEImage img_xing1
			{
				get 
				{
					if (_img_xing1 == null) 
					{
					_img_xing1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing1");
					}
					return _img_xing1;
				}

			}
                UEImage _img_xing2;
			public UEImage img_xing2
			{
				get 
				{
					if (_img_xing2 == null) 
					{
					_img_xing2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing2");
					}
					return _img_xing2;
				}

			}
                UEImage _img_xing3;
			public UEImage img_xing3
			{
				get 
				{
					if (_img_xing3 == null) 
					{
					_img_xing3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing3");
					}
					return _img_xing3;
				}

			}
                UEImage _img_xing4;
			public UEImage img_xing4
			{
				get 
				{
					if (_img_xing4 == null) 
					{
					_img_xing4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing4");
					}
					return _img_xing4;
				}

			}
                UEImage _img_xing5;
			public UEImage img_xing5
			{
				get 
				{
					if (_img_xing5 == null) 
					{
					_img_xing5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing5");
					}
					return _img_xing5;
				}

			}
                UEImage _img_xing6;
			public UEImage img_xing6
			{
				get 
				{
					if (_img_xing6 == null) 
					{
					_img_xing6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/xingiji/xing6");
					}
					return _img_xing6;
				}

			}
                /// <summary>
                /// huo_big under wuxing_big and pinzhi01_big under pinzhi have the same relative
                /// paths in all three blocks, differing only in the jiaosexinxi segment. Code that
                /// updates one block must therefore use the property with that block's suffix.
                /// </summary>
                UEImage _img_huo_big;
			public UEImage img_huo_big
			{
				get 
				{
					if (_img_huo_big == null) 
					{
					_img_huo_big = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/wuxing_big/huo_big");
					}
					return _img_huo_big;
				}

			}
                UEImage _img_pinzhi01_big;
			public UEImage img_pinzhi01_big
			{
				get 
				{
					if (_img_pinzhi01_big == null) 
					{
					_img_pinzhi01_big = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi0/pinzhi/pinzhi01_big");
					}
					return _img_pinzhi01_big;
				}

			}
                /// <summary>
                /// The only text in each right-hand block. Reading it resolves just this node, so
                /// setting one block's label never triggers lookups of that block's images.
                /// </summary>
                UETMPText _txt_name_h30;
			public UETMPText txt_name_h30
			{
				get 
				{
					if (_txt_name_h30 == null) 
					{
					_txt_name_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/jiaosexinxi0/name_h30");
					}
					return _txt_name_h30;
				}

			}
                /// <summary>
                /// Start of block 1 (jiaosexinxi1). Properties from here down to txt_name_h30_1
                /// mirror block 0, with _1 or the next double-underscore number.
                /// </summary>
                UEImage _img_xinxid__2;
			public UEImage img_xinxid__2
			{
				get 
				{
					if (_img_xinxid__2 == null) 
					{
					_img_xinxid__2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xinxid_01");
					}
					return _img_xinxid__2;
				}

			}
                /// <summary>
                /// The double-underscore numbers run on across blocks. Numbers 7 to 12 resolve
                /// under jiaosexinxi1 and 13 to 18 under jiaosexinxi2, so the number alone tells
                /// which block the image comes from.
                /// </summary>
                UEImage _img_xing__7;
			public UEImage img_xing__7
			{
				get 
				{
					if (_img_xing__7 == null) 
					{
					_img_xing__7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing_1");
					}
					return _img_xing__7;
				}

			}
                UEImage _img_xing__8;
			public UEImage img_xing__8
			{
				get 
				{
					if (_img_xing__8 == null) 
					{
					_img_xing__8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing_1");
					}
					return _img_xing__8;
				}

			}
                UEImage _img_xing__9;
			public UEImage img_xing__9
			{
				get 
				{
					if (_img_xing__9 == null) 
					{
					_img_xing__9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing_1");
					}
					return _img_xing__9;
				}

			}
                UEImage _img_xing__10;
			public UEImage img_xing__10
			{
				get 
				{
					if (_img_xing__10 == null) 
					{
					_img_xing__10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing_1");
					}
					return _img_xing__10;
				}

			}
                UEImage _img_xing__11;
			public UEImage img_xing__11
			{
				get 
				{
					if (_img_xing__11 == null) 
					{
					_img_xing__11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing_1");
					}
					return _img_xing__11;
				}

			}
                UEImage _img_xing__12;
			public UEImage img_xing__12
			{
				get 
				{
					if (_img_xing__12 == null) 
					{
					_img_xing__12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing_1");
					}
					return _img_xing__12;
				}

			}
                /// <summary>
                /// Block 1's numbered stars. xing1 here becomes img_xing1_1, where the first digit
                /// is the star and the suffix is the block.
                /// </summary>
                UEImage _img_xing1_1;
			public UEImage img_xing1_1
			{
				get 
				{
					if (_img_xing1_1 == null) 
					{
					_img_xing1_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing1");
					}
					return _img_xing1_1;
				}

			}
                UEImage _img_xing2_1;
			public UEImage img_xing2_1
			{
				get 
				{
					if (_img_xing2_1 == null) 
					{
					_img_xing2_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing2");
					}
					return _img_xing2_1;
				}

			}
                UEImage _img_xing3_1;
			public UEImage img_xing3_1
			{
				get 
				{
					if (_img_xing3_1 == null) 
					{
					_img_xing3_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing3");
					}
					return _img_xing3_1;
				}

			}
                UEImage _img_xing4_1;
			public UEImage img_xing4_1
			{
				get 
				{
					if (_img_xing4_1 == null) 
					{
					_img_xing4_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing4");
					}
					return _img_xing4_1;
				}

			}
                UEImage _img_xing5_1;
			public UEImage img_xing5_1
			{
				get 
				{
					if (_img_xing5_1 == null) 
					{
					_img_xing5_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing5");
					}
					return _img_xing5_1;
				}

			}
                UEImage _img_xing6_1;
			public UEImage img_xing6_1
			{
				get 
				{
					if (_img_xing6_1 == null) 
					{
					_img_xing6_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/xingiji/xing6");
					}
					return _img_xing6_1;
				}

			}
                /// <summary>
                /// Same wuxing_big/huo_big node as in block 0, reached through jiaosexinxi1. The _1
                /// suffix is the only difference from img_huo_big.
                /// </summary>
                UEImage _img_huo_big_1;
			public UEImage img_huo_big_1
			{
				get 
				{
					if (_img_huo_big_1 == null) 
					{
					_img_huo_big_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/wuxing_big/huo_big");
					}
					return _img_huo_big_1;
				}

			}
                UEImage _img_pinzhi01_big_1;
			public UEImage img_pinzhi01_big_1
			{
				get 
				{
					if (_img_pinzhi01_big_1 == null) 
					{
					_img_pinzhi01_big_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi1/pinzhi/pinzhi01_big");
					}
					return _img_pinzhi01_big_1;
				}

			}
                /// <summary>
                /// Block 1's name label. In block 2 the same node is txt_name_h30_2.
                /// </summary>
                UETMPText _txt_name_h30_1;
			public UETMPText txt_name_h30_1
			{
				get 
				{
					if (_txt_name_h30_1 == null) 
					{
					_txt_name_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/jiaosexinxi1/name_h30");
					}
					return _txt_name_h30_1;
				}

			}
                /// <summary>
                /// Start of block 2 (jiaosexinxi2). Properties down to txt_name_h30_2 follow the
                /// same pattern as block 1, with _2 or the numbers 13 to 18.
                /// </summary>
                UEImage _img_xinxid__3;
			public UEImage img_xinxid__3
			{
				get 
				{
					if (_img_xinxid__3 == null) 
					{
					_img_xinxid__3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xinxid_01");
					}
					return _img_xinxid__3;
				}

			}
                UEImage _img_xing__13;
			public UEImage img_xing__13
			{
				get 
				{
					if (_img_xing__13 == null) 
					{
					_img_xing__13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing_1");
					}
					return _img_xing__13;
				}

			}
                UEImage _img_xing__14;
			public UEImage img_xing__14
			{
				get 
				{
					if (_img_xing__14 == null) 
					{
					_img_xing__14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing_1");
					}
					return _img_xing__14;
				}

			}
                UEImage _img_xing__15;
			public UEImage img_xing__15
			{
				get 
				{
					if (_img_xing__15 == null) 
					{
					_img_xing__15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing_1");
					}
					return _img_xing__15;
				}

			}
                UEImage _img_xing__16;
			public UEImage img_xing__16
			{
				get 
				{
					if (_img_xing__16 == null) 
					{
					_img_xing__16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing_1");
					}
					return _img_xing__16;
				}

			}
                UEImage _img_xing__17;
			public UEImage img_xing__17
			{
				get 
				{
					if (_img_xing__17 == null) 
					{
					_img_xing__17 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing_1");
					}
					return _img_xing__17;
				}

			}
                UEImage _img_xing__18;
			public UEImage img_xing__18
			{
				get 
				{
					if (_img_xing__18 == null) 
					{
					_img_xing__18 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing_1");
					}
					return _img_xing__18;
				}

			}
                /// <summary>
                /// Block 2's numbered stars. For example, xing6 under jiaosexinxi2 resolves as
                /// img_xing6_2.
                /// </summary>
                UEImage _img_xing1_2;
			public UEImage img_xing1_2
			{
				get 
				{
					if (_img_xing1_2 == null) 
					{
					_img_xing1_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing1");
					}
					return _img_xing1_2;
				}

			}
                UEImage _img_xing2_2;
			public UEImage img_xing2_2
			{
				get 
				{
					if (_img_xing2_2 == null) 
					{
					_img_xing2_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing2");
					}
					return _img_xing2_2;
				}

			}
                UEImage _img_xing3_2;
			public UEImage img_xing3_2
			{
				get 
				{
					if (_img_xing3_2 == null) 
					{
					_img_xing3_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing3");
					}
					return _img_xing3_2;
				}

			}
                UEImage _img_xing4_2;
			public UEImage img_xing4_2
			{
				get 
				{
					if (_img_xing4_2 == null) 
					{
					_img_xing4_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing4");
					}
					return _img_xing4_2;
				}

			}
                UEImage _img_xing5_2;
			public UEImage img_xing5_2
			{
				get 
				{
					if (_img_xing5_2 == null) 
					{
					_img_xing5_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing5");
					}
					return _img_xing5_2;
				}

			}
                UEImage _img_xing6_2;
			public UEImage img_xing6_2
			{
				get 
				{
					if (_img_xing6_2 == null) 
					{
					_img_xing6_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/xingiji/xing6");
					}
					return _img_xing6_2;
				}

			}
                UEImage _img_huo_big_2;
			public UEImage img_huo_big_2
			{
				get 
				{
					if (_img_huo_big_2 == null) 
					{
					_img_huo_big_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/wuxing_big/huo_big");
					}
					return _img_huo_big_2;
				}

			}
                UEImage _img_pinzhi01_big_2;
			public UEImage img_pinzhi01_big_2
			{
				get 
				{
					if (_img_pinzhi01_big_2 == null) 
					{
					_img_pinzhi01_big_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/right/jiaosexinxi2/pinzhi/pinzhi01_big");
					}
					return _img_pinzhi01_big_2;
				}

			}
                UETMPText _txt_name_h30_2;
			public UETMPText txt_name_h30_2
			{
				get 
				{
					if (_txt_name_h30_2 == null) 
					{
					_txt_name_h30_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/jiaosexinxi2/name_h30");
					}
					return _txt_name_h30_2;
				}

			}
                /// <summary>
                /// Left branch. All of its widgets sit under fangjian_suoming, which has no
                /// property of its own and appears only as a path segment.
                /// </summary>
                UEContainer _cont_left;
			public UEContainer cont_left
			{
				get 
				{
					if (_cont_left == null) 
					{
					_cont_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
					}
					return _cont_left;
				}

			}
                UEImage _img_common__shuomingdi;
			public UEImage img_common__shuomingdi
			{
				get 
				{
					if (_img_common__shuomingdi == null) 
					{
					_img_common__shuomingdi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/common__shuomingdi");
					}
					return _img_common__shuomingdi;
				}

			}
                /// <summary>
                /// The frame images kuang01, kuang02 and kuang03 are siblings under guanqia.
                /// ditu01_200size sits one level deeper, under a second node also named guanqia, so
                /// its path repeats that segment.
                /// </summary>
                UEImage _img_kuang03;
			public UEImage img_kuang03
			{
				get 
				{
					if (_img_kuang03 == null) 
					{
					_img_kuang03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/guanqia/kuang03");
					}
					return _img_kuang03;
				}

			}
                UEImage _img_ditu01_200size;
			public UEImage img_ditu01_200size
			{
				get 
				{
					if (_img_ditu01_200size == null) 
					{
					// The doubled guanqia segment must stay in this path. Dropping one would point
					// the lookup at the kuang images' parent, where ditu01_200size is not a child.
					_img_ditu01_200size = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/guanqia/guanqia/ditu01_200size");
					}
					return _img_ditu01_200size;
				}

			}
                UEImage _img_kuang02;
			public UEImage img_kuang02
			{
				get 
				{
					if (_img_kuang02 == null) 
					{
					_img_kuang02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/guanqia/kuang02");
					}
					return _img_kuang02;
				}

			}
                UEImage _img_kuang01;
			public UEImage img_kuang01
			{
				get 
				{
					if (_img_kuang01 == null) 
					{
					_img_kuang01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/guanqia/kuang01");
					}
					return _img_kuang01;
				}

			}
                UEImage _img_title_di;
			public UEImage img_title_di
			{
				get 
				{
					if (_img_title_di == null) 
					{
					_img_title_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/title_di");
					}
					return _img_title_di;
				}

			}
                /// <summary>
                /// Two nodes are named title_*: title_s34 here, directly under fangjian_suoming,
                /// and two title_h34 nodes further down. Only the _s34 and _h34 part separates this
                /// text from those.
                /// </summary>
                UETMPText _txt_title_s34;
			public UETMPText txt_title_s34
			{
				get 
				{
					if (_txt_title_s34 == null) 
					{
					_txt_title_s34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/title_s34");
					}
					return _txt_title_s34;
				}

			}
                /// <summary>
                /// biaoqian02 and biaoqian01 each expose a container plus the image and text inside
                /// it. The child properties resolve their own full paths, so they work whether or
                /// not the container property has been read.
                /// </summary>
                UEContainer _cont_biaoqian02;
			public UEContainer cont_biaoqian02
			{
				get 
				{
					if (_cont_biaoqian02 == null) 
					{
					_cont_biaoqian02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/fangjian_suoming/biaoqian02");
					}
					return _cont_biaoqian02;
				}

			}
                UEImage _img_biaoqiand02;
			public UEImage img_biaoqiand02
			{
				get 
				{
					if (_img_biaoqiand02 == null) 
					{
					_img_biaoqiand02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/biaoqian02/biaoqiand02");
					}
					return _img_biaoqiand02;
				}

			}
                UETMPText _txt_kn_h30;
			public UETMPText txt_kn_h30
			{
				get 
				{
					if (_txt_kn_h30 == null) 
					{
					_txt_kn_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/biaoqian02/kn_h30");
					}
					return _txt_kn_h30;
				}

			}
                UEContainer _cont_biaoqian01;
			public UEContainer cont_biaoqian01
			{
				get 
				{
					if (_cont_biaoqian01 == null) 
					{
					_cont_biaoqian01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/fangjian_suoming/biaoqian01");
					}
					return _cont_biaoqian01;
				}

			}
                UEImage _img_biaoqiand01;
			public UEImage img_biaoqiand01
			{
				get 
				{
					if (_img_biaoqiand01 == null) 
					{
					_img_biaoqiand01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/biaoqian01/biaoqiand01");
					}
					return _img_biaoqiand01;
				}

			}
                UETMPText _txt_pt_h30;
			public UETMPText txt_pt_h30
			{
				get 
				{
					if (_txt_pt_h30 == null) 
					{
					_txt_pt_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/biaoqian01/pt_h30");
					}
					return _txt_pt_h30;
				}

			}
                /// <summary>
                /// This shuoming_h30 sits directly under fangjian_suoming and takes the plain name.
                /// The three row texts under tiaojianshuoming therefore become txt_shuoming_h30_1
                /// to _3, matching rows 1 to 3.
                /// </summary>
                UETMPText _txt_shuoming_h30;
			public UETMPText txt_shuoming_h30
			{
				get 
				{
					if (_txt_shuoming_h30 == null) 
					{
					_txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/shuoming_h30");
					}
					return _txt_shuoming_h30;
				}

			}
                UEImage _img_common_fengexian_line;
			public UEImage img_common_fengexian_line
			{
				get 
				{
					if (_img_common_fengexian_line == null) 
					{
					_img_common_fengexian_line = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/common_fengexian_line");
					}
					return _img_common_fengexian_line;
				}

			}
                /// <summary>
                /// Two nodes are named title_h34, one under tongguanjiangli and one under
                /// tiaojianshuoming. This one gets the plain name and the other gets the _1 suffix.
                /// </summary>
                UETMPText _txt_title_h34;
			public UETMPText txt_title_h34
			{
				get 
				{
					if (_txt_title_h34 == null) 
					{
					_txt_title_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/tongguanjiangli/title_h34");
					}
					return _txt_title_h34;
				}

			}
                /// <summary>
                /// Container under tongguanjiangli. None of its children has a property in this
                /// class, so any content inside it is reached only through this container.
                /// </summary>
                UEContainer _cont_pt;
			public UEContainer cont_pt
			{
				get 
				{
					if (_cont_pt == null) 
					{
					_cont_pt = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/fangjian_suoming/tongguanjiangli/pt");
					}
					return _cont_pt;
				}

			}
                UEImage _img_common_fengexian_line_1;
			public UEImage img_common_fengexian_line_1
			{
				get 
				{
					if (_img_common_fengexian_line_1 == null) 
					{
					_img_common_fengexian_line_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/common_fengexian_line");
					}
					return _img_common_fengexian_line_1;
				}

			}
                UETMPText _txt_title_h34_1;
			public UETMPText txt_title_h34_1
			{
				get 
				{
					if (_txt_title_h34_1 == null) 
					{
					_txt_title_h34_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/tiaojianshuoming/title_h34");
					}
					return _txt_title_h34_1;
				}

			}
                /// <summary>
                /// Row 1 of tiaojianshuoming. Rows are numbered child nodes 1, 2 and 3, each
                /// holding a shuoming_h30 text, a dian image and an img_image inside dian.
                /// </summary>
                UETMPText _txt_shuoming_h30_1;
			public UETMPText txt_shuoming_h30_1
			{
				get 
				{
					if (_txt_shuoming_h30_1 == null) 
					{
					_txt_shuoming_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/tiaojianshuoming/1/shuoming_h30");
					}
					return _txt_shuoming_h30_1;
				}

			}
                /// <summary>
                /// Row images use one suffix lower than the row text. Row 1 gives img_dian and
                /// img_image, row 2 gives img_dian_1 and img_image_1, and row 3 gives img_dian_2
                /// and img_image_2, next to txt_shuoming_h30_3.
                /// </summary>
                UEImage _img_dian;
			public UEImage img_dian
			{
				get 
				{
					if (_img_dian == null) 
					{
					_img_dian = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/1/dian");
					}
					return _img_dian;
				}

			}
                UEImage _img_image;
			public UEImage img_image
			{
				get 
				{
					if (_img_image == null) 
					{
					// img_image is a child of dian, not of the row, so both path segments are
					// needed.
					_img_image = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/1/dian/img_image");
					}
					return _img_image;
				}

			}
                UETMPText _txt_shuoming_h30_2;
			public UETMPText txt_shuoming_h30_2
			{
				get 
				{
					if (_txt_shuoming_h30_2 == null) 
					{
					_txt_shuoming_h30_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/tiaojianshuoming/2/shuoming_h30");
					}
					return _txt_shuoming_h30_2;
				}

			}
                UEImage _img_dian_1;
			public UEImage img_dian_1
			{
				get 
				{
					if (_img_dian_1 == null) 
					{
					_img_dian_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/2/dian");
					}
					return _img_dian_1;
				}

			}
                UEImage _img_image_1;
			public UEImage img_image_1
			{
				get 
				{
					if (_img_image_1 == null) 
					{
					_img_image_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/2/dian/img_image");
					}
					return _img_image_1;
				}

			}
                /// <summary>
                /// Row 3's text. Its suffix 3 matches the row number because the unsuffixed
                /// shuoming_h30 was already taken by the node above the rows.
                /// </summary>
                UETMPText _txt_shuoming_h30_3;
			public UETMPText txt_shuoming_h30_3
			{
				get 
				{
					if (_txt_shuoming_h30_3 == null) 
					{
					_txt_shuoming_h30_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/fangjian_suoming/tiaojianshuoming/3/shuoming_h30");
					}
					return _txt_shuoming_h30_3;
				}

			}
                UEImage _img_dian_2;
			public UEImage img_dian_2
			{
				get 
				{
					if (_img_dian_2 == null) 
					{
					_img_dian_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/3/dian");
					}
					return _img_dian_2;
				}

			}
                UEImage _img_image_2;
			public UEImage img_image_2
			{
				get 
				{
					if (_img_image_2 == null) 
					{
					_img_image_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/3/dian/img_image");
					}
					return _img_image_2;
				}

			}
                /// <summary>
                /// Despite the _3 suffix, this image is in no row. It is a direct child of
                /// tiaojianshuoming, alongside the two images that follow.
                /// </summary>
                UEImage _img_image_3;
			public UEImage img_image_3
			{
				get 
				{
					if (_img_image_3 == null) 
					{
					_img_image_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/img_image");
					}
					return _img_image_3;
				}

			}
                /// <summary>
                /// The node name contains a space and parentheses, img_image (1). The property name
                /// drops them, but the path string must keep them exactly for the lookup to match.
                /// </summary>
                UEImage _img_image1;
			public UEImage img_image1
			{
				get 
				{
					if (_img_image1 == null) 
					{
					_img_image1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/img_image (1)");
					}
					return _img_image1;
				}

			}
                /// <summary>
                /// Same naming rule as above: node img_image (2) becomes property img_image2.
                /// </summary>
                UEImage _img_image2;
			public UEImage img_image2
			{
				get 
				{
					if (_img_image2 == null) 
					{
					_img_image2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/img_image (2)");
					}
					return _img_image2;
				}

			}
                /// <summary>
                /// The three images under star are indexed 01 to 03 by node name and are unrelated
                /// to the six-star groups on the right side.
                /// </summary>
                UEImage _img_xingji01;
			public UEImage img_xingji01
			{
				get 
				{
					if (_img_xingji01 == null) 
					{
					_img_xingji01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/star/xingji01");
					}
					return _img_xingji01;
				}

			}
                UEImage _img_xingji02;
			public UEImage img_xingji02
			{
				get 
				{
					if (_img_xingji02 == null) 
					{
					_img_xingji02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/star/xingji02");
					}
					return _img_xingji02;
				}

			}
                UEImage _img_xingji03;
			public UEImage img_xingji03
			{
				get 
				{
					if (_img_xingji03 == null) 
					{
					_img_xingji03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/fangjian_suoming/tiaojianshuoming/star/xingji03");
					}
					return _img_xingji03;
				}

			}
                /// <summary>
                /// Top-left group: a title background, the back button and a title text, all direct
                /// children of topleft.
                /// </summary>
                UEContainer _cont_topleft;
			public UEContainer cont_topleft
			{
				get 
				{
					if (_cont_topleft == null) 
					{
					_cont_topleft = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
					}
					return _cont_topleft;
				}

			}
                UEImage _img_common_title_di;
			public UEImage img_common_title_di
			{
				get 
				{
					if (_img_common_title_di == null) 
					{
					_img_common_title_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topleft/common_title_di");
					}
					return _img_common_title_di;
				}

			}
                /// <summary>
                /// One of the four buttons connected in OnCreate. Reading this property there is
                /// what first resolves and caches it.
                /// </summary>
                UETMPButton _btn_back;
			public UETMPButton btn_back
			{
				get 
				{
					if (_btn_back == null) 
					{
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
					}
					return _btn_back;
				}

			}
                /// <summary>
                /// The third title text on this screen. It is told apart from title_s34 and the
                /// title_h34 pair only by the _s48 part of its node name.
                /// </summary>
                UETMPText _txt_title_s48;
			public UETMPText txt_title_s48
			{
				get 
				{
					if (_txt_title_s48 == null) 
					{
					_txt_title_s48 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48");
					}
					return _txt_title_s48;
				}

			}
                /// <summary>
                /// Bottom-right group: the cishuxiaohao panel and three buttons, each with its own
                /// Text child.
                /// </summary>
                UEContainer _cont_bottomright;
			public UEContainer cont_bottomright
			{
				get 
				{
					if (_cont_bottomright == null) 
					{
					_cont_bottomright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomright");
					}
					return _cont_bottomright;
				}

			}
                /// <summary>
                /// The cishuxiaohao node has no property of its own. Its background, three texts
                /// and icon are each looked up through it by full path.
                /// </summary>
                UEImage _img_cishuxiaohao_di;
			public UEImage img_cishuxiaohao_di
			{
				get 
				{
					if (_img_cishuxiaohao_di == null) 
					{
					_img_cishuxiaohao_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/cishuxiaohao/cishuxiaohao_di");
					}
					return _img_cishuxiaohao_di;
				}

			}
                UETMPText _txt_cishu_h28;
			public UETMPText txt_cishu_h28
			{
				get 
				{
					if (_txt_cishu_h28 == null) 
					{
					_txt_cishu_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/cishuxiaohao/cishu_h28");
					}
					return _txt_cishu_h28;
				}

			}
                UETMPText _txt_shuliang_h28;
			public UETMPText txt_shuliang_h28
			{
				get 
				{
					if (_txt_shuliang_h28 == null) 
					{
					_txt_shuliang_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/cishuxiaohao/shuliang_h28");
					}
					return _txt_shuliang_h28;
				}

			}
                UETMPText _txt_xiaohao_h28;
			public UETMPText txt_xiaohao_h28
			{
				get 
				{
					if (_txt_xiaohao_h28 == null) 
					{
					_txt_xiaohao_h28 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/cishuxiaohao/xiaohao_h28");
					}
					return _txt_xiaohao_h28;
				}

			}
                /// <summary>
                /// The node name tili_60size.icon contains a dot, which the property name drops.
                /// The path string keeps the dot.
                /// </summary>
                UEImage _img_tili_60sizeicon;
			public UEImage img_tili_60sizeicon
			{
				get 
				{
					if (_img_tili_60sizeicon == null) 
					{
					_img_tili_60sizeicon = m_uiTrans.FindUEComponent<UEImage>("safetyarea/bottomright/cishuxiaohao/tili_60size.icon");
					}
					return _img_tili_60sizeicon;
				}

			}
                /// <summary>
                /// Each of the three bottom-right buttons has a child named Text. They are exposed
                /// as txt_Text for chuangguan, txt_Text_1 for saodang and txt_Text_2 for tiaozheng,
                /// so the suffix follows declaration order, not a number in the path.
                /// </summary>
                UETMPButton _btn_chuangguan;
			public UETMPButton btn_chuangguan
			{
				get 
				{
					if (_btn_chuangguan == null) 
					{
					_btn_chuangguan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/chuangguan");
					}
					return _btn_chuangguan;
				}

			}
                UETMPText _txt_Text;
			public UETMPText txt_Text
			{
				get 
				{
					if (_txt_Text == null) 
					{
					// This path resolves inside the chuangguan button's own node. Renaming or
					// moving the button in the hierarchy means updating both this path and the
					// button's path.
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/chuangguan/Text");
					}
					return _txt_Text;
				}

			}
                UETMPButton _btn_saodang;
			public UETMPButton btn_saodang
			{
				get 
				{
					if (_btn_saodang == null) 
					{
					_btn_saodang = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/saodang");
					}
					return _btn_saodang;
				}

			}
                UETMPText _txt_Text_1;
			public UETMPText txt_Text_1
			{
				get 
				{
					if (_txt_Text_1 == null) 
					{
					_txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/saodang/Text");
					}
					return _txt_Text_1;
				}

			}
                UETMPButton _btn_tiaozheng;
			public UETMPButton btn_tiaozheng
			{
				get 
				{
					if (_btn_tiaozheng == null) 
					{
					_btn_tiaozheng = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/tiaozheng");
					}
					return _btn_tiaozheng;
				}

			}
                UETMPText _txt_Text_2;
			public UETMPText txt_Text_2
			{
				get 
				{
					if (_txt_Text_2 == null) 
					{
					_txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomright/tiaozheng/Text");
					}
					return _txt_Text_2;
				}

			}
                /// <summary>
                /// Top-right group: two images, di and zhanlidi01, and four texts, all direct
                /// children of topright.
                /// </summary>
                UEContainer _cont_topright;
			public UEContainer cont_topright
			{
				get 
				{
					if (_cont_topright == null) 
					{
					_cont_topright = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright");
					}
					return _cont_topright;
				}

			}
                UEImage _img_di;
			public UEImage img_di
			{
				get 
				{
					if (_img_di == null) 
					{
					_img_di = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/di");
					}
					return _img_di;
				}

			}
                UEImage _img_zhanlidi01;
			public UEImage img_zhanlidi01
			{
				get 
				{
					if (_img_zhanlidi01 == null) 
					{
					_img_zhanlidi01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/topright/zhanlidi01");
					}
					return _img_zhanlidi01;
				}

			}
                UETMPText _txt_shuzhi_h40;
			public UETMPText txt_shuzhi_h40
			{
				get 
				{
					if (_txt_shuzhi_h40 == null) 
					{
					_txt_shuzhi_h40 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/shuzhi_h40");
					}
					return _txt_shuzhi_h40;
				}

			}
                /// <summary>
                /// TJzhanli_h38 and zhanli_h38 are sibling texts whose node names differ only by
                /// the TJ prefix, so each path must match its node exactly.
                /// </summary>
                UETMPText _txt_TJzhanli_h38;
			public UETMPText txt_TJzhanli_h38
			{
				get 
				{
					if (_txt_TJzhanli_h38 == null) 
					{
					_txt_TJzhanli_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/TJzhanli_h38");
					}
					return _txt_TJzhanli_h38;
				}

			}
                UETMPText _txt_zhanli_h38;
			public UETMPText txt_zhanli_h38
			{
				get 
				{
					if (_txt_zhanli_h38 == null) 
					{
					_txt_zhanli_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/zhanli_h38");
					}
					return _txt_zhanli_h38;
				}

			}
                /// <summary>
                /// Unlike its siblings, this node name has no _hNN part, so the property name is
                /// the node name with txt_ in front.
                /// </summary>
                UETMPText _txt_dangqianzhanli;
			public UETMPText txt_dangqianzhanli
			{
				get 
				{
					if (_txt_dangqianzhanli == null) 
					{
					_txt_dangqianzhanli = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topright/dangqianzhanli");
					}
					return _txt_dangqianzhanli;
				}

			}

		/// <summary>
		/// Creation hook. It runs the base creation, then registers one handler per button, and
		/// returns true.
		/// </summary>
		protected override bool OnCreate()
		{
			// Base creation runs before any button is read, so whatever the base type sets up is
			// in place before the lookups through m_uiTrans.
			base.OnCreate();
			// Reading btn_back here resolves and caches it. Together with the three lines below,
			// this makes these four buttons the only widgets this class looks up during creation.
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_chuangguan.AddClickAction(On_ClickBtn_chuangguan);
			btn_saodang.AddClickAction(On_ClickBtn_saodang);
			btn_tiaozheng.AddClickAction(On_ClickBtn_tiaozheng);
			return true;
		}

		/// <summary>
		/// The handlers are empty here. Because the registrations in OnCreate bind these virtual
		/// methods on this instance, a derived class that overrides them has its version called on
		/// click. btnGo is whatever object AddClickAction passes, and these bodies never read it.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo){}
		/// <summary>
		/// Bound to btn_chuangguan, at safetyarea/bottomright/chuangguan. Does nothing until
		/// overridden.
		/// </summary>
		public virtual void On_ClickBtn_chuangguan(GameObject btnGo){}
		/// <summary>
		/// Bound to btn_saodang, at safetyarea/bottomright/saodang. Does nothing until overridden.
		/// </summary>
		public virtual void On_ClickBtn_saodang(GameObject btnGo){}
		/// <summary>
		/// Bound to btn_tiaozheng, at safetyarea/bottomright/tiaozheng. Does nothing until
		/// overridden.
		/// </summary>
		public virtual void On_ClickBtn_tiaozheng(GameObject btnGo){}
		}
}
