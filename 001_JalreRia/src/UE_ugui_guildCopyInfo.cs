/*
 * Gives a UI class typed, lazily cached access to the components of one view, and registers its
 * click, slider and toggle callbacks. Each public property looks its component up by a
 * slash-separated path under m_uiTrans on the first read, stores it in a private field, and
 * returns the stored reference after that. The scroll content holds twenty-one guildBattleMemItem
 * entries, (1) to (21). Each entry is exposed through the same twelve properties: suffix _N points
 * at entry N+1, and the unsuffixed form points at entry (1). OnCreate calls the base OnCreate and
 * then reads the interactive properties to attach callbacks. Every callback is an empty virtual
 * method, so behaviour comes only from overrides in a derived class.
 */
using UnityEngine;
using UEGUI;


namespace JalreRia
{
	/// <summary>
	/// Derives from UGUIBase, which supplies m_uiTrans, the root transform that every lookup path
	/// here is relative to. The class declares no constructor and no other state beyond the cached
	/// component fields.
	/// </summary>
	public class UE_ugui_guildCopyInfo : UGUIBase
	{
		/// <summary>
		/// Cache for the back button at safetyarea/topleft/back. It stays null until btn_back is
		/// first read, and OnCreate reads it to attach On_ClickBtn_back.
		/// </summary>
		private UETMPButton	_btn_back;
		public UETMPButton btn_back
		{
			get
			{
				// The null test makes the lookup lazy. If FindUEComponent yields null, the field
				// stays null and the search runs again on the next read. Once a component is
				// found, the field is not reassigned anywhere in this class.
				if(_btn_back == null)
				{
					// The path is relative to m_uiTrans and must match the node names in the
					// hierarchy exactly, including case and slashes. Renaming a node breaks only
					// this property.
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
				}
				// Returns the cached reference. Callers share one instance per property, so state
				// they set on it, such as text or listeners, persists across reads.
				return _btn_back;
			}
		}
		/// <summary>
		/// Cache for the topleft title text, a sibling of back and xinxi under safetyarea/topleft.
		/// No callback is attached, so the lookup first runs when other code reads
		/// txt_title_s48_t4.
		/// </summary>
		private UETMPText	_txt_title_s48_t4;
		public UETMPText txt_title_s48_t4
		{
			get
			{
				if(_txt_title_s48_t4 == null)
				{
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
				}
				return _txt_title_s48_t4;
			}
		}

		/// <summary>
		/// Cache for the xinxi button under safetyarea/topleft. OnCreate forces this lookup early
		/// by reading btn_xinxi to register On_ClickBtn_xinxi.
		/// </summary>
		private UETMPButton	_btn_xinxi;
		public UETMPButton btn_xinxi
		{
			get
			{
				if(_btn_xinxi == null)
				{
					_btn_xinxi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/xinxi");
				}
				return _btn_xinxi;
			}
		}
		/// <summary>
		/// Cache for the jindutiao container at safetyarea/center/jindutiao. Its child text and its
		/// child slider below are resolved by their own properties, not through this container.
		/// </summary>
		private UEContainer	_cont_jindutiao;
		public UEContainer cont_jindutiao
		{
			get
			{
				if(_cont_jindutiao == null)
				{
					_cont_jindutiao = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/jindutiao");
				}
				return _cont_jindutiao;
			}
		}
		/// <summary>
		/// Cache for the text under the jindutiao container. The full path is repeated rather than
		/// derived from cont_jindutiao, so each property resolves on its own.
		/// </summary>
		private UETMPText	_txt_jinrihuoyue_h34_t3;
		public UETMPText txt_jinrihuoyue_h34_t3
		{
			get
			{
				if(_txt_jinrihuoyue_h34_t3 == null)
				{
					_txt_jinrihuoyue_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jindutiao/jinrihuoyue_h34_t3");
				}
				return _txt_jinrihuoyue_h34_t3;
			}
		}
		/// <summary>
		/// Cache for the slider at safetyarea/center/jindutiao/jindutiao. It has the same leaf name
		/// as its parent container, so the property carries the _1 suffix to avoid clashing with
		/// cont_jindutiao. OnCreate attaches On_slider_jindutiao_1 to its value changes.
		/// </summary>
		private UESlider	_slider_jindutiao_1;
		public UESlider slider_jindutiao_1
		{
			get
			{
				if(_slider_jindutiao_1 == null)
				{
					_slider_jindutiao_1 = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/jindutiao/jindutiao");
				}
				return _slider_jindutiao_1;
			}
		}
		/// <summary>
		/// Cache for the scroll view at safetyarea/center/neirongScrollView. Its Viewport/nContent
		/// child holds all twenty-one guildBattleMemItem entries exposed below.
		/// </summary>
		private UEScrollView	_scv_neirongScrollView;
		public UEScrollView scv_neirongScrollView
		{
			get
			{
				if(_scv_neirongScrollView == null)
				{
					_scv_neirongScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/neirongScrollView");
				}
				return _scv_neirongScrollView;
			}
		}
		/// <summary>
		/// Cache for nContent, the scroll content node. Every per-entry path below passes through
		/// safetyarea/center/neirongScrollView/Viewport/nContent before naming a guildBattleMemItem
		/// entry.
		/// </summary>
		private UEContainer	_cont_nContent;
		public UEContainer cont_nContent
		{
			get
			{
				if(_cont_nContent == null)
				{
					_cont_nContent = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent");
				}
				return _cont_nContent;
			}
		}
		/// <summary>
		/// First of the twelve properties for guildBattleMemItem (1). This entry's properties carry
		/// no suffix; entry (2) uses _1, and in general entry N uses _N-1, so _20 maps to (21).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5;
		public UETMPText txt_renqizhi_h38_t5
		{
			get
			{
				if(_txt_renqizhi_h38_t5 == null)
				{
					_txt_renqizhi_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5;
			}
		}
		/// <summary>
		/// Text for entry (1) under list, next to renqizhi_h38_t5. The two leaf names differ only
		/// in their middle part, so a typo in either path binds the wrong node.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5;
		public UETMPText txt_renqi_h34_t5
		{
			get
			{
				if(_txt_renqi_h34_t5 == null)
				{
					_txt_renqi_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5;
			}
		}
		/// <summary>
		/// Entry (1) shanghaizhi_h42_t5 text. Its leaf name repeats in all twenty-one entries, so
		/// the "guildBattleMemItem (1)" segment, with its space and parentheses, is what selects
		/// this entry.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5;
		public UETMPText txt_shanghaizhi_h42_t5
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5 == null)
				{
					_txt_shanghaizhi_h42_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5;
			}
		}
		/// <summary>
		/// Entry (1) text whose node name ends in tmptxt. The property keeps that ending, and the
		/// suffix-free form marks it as the entry (1) copy.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt;
		public UETMPText txt_shanghai_h34_t5tmptxt
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt == null)
				{
					_txt_shanghai_h34_t5tmptxt = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt;
			}
		}
		/// <summary>
		/// Entry (1) zhanlizhi_h38_t5 text, read lazily from guildBattleMemItem (1)/list. No
		/// callback touches it, so it is resolved only when other code reads it.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5;
		public UETMPText txt_zhanlizhi_h38_t5
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5 == null)
				{
					_txt_zhanlizhi_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5;
			}
		}
		/// <summary>
		/// Entry (1) zhanli_h34_t5 text, a sibling of zhanlizhi_h38_t5 under the same list node.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5;
		public UETMPText txt_zhanli_h34_t5
		{
			get
			{
				if(_txt_zhanli_h34_t5 == null)
				{
					_txt_zhanli_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5;
			}
		}
		/// <summary>
		/// Entry (1) name_h34_t5 text. Its path differs from the later entries' name text only in
		/// the entry number inside the parentheses.
		/// </summary>
		private UETMPText	_txt_name_h34_t5;
		public UETMPText txt_name_h34_t5
		{
			get
			{
				if(_txt_name_h34_t5 == null)
				{
					_txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/name_h34_t5");
				}
				return _txt_name_h34_t5;
			}
		}
		/// <summary>
		/// Entry (1) dengji_h34_t5 text, the last of the eight text properties that each entry
		/// exposes directly under list.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5;
		public UETMPText txt_dengji_h34_t5
		{
			get
			{
				if(_txt_dengji_h34_t5 == null)
				{
					_txt_dengji_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5;
			}
		}
		/// <summary>
		/// Entry (1) playerHead container. It sits two levels below list, inside
		/// ugui_common_player_round_size80, and is the parent of both images that follow.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead;
		public UEContainer cont_ugui_common_playerHead
		{
			get
			{
				if(_cont_ugui_common_playerHead == null)
				{
					_cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead;
			}
		}
		/// <summary>
		/// Entry (1) wj_sunwukong image. Its path adds a role node under ugui_common_playerHead,
		/// one level deeper than the icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_wj_sunwukong;
		public UEImage img_wj_sunwukong
		{
			get
			{
				if(_img_wj_sunwukong == null)
				{
					_img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong;
			}
		}
		/// <summary>
		/// Entry (1) icon_touxiangkuang01 image, a direct child of ugui_common_playerHead rather
		/// than of role.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01;
		public UEImage img_icon_touxiangkuang01
		{
			get
			{
				if(_img_icon_touxiangkuang01 == null)
				{
					_img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01;
			}
		}
		/// <summary>
		/// Entry (1) dianzan toggle, directly under list. It is the only component in each entry
		/// that OnCreate reads, so its lookup runs at creation and On_tog_dianzan receives its
		/// changes.
		/// </summary>
		private UEToggle	_tog_dianzan;
		public UEToggle tog_dianzan
		{
			get
			{
				if(_tog_dianzan == null)
				{
					_tog_dianzan = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (1)/list/dianzan");
				}
				return _tog_dianzan;
			}
		}
		/// <summary>
		/// Start of entry (2): suffix _1 stands for guildBattleMemItem (2), because suffixes are
		/// one less than the entry number (2 - 1 = 1).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_1;
		public UETMPText txt_renqizhi_h38_t5_1
		{
			get
			{
				if(_txt_renqizhi_h38_t5_1 == null)
				{
					_txt_renqizhi_h38_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_1;
			}
		}
		/// <summary>
		/// Entry (2) renqi_h34_t5 text, resolved from guildBattleMemItem (2)/list on first read.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_1;
		public UETMPText txt_renqi_h34_t5_1
		{
			get
			{
				if(_txt_renqi_h34_t5_1 == null)
				{
					_txt_renqi_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_1;
			}
		}
		/// <summary>
		/// Entry (2) shanghaizhi_h42_t5 text. Editing this path without also changing the entry
		/// number would point it at another entry's node with the same leaf name.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_1;
		public UETMPText txt_shanghaizhi_h42_t5_1
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_1 == null)
				{
					_txt_shanghaizhi_h42_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_1;
			}
		}
		/// <summary>
		/// Entry (2) tmptxt text; the _1 suffix is appended after the node's own tmptxt ending.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_1;
		public UETMPText txt_shanghai_h34_t5tmptxt_1
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_1 == null)
				{
					_txt_shanghai_h34_t5tmptxt_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_1;
			}
		}
		/// <summary>
		/// Entry (2) zhanlizhi_h38_t5 text under the (2) entry's list node.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_1;
		public UETMPText txt_zhanlizhi_h38_t5_1
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_1 == null)
				{
					_txt_zhanlizhi_h38_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_1;
			}
		}
		/// <summary>
		/// Entry (2) zhanli_h34_t5 text, lazily cached like every other property here.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_1;
		public UETMPText txt_zhanli_h34_t5_1
		{
			get
			{
				if(_txt_zhanli_h34_t5_1 == null)
				{
					_txt_zhanli_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_1;
			}
		}
		/// <summary>
		/// Entry (2) name_h34_t5 text. Writing to it affects only guildBattleMemItem (2), not the
		/// unsuffixed entry (1) copy.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_1;
		public UETMPText txt_name_h34_t5_1
		{
			get
			{
				if(_txt_name_h34_t5_1 == null)
				{
					_txt_name_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_1;
			}
		}
		/// <summary>
		/// Entry (2) dengji_h34_t5 text, found under list in guildBattleMemItem (2).
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_1;
		public UETMPText txt_dengji_h34_t5_1
		{
			get
			{
				if(_txt_dengji_h34_t5_1 == null)
				{
					_txt_dengji_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_1;
			}
		}
		/// <summary>
		/// Entry (2) playerHead container inside ugui_common_player_round_size80 of
		/// guildBattleMemItem (2).
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_1;
		public UEContainer cont_ugui_common_playerHead_1
		{
			get
			{
				if(_cont_ugui_common_playerHead_1 == null)
				{
					_cont_ugui_common_playerHead_1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_1;
			}
		}
		/// <summary>
		/// Entry (2) wj_sunwukong image, reached through playerHead/role.
		/// </summary>
		private UEImage	_img_wj_sunwukong_1;
		public UEImage img_wj_sunwukong_1
		{
			get
			{
				if(_img_wj_sunwukong_1 == null)
				{
					_img_wj_sunwukong_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_1;
			}
		}
		/// <summary>
		/// Entry (2) icon_touxiangkuang01 image, sibling of the role node under playerHead.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_1;
		public UEImage img_icon_touxiangkuang01_1
		{
			get
			{
				if(_img_icon_touxiangkuang01_1 == null)
				{
					_img_icon_touxiangkuang01_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_1;
			}
		}
		/// <summary>
		/// Entry (2) dianzan toggle. OnCreate binds it to On_tog_dianzan_1, so the handler suffix
		/// matches the property suffix, not the entry number.
		/// </summary>
		private UEToggle	_tog_dianzan_1;
		public UEToggle tog_dianzan_1
		{
			get
			{
				if(_tog_dianzan_1 == null)
				{
					_tog_dianzan_1 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (2)/list/dianzan");
				}
				return _tog_dianzan_1;
			}
		}
		/// <summary>
		/// Entry (3) begins with suffix _2. Worked mapping: 2 + 1 = 3 gives guildBattleMemItem (3)
		/// in every path of this group.
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_2;
		public UETMPText txt_renqizhi_h38_t5_2
		{
			get
			{
				if(_txt_renqizhi_h38_t5_2 == null)
				{
					_txt_renqizhi_h38_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_2;
			}
		}
		/// <summary>
		/// Entry (3) renqi_h34_t5 text under its list node.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_2;
		public UETMPText txt_renqi_h34_t5_2
		{
			get
			{
				if(_txt_renqi_h34_t5_2 == null)
				{
					_txt_renqi_h34_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_2;
			}
		}
		/// <summary>
		/// Entry (3) shanghaizhi_h42_t5 text. A missing node leaves the field null, and every later
		/// read searches again.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_2;
		public UETMPText txt_shanghaizhi_h42_t5_2
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_2 == null)
				{
					_txt_shanghaizhi_h42_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_2;
			}
		}
		/// <summary>
		/// Entry (3) tmptxt text with the _2 suffix after tmptxt.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_2;
		public UETMPText txt_shanghai_h34_t5tmptxt_2
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_2 == null)
				{
					_txt_shanghai_h34_t5tmptxt_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_2;
			}
		}
		/// <summary>
		/// Entry (3) zhanlizhi_h38_t5 text under guildBattleMemItem (3)/list.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_2;
		public UETMPText txt_zhanlizhi_h38_t5_2
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_2 == null)
				{
					_txt_zhanlizhi_h38_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_2;
			}
		}
		/// <summary>
		/// Entry (3) zhanli_h34_t5 text, next to zhanlizhi in the same list.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_2;
		public UETMPText txt_zhanli_h34_t5_2
		{
			get
			{
				if(_txt_zhanli_h34_t5_2 == null)
				{
					_txt_zhanli_h34_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_2;
			}
		}
		/// <summary>
		/// Entry (3) name_h34_t5 text, independent of the name text in every other entry.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_2;
		public UETMPText txt_name_h34_t5_2
		{
			get
			{
				if(_txt_name_h34_t5_2 == null)
				{
					_txt_name_h34_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_2;
			}
		}
		/// <summary>
		/// Entry (3) dengji_h34_t5 text under guildBattleMemItem (3).
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_2;
		public UETMPText txt_dengji_h34_t5_2
		{
			get
			{
				if(_txt_dengji_h34_t5_2 == null)
				{
					_txt_dengji_h34_t5_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_2;
			}
		}
		/// <summary>
		/// Entry (3) playerHead container, the parent node of the two image properties that follow.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_2;
		public UEContainer cont_ugui_common_playerHead_2
		{
			get
			{
				if(_cont_ugui_common_playerHead_2 == null)
				{
					_cont_ugui_common_playerHead_2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_2;
			}
		}
		/// <summary>
		/// Entry (3) wj_sunwukong image under playerHead/role.
		/// </summary>
		private UEImage	_img_wj_sunwukong_2;
		public UEImage img_wj_sunwukong_2
		{
			get
			{
				if(_img_wj_sunwukong_2 == null)
				{
					_img_wj_sunwukong_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_2;
			}
		}
		/// <summary>
		/// Entry (3) icon_touxiangkuang01 image directly under playerHead.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_2;
		public UEImage img_icon_touxiangkuang01_2
		{
			get
			{
				if(_img_icon_touxiangkuang01_2 == null)
				{
					_img_icon_touxiangkuang01_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_2;
			}
		}
		/// <summary>
		/// Entry (3) dianzan toggle, wired by OnCreate to On_tog_dianzan_2.
		/// </summary>
		private UEToggle	_tog_dianzan_2;
		public UEToggle tog_dianzan_2
		{
			get
			{
				if(_tog_dianzan_2 == null)
				{
					_tog_dianzan_2 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (3)/list/dianzan");
				}
				return _tog_dianzan_2;
			}
		}
		/// <summary>
		/// Entry (4) starts with suffix _3; all twelve paths in this group name guildBattleMemItem
		/// (4).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_3;
		public UETMPText txt_renqizhi_h38_t5_3
		{
			get
			{
				if(_txt_renqizhi_h38_t5_3 == null)
				{
					_txt_renqizhi_h38_t5_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_3;
			}
		}
		/// <summary>
		/// Entry (4) renqi_h34_t5 text under list.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_3;
		public UETMPText txt_renqi_h34_t5_3
		{
			get
			{
				if(_txt_renqi_h34_t5_3 == null)
				{
					_txt_renqi_h34_t5_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_3;
			}
		}
		/// <summary>
		/// Entry (4) shanghaizhi_h42_t5 text, resolved only when read.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_3;
		public UETMPText txt_shanghaizhi_h42_t5_3
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_3 == null)
				{
					_txt_shanghaizhi_h42_t5_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_3;
			}
		}
		/// <summary>
		/// Entry (4) tmptxt text carrying suffix _3.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_3;
		public UETMPText txt_shanghai_h34_t5tmptxt_3
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_3 == null)
				{
					_txt_shanghai_h34_t5tmptxt_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_3;
			}
		}
		/// <summary>
		/// Entry (4) zhanlizhi_h38_t5 text in guildBattleMemItem (4)/list.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_3;
		public UETMPText txt_zhanlizhi_h38_t5_3
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_3 == null)
				{
					_txt_zhanlizhi_h38_t5_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_3;
			}
		}
		/// <summary>
		/// Entry (4) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_3;
		public UETMPText txt_zhanli_h34_t5_3
		{
			get
			{
				if(_txt_zhanli_h34_t5_3 == null)
				{
					_txt_zhanli_h34_t5_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_3;
			}
		}
		/// <summary>
		/// Entry (4) name_h34_t5 text, addressed by the (4) segment of its path.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_3;
		public UETMPText txt_name_h34_t5_3
		{
			get
			{
				if(_txt_name_h34_t5_3 == null)
				{
					_txt_name_h34_t5_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_3;
			}
		}
		/// <summary>
		/// Entry (4) dengji_h34_t5 text, the last of its list texts.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_3;
		public UETMPText txt_dengji_h34_t5_3
		{
			get
			{
				if(_txt_dengji_h34_t5_3 == null)
				{
					_txt_dengji_h34_t5_3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_3;
			}
		}
		/// <summary>
		/// Entry (4) playerHead container inside ugui_common_player_round_size80.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_3;
		public UEContainer cont_ugui_common_playerHead_3
		{
			get
			{
				if(_cont_ugui_common_playerHead_3 == null)
				{
					_cont_ugui_common_playerHead_3 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_3;
			}
		}
		/// <summary>
		/// Entry (4) wj_sunwukong image, one role level below playerHead.
		/// </summary>
		private UEImage	_img_wj_sunwukong_3;
		public UEImage img_wj_sunwukong_3
		{
			get
			{
				if(_img_wj_sunwukong_3 == null)
				{
					_img_wj_sunwukong_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_3;
			}
		}
		/// <summary>
		/// Entry (4) icon_touxiangkuang01 image under playerHead.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_3;
		public UEImage img_icon_touxiangkuang01_3
		{
			get
			{
				if(_img_icon_touxiangkuang01_3 == null)
				{
					_img_icon_touxiangkuang01_3 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_3;
			}
		}
		/// <summary>
		/// Entry (4) dianzan toggle; its changes go to On_tog_dianzan_3.
		/// </summary>
		private UEToggle	_tog_dianzan_3;
		public UEToggle tog_dianzan_3
		{
			get
			{
				if(_tog_dianzan_3 == null)
				{
					_tog_dianzan_3 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (4)/list/dianzan");
				}
				return _tog_dianzan_3;
			}
		}
		/// <summary>
		/// Entry (5) starts here with suffix _4 (4 + 1 = 5).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_4;
		public UETMPText txt_renqizhi_h38_t5_4
		{
			get
			{
				if(_txt_renqizhi_h38_t5_4 == null)
				{
					_txt_renqizhi_h38_t5_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_4;
			}
		}
		/// <summary>
		/// Entry (5) renqi_h34_t5 text under guildBattleMemItem (5)/list.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_4;
		public UETMPText txt_renqi_h34_t5_4
		{
			get
			{
				if(_txt_renqi_h34_t5_4 == null)
				{
					_txt_renqi_h34_t5_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_4;
			}
		}
		/// <summary>
		/// Entry (5) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_4;
		public UETMPText txt_shanghaizhi_h42_t5_4
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_4 == null)
				{
					_txt_shanghaizhi_h42_t5_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_4;
			}
		}
		/// <summary>
		/// Entry (5) tmptxt text with suffix _4.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_4;
		public UETMPText txt_shanghai_h34_t5tmptxt_4
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_4 == null)
				{
					_txt_shanghai_h34_t5tmptxt_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_4;
			}
		}
		/// <summary>
		/// Entry (5) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_4;
		public UETMPText txt_zhanlizhi_h38_t5_4
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_4 == null)
				{
					_txt_zhanlizhi_h38_t5_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_4;
			}
		}
		/// <summary>
		/// Entry (5) zhanli_h34_t5 text, sharing its list parent with the other seven texts.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_4;
		public UETMPText txt_zhanli_h34_t5_4
		{
			get
			{
				if(_txt_zhanli_h34_t5_4 == null)
				{
					_txt_zhanli_h34_t5_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_4;
			}
		}
		/// <summary>
		/// Entry (5) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_4;
		public UETMPText txt_name_h34_t5_4
		{
			get
			{
				if(_txt_name_h34_t5_4 == null)
				{
					_txt_name_h34_t5_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_4;
			}
		}
		/// <summary>
		/// Entry (5) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_4;
		public UETMPText txt_dengji_h34_t5_4
		{
			get
			{
				if(_txt_dengji_h34_t5_4 == null)
				{
					_txt_dengji_h34_t5_4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_4;
			}
		}
		/// <summary>
		/// Entry (5) playerHead container under ugui_common_player_round_size80.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_4;
		public UEContainer cont_ugui_common_playerHead_4
		{
			get
			{
				if(_cont_ugui_common_playerHead_4 == null)
				{
					_cont_ugui_common_playerHead_4 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_4;
			}
		}
		/// <summary>
		/// Entry (5) wj_sunwukong image via playerHead/role.
		/// </summary>
		private UEImage	_img_wj_sunwukong_4;
		public UEImage img_wj_sunwukong_4
		{
			get
			{
				if(_img_wj_sunwukong_4 == null)
				{
					_img_wj_sunwukong_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_4;
			}
		}
		/// <summary>
		/// Entry (5) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_4;
		public UEImage img_icon_touxiangkuang01_4
		{
			get
			{
				if(_img_icon_touxiangkuang01_4 == null)
				{
					_img_icon_touxiangkuang01_4 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_4;
			}
		}
		/// <summary>
		/// Entry (5) dianzan toggle, handled by On_tog_dianzan_4 after OnCreate.
		/// </summary>
		private UEToggle	_tog_dianzan_4;
		public UEToggle tog_dianzan_4
		{
			get
			{
				if(_tog_dianzan_4 == null)
				{
					_tog_dianzan_4 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (5)/list/dianzan");
				}
				return _tog_dianzan_4;
			}
		}
		/// <summary>
		/// Entry (6) uses suffix _5; every path in this group contains guildBattleMemItem (6).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_5;
		public UETMPText txt_renqizhi_h38_t5_5
		{
			get
			{
				if(_txt_renqizhi_h38_t5_5 == null)
				{
					_txt_renqizhi_h38_t5_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_5;
			}
		}
		/// <summary>
		/// Entry (6) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_5;
		public UETMPText txt_renqi_h34_t5_5
		{
			get
			{
				if(_txt_renqi_h34_t5_5 == null)
				{
					_txt_renqi_h34_t5_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_5;
			}
		}
		/// <summary>
		/// Entry (6) shanghaizhi_h42_t5 text under list.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_5;
		public UETMPText txt_shanghaizhi_h42_t5_5
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_5 == null)
				{
					_txt_shanghaizhi_h42_t5_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_5;
			}
		}
		/// <summary>
		/// Entry (6) tmptxt text with suffix _5.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_5;
		public UETMPText txt_shanghai_h34_t5tmptxt_5
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_5 == null)
				{
					_txt_shanghai_h34_t5tmptxt_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_5;
			}
		}
		/// <summary>
		/// Entry (6) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_5;
		public UETMPText txt_zhanlizhi_h38_t5_5
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_5 == null)
				{
					_txt_zhanlizhi_h38_t5_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_5;
			}
		}
		/// <summary>
		/// Entry (6) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_5;
		public UETMPText txt_zhanli_h34_t5_5
		{
			get
			{
				if(_txt_zhanli_h34_t5_5 == null)
				{
					_txt_zhanli_h34_t5_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_5;
			}
		}
		/// <summary>
		/// Entry (6) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_5;
		public UETMPText txt_name_h34_t5_5
		{
			get
			{
				if(_txt_name_h34_t5_5 == null)
				{
					_txt_name_h34_t5_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_5;
			}
		}
		/// <summary>
		/// Entry (6) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_5;
		public UETMPText txt_dengji_h34_t5_5
		{
			get
			{
				if(_txt_dengji_h34_t5_5 == null)
				{
					_txt_dengji_h34_t5_5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_5;
			}
		}
		/// <summary>
		/// Entry (6) playerHead container, parent of role and icon_touxiangkuang01.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_5;
		public UEContainer cont_ugui_common_playerHead_5
		{
			get
			{
				if(_cont_ugui_common_playerHead_5 == null)
				{
					_cont_ugui_common_playerHead_5 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_5;
			}
		}
		/// <summary>
		/// Entry (6) wj_sunwukong image under role.
		/// </summary>
		private UEImage	_img_wj_sunwukong_5;
		public UEImage img_wj_sunwukong_5
		{
			get
			{
				if(_img_wj_sunwukong_5 == null)
				{
					_img_wj_sunwukong_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_5;
			}
		}
		/// <summary>
		/// Entry (6) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_5;
		public UEImage img_icon_touxiangkuang01_5
		{
			get
			{
				if(_img_icon_touxiangkuang01_5 == null)
				{
					_img_icon_touxiangkuang01_5 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_5;
			}
		}
		/// <summary>
		/// Entry (6) dianzan toggle bound to On_tog_dianzan_5.
		/// </summary>
		private UEToggle	_tog_dianzan_5;
		public UEToggle tog_dianzan_5
		{
			get
			{
				if(_tog_dianzan_5 == null)
				{
					_tog_dianzan_5 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (6)/list/dianzan");
				}
				return _tog_dianzan_5;
			}
		}
		/// <summary>
		/// Entry (7) begins; suffix _6 maps to guildBattleMemItem (7).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_6;
		public UETMPText txt_renqizhi_h38_t5_6
		{
			get
			{
				if(_txt_renqizhi_h38_t5_6 == null)
				{
					_txt_renqizhi_h38_t5_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_6;
			}
		}
		/// <summary>
		/// Entry (7) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_6;
		public UETMPText txt_renqi_h34_t5_6
		{
			get
			{
				if(_txt_renqi_h34_t5_6 == null)
				{
					_txt_renqi_h34_t5_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_6;
			}
		}
		/// <summary>
		/// Entry (7) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_6;
		public UETMPText txt_shanghaizhi_h42_t5_6
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_6 == null)
				{
					_txt_shanghaizhi_h42_t5_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_6;
			}
		}
		/// <summary>
		/// Entry (7) tmptxt text with suffix _6.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_6;
		public UETMPText txt_shanghai_h34_t5tmptxt_6
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_6 == null)
				{
					_txt_shanghai_h34_t5tmptxt_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_6;
			}
		}
		/// <summary>
		/// Entry (7) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_6;
		public UETMPText txt_zhanlizhi_h38_t5_6
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_6 == null)
				{
					_txt_zhanlizhi_h38_t5_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_6;
			}
		}
		/// <summary>
		/// Entry (7) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_6;
		public UETMPText txt_zhanli_h34_t5_6
		{
			get
			{
				if(_txt_zhanli_h34_t5_6 == null)
				{
					_txt_zhanli_h34_t5_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_6;
			}
		}
		/// <summary>
		/// Entry (7) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_6;
		public UETMPText txt_name_h34_t5_6
		{
			get
			{
				if(_txt_name_h34_t5_6 == null)
				{
					_txt_name_h34_t5_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_6;
			}
		}
		/// <summary>
		/// Entry (7) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_6;
		public UETMPText txt_dengji_h34_t5_6
		{
			get
			{
				if(_txt_dengji_h34_t5_6 == null)
				{
					_txt_dengji_h34_t5_6 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_6;
			}
		}
		/// <summary>
		/// Entry (7) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_6;
		public UEContainer cont_ugui_common_playerHead_6
		{
			get
			{
				if(_cont_ugui_common_playerHead_6 == null)
				{
					_cont_ugui_common_playerHead_6 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_6;
			}
		}
		/// <summary>
		/// Entry (7) wj_sunwukong image through role.
		/// </summary>
		private UEImage	_img_wj_sunwukong_6;
		public UEImage img_wj_sunwukong_6
		{
			get
			{
				if(_img_wj_sunwukong_6 == null)
				{
					_img_wj_sunwukong_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_6;
			}
		}
		/// <summary>
		/// Entry (7) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_6;
		public UEImage img_icon_touxiangkuang01_6
		{
			get
			{
				if(_img_icon_touxiangkuang01_6 == null)
				{
					_img_icon_touxiangkuang01_6 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_6;
			}
		}
		/// <summary>
		/// Entry (7) dianzan toggle feeding On_tog_dianzan_6.
		/// </summary>
		private UEToggle	_tog_dianzan_6;
		public UEToggle tog_dianzan_6
		{
			get
			{
				if(_tog_dianzan_6 == null)
				{
					_tog_dianzan_6 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (7)/list/dianzan");
				}
				return _tog_dianzan_6;
			}
		}
		/// <summary>
		/// Entry (8) begins with suffix _7 (7 + 1 = 8).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_7;
		public UETMPText txt_renqizhi_h38_t5_7
		{
			get
			{
				if(_txt_renqizhi_h38_t5_7 == null)
				{
					_txt_renqizhi_h38_t5_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_7;
			}
		}
		/// <summary>
		/// Entry (8) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_7;
		public UETMPText txt_renqi_h34_t5_7
		{
			get
			{
				if(_txt_renqi_h34_t5_7 == null)
				{
					_txt_renqi_h34_t5_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_7;
			}
		}
		/// <summary>
		/// Entry (8) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_7;
		public UETMPText txt_shanghaizhi_h42_t5_7
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_7 == null)
				{
					_txt_shanghaizhi_h42_t5_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_7;
			}
		}
		/// <summary>
		/// Entry (8) tmptxt text with suffix _7.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_7;
		public UETMPText txt_shanghai_h34_t5tmptxt_7
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_7 == null)
				{
					_txt_shanghai_h34_t5tmptxt_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_7;
			}
		}
		/// <summary>
		/// Entry (8) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_7;
		public UETMPText txt_zhanlizhi_h38_t5_7
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_7 == null)
				{
					_txt_zhanlizhi_h38_t5_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_7;
			}
		}
		/// <summary>
		/// Entry (8) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_7;
		public UETMPText txt_zhanli_h34_t5_7
		{
			get
			{
				if(_txt_zhanli_h34_t5_7 == null)
				{
					_txt_zhanli_h34_t5_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_7;
			}
		}
		/// <summary>
		/// Entry (8) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_7;
		public UETMPText txt_name_h34_t5_7
		{
			get
			{
				if(_txt_name_h34_t5_7 == null)
				{
					_txt_name_h34_t5_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_7;
			}
		}
		/// <summary>
		/// Entry (8) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_7;
		public UETMPText txt_dengji_h34_t5_7
		{
			get
			{
				if(_txt_dengji_h34_t5_7 == null)
				{
					_txt_dengji_h34_t5_7 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_7;
			}
		}
		/// <summary>
		/// Entry (8) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_7;
		public UEContainer cont_ugui_common_playerHead_7
		{
			get
			{
				if(_cont_ugui_common_playerHead_7 == null)
				{
					_cont_ugui_common_playerHead_7 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_7;
			}
		}
		/// <summary>
		/// Entry (8) wj_sunwukong image under role.
		/// </summary>
		private UEImage	_img_wj_sunwukong_7;
		public UEImage img_wj_sunwukong_7
		{
			get
			{
				if(_img_wj_sunwukong_7 == null)
				{
					_img_wj_sunwukong_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_7;
			}
		}
		/// <summary>
		/// Entry (8) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_7;
		public UEImage img_icon_touxiangkuang01_7
		{
			get
			{
				if(_img_icon_touxiangkuang01_7 == null)
				{
					_img_icon_touxiangkuang01_7 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_7;
			}
		}
		/// <summary>
		/// Entry (8) dianzan toggle feeding On_tog_dianzan_7.
		/// </summary>
		private UEToggle	_tog_dianzan_7;
		public UEToggle tog_dianzan_7
		{
			get
			{
				if(_tog_dianzan_7 == null)
				{
					_tog_dianzan_7 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (8)/list/dianzan");
				}
				return _tog_dianzan_7;
			}
		}
		/// <summary>
		/// Entry (9) begins; suffix _8 means guildBattleMemItem (9).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_8;
		public UETMPText txt_renqizhi_h38_t5_8
		{
			get
			{
				if(_txt_renqizhi_h38_t5_8 == null)
				{
					_txt_renqizhi_h38_t5_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_8;
			}
		}
		/// <summary>
		/// Entry (9) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_8;
		public UETMPText txt_renqi_h34_t5_8
		{
			get
			{
				if(_txt_renqi_h34_t5_8 == null)
				{
					_txt_renqi_h34_t5_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_8;
			}
		}
		/// <summary>
		/// Entry (9) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_8;
		public UETMPText txt_shanghaizhi_h42_t5_8
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_8 == null)
				{
					_txt_shanghaizhi_h42_t5_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_8;
			}
		}
		/// <summary>
		/// Entry (9) tmptxt text with suffix _8.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_8;
		public UETMPText txt_shanghai_h34_t5tmptxt_8
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_8 == null)
				{
					_txt_shanghai_h34_t5tmptxt_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_8;
			}
		}
		/// <summary>
		/// Entry (9) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_8;
		public UETMPText txt_zhanlizhi_h38_t5_8
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_8 == null)
				{
					_txt_zhanlizhi_h38_t5_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_8;
			}
		}
		/// <summary>
		/// Entry (9) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_8;
		public UETMPText txt_zhanli_h34_t5_8
		{
			get
			{
				if(_txt_zhanli_h34_t5_8 == null)
				{
					_txt_zhanli_h34_t5_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_8;
			}
		}
		/// <summary>
		/// Entry (9) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_8;
		public UETMPText txt_name_h34_t5_8
		{
			get
			{
				if(_txt_name_h34_t5_8 == null)
				{
					_txt_name_h34_t5_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_8;
			}
		}
		/// <summary>
		/// Entry (9) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_8;
		public UETMPText txt_dengji_h34_t5_8
		{
			get
			{
				if(_txt_dengji_h34_t5_8 == null)
				{
					_txt_dengji_h34_t5_8 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_8;
			}
		}
		/// <summary>
		/// Entry (9) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_8;
		public UEContainer cont_ugui_common_playerHead_8
		{
			get
			{
				if(_cont_ugui_common_playerHead_8 == null)
				{
					_cont_ugui_common_playerHead_8 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_8;
			}
		}
		/// <summary>
		/// Entry (9) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_8;
		public UEImage img_wj_sunwukong_8
		{
			get
			{
				if(_img_wj_sunwukong_8 == null)
				{
					_img_wj_sunwukong_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_8;
			}
		}
		/// <summary>
		/// Entry (9) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_8;
		public UEImage img_icon_touxiangkuang01_8
		{
			get
			{
				if(_img_icon_touxiangkuang01_8 == null)
				{
					_img_icon_touxiangkuang01_8 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_8;
			}
		}
		/// <summary>
		/// Entry (9) dianzan toggle feeding On_tog_dianzan_8.
		/// </summary>
		private UEToggle	_tog_dianzan_8;
		public UEToggle tog_dianzan_8
		{
			get
			{
				if(_tog_dianzan_8 == null)
				{
					_tog_dianzan_8 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (9)/list/dianzan");
				}
				return _tog_dianzan_8;
			}
		}
		/// <summary>
		/// Entry (10) begins; suffix _9 maps to guildBattleMemItem (10), the first entry whose
		/// number has two digits.
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_9;
		public UETMPText txt_renqizhi_h38_t5_9
		{
			get
			{
				if(_txt_renqizhi_h38_t5_9 == null)
				{
					_txt_renqizhi_h38_t5_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_9;
			}
		}
		/// <summary>
		/// Entry (10) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_9;
		public UETMPText txt_renqi_h34_t5_9
		{
			get
			{
				if(_txt_renqi_h34_t5_9 == null)
				{
					_txt_renqi_h34_t5_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_9;
			}
		}
		/// <summary>
		/// Entry (10) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_9;
		public UETMPText txt_shanghaizhi_h42_t5_9
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_9 == null)
				{
					_txt_shanghaizhi_h42_t5_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_9;
			}
		}
		/// <summary>
		/// Entry (10) tmptxt text with suffix _9.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_9;
		public UETMPText txt_shanghai_h34_t5tmptxt_9
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_9 == null)
				{
					_txt_shanghai_h34_t5tmptxt_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_9;
			}
		}
		/// <summary>
		/// Entry (10) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_9;
		public UETMPText txt_zhanlizhi_h38_t5_9
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_9 == null)
				{
					_txt_zhanlizhi_h38_t5_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_9;
			}
		}
		/// <summary>
		/// Entry (10) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_9;
		public UETMPText txt_zhanli_h34_t5_9
		{
			get
			{
				if(_txt_zhanli_h34_t5_9 == null)
				{
					_txt_zhanli_h34_t5_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_9;
			}
		}
		/// <summary>
		/// Entry (10) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_9;
		public UETMPText txt_name_h34_t5_9
		{
			get
			{
				if(_txt_name_h34_t5_9 == null)
				{
					_txt_name_h34_t5_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_9;
			}
		}
		/// <summary>
		/// Entry (10) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_9;
		public UETMPText txt_dengji_h34_t5_9
		{
			get
			{
				if(_txt_dengji_h34_t5_9 == null)
				{
					_txt_dengji_h34_t5_9 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_9;
			}
		}
		/// <summary>
		/// Entry (10) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_9;
		public UEContainer cont_ugui_common_playerHead_9
		{
			get
			{
				if(_cont_ugui_common_playerHead_9 == null)
				{
					_cont_ugui_common_playerHead_9 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_9;
			}
		}
		/// <summary>
		/// Entry (10) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_9;
		public UEImage img_wj_sunwukong_9
		{
			get
			{
				if(_img_wj_sunwukong_9 == null)
				{
					_img_wj_sunwukong_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_9;
			}
		}
		/// <summary>
		/// Entry (10) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_9;
		public UEImage img_icon_touxiangkuang01_9
		{
			get
			{
				if(_img_icon_touxiangkuang01_9 == null)
				{
					_img_icon_touxiangkuang01_9 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_9;
			}
		}
		/// <summary>
		/// Entry (10) dianzan toggle feeding On_tog_dianzan_9.
		/// </summary>
		private UEToggle	_tog_dianzan_9;
		public UEToggle tog_dianzan_9
		{
			get
			{
				if(_tog_dianzan_9 == null)
				{
					_tog_dianzan_9 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (10)/list/dianzan");
				}
				return _tog_dianzan_9;
			}
		}
		/// <summary>
		/// Entry (11) begins; suffix _10 maps to guildBattleMemItem (11).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_10;
		public UETMPText txt_renqizhi_h38_t5_10
		{
			get
			{
				if(_txt_renqizhi_h38_t5_10 == null)
				{
					_txt_renqizhi_h38_t5_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_10;
			}
		}
		/// <summary>
		/// Entry (11) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_10;
		public UETMPText txt_renqi_h34_t5_10
		{
			get
			{
				if(_txt_renqi_h34_t5_10 == null)
				{
					_txt_renqi_h34_t5_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_10;
			}
		}
		/// <summary>
		/// Entry (11) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_10;
		public UETMPText txt_shanghaizhi_h42_t5_10
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_10 == null)
				{
					_txt_shanghaizhi_h42_t5_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_10;
			}
		}
		/// <summary>
		/// Entry (11) tmptxt text with suffix _10.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_10;
		public UETMPText txt_shanghai_h34_t5tmptxt_10
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_10 == null)
				{
					_txt_shanghai_h34_t5tmptxt_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_10;
			}
		}
		/// <summary>
		/// Entry (11) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_10;
		public UETMPText txt_zhanlizhi_h38_t5_10
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_10 == null)
				{
					_txt_zhanlizhi_h38_t5_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_10;
			}
		}
		/// <summary>
		/// Entry (11) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_10;
		public UETMPText txt_zhanli_h34_t5_10
		{
			get
			{
				if(_txt_zhanli_h34_t5_10 == null)
				{
					_txt_zhanli_h34_t5_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_10;
			}
		}
		/// <summary>
		/// Entry (11) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_10;
		public UETMPText txt_name_h34_t5_10
		{
			get
			{
				if(_txt_name_h34_t5_10 == null)
				{
					_txt_name_h34_t5_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_10;
			}
		}
		/// <summary>
		/// Entry (11) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_10;
		public UETMPText txt_dengji_h34_t5_10
		{
			get
			{
				if(_txt_dengji_h34_t5_10 == null)
				{
					_txt_dengji_h34_t5_10 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_10;
			}
		}
		/// <summary>
		/// Entry (11) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_10;
		public UEContainer cont_ugui_common_playerHead_10
		{
			get
			{
				if(_cont_ugui_common_playerHead_10 == null)
				{
					_cont_ugui_common_playerHead_10 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_10;
			}
		}
		/// <summary>
		/// Entry (11) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_10;
		public UEImage img_wj_sunwukong_10
		{
			get
			{
				if(_img_wj_sunwukong_10 == null)
				{
					_img_wj_sunwukong_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_10;
			}
		}
		/// <summary>
		/// Entry (11) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_10;
		public UEImage img_icon_touxiangkuang01_10
		{
			get
			{
				if(_img_icon_touxiangkuang01_10 == null)
				{
					_img_icon_touxiangkuang01_10 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_10;
			}
		}
		/// <summary>
		/// Entry (11) dianzan toggle feeding On_tog_dianzan_10.
		/// </summary>
		private UEToggle	_tog_dianzan_10;
		public UEToggle tog_dianzan_10
		{
			get
			{
				if(_tog_dianzan_10 == null)
				{
					_tog_dianzan_10 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (11)/list/dianzan");
				}
				return _tog_dianzan_10;
			}
		}
		/// <summary>
		/// Entry (12) begins; suffix _11 maps to guildBattleMemItem (12).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_11;
		public UETMPText txt_renqizhi_h38_t5_11
		{
			get
			{
				if(_txt_renqizhi_h38_t5_11 == null)
				{
					_txt_renqizhi_h38_t5_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_11;
			}
		}
		/// <summary>
		/// Entry (12) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_11;
		public UETMPText txt_renqi_h34_t5_11
		{
			get
			{
				if(_txt_renqi_h34_t5_11 == null)
				{
					_txt_renqi_h34_t5_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_11;
			}
		}
		/// <summary>
		/// Entry (12) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_11;
		public UETMPText txt_shanghaizhi_h42_t5_11
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_11 == null)
				{
					_txt_shanghaizhi_h42_t5_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_11;
			}
		}
		/// <summary>
		/// Entry (12) tmptxt text with suffix _11.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_11;
		public UETMPText txt_shanghai_h34_t5tmptxt_11
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_11 == null)
				{
					_txt_shanghai_h34_t5tmptxt_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_11;
			}
		}
		/// <summary>
		/// Entry (12) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_11;
		public UETMPText txt_zhanlizhi_h38_t5_11
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_11 == null)
				{
					_txt_zhanlizhi_h38_t5_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_11;
			}
		}
		/// <summary>
		/// Entry (12) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_11;
		public UETMPText txt_zhanli_h34_t5_11
		{
			get
			{
				if(_txt_zhanli_h34_t5_11 == null)
				{
					_txt_zhanli_h34_t5_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_11;
			}
		}
		/// <summary>
		/// Entry (12) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_11;
		public UETMPText txt_name_h34_t5_11
		{
			get
			{
				if(_txt_name_h34_t5_11 == null)
				{
					_txt_name_h34_t5_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_11;
			}
		}
		/// <summary>
		/// Entry (12) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_11;
		public UETMPText txt_dengji_h34_t5_11
		{
			get
			{
				if(_txt_dengji_h34_t5_11 == null)
				{
					_txt_dengji_h34_t5_11 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_11;
			}
		}
		/// <summary>
		/// Entry (12) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_11;
		public UEContainer cont_ugui_common_playerHead_11
		{
			get
			{
				if(_cont_ugui_common_playerHead_11 == null)
				{
					_cont_ugui_common_playerHead_11 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_11;
			}
		}
		/// <summary>
		/// Entry (12) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_11;
		public UEImage img_wj_sunwukong_11
		{
			get
			{
				if(_img_wj_sunwukong_11 == null)
				{
					_img_wj_sunwukong_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_11;
			}
		}
		/// <summary>
		/// Entry (12) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_11;
		public UEImage img_icon_touxiangkuang01_11
		{
			get
			{
				if(_img_icon_touxiangkuang01_11 == null)
				{
					_img_icon_touxiangkuang01_11 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_11;
			}
		}
		/// <summary>
		/// Entry (12) dianzan toggle feeding On_tog_dianzan_11.
		/// </summary>
		private UEToggle	_tog_dianzan_11;
		public UEToggle tog_dianzan_11
		{
			get
			{
				if(_tog_dianzan_11 == null)
				{
					_tog_dianzan_11 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (12)/list/dianzan");
				}
				return _tog_dianzan_11;
			}
		}
		/// <summary>
		/// Entry (13) begins; suffix _12 maps to guildBattleMemItem (13).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_12;
		public UETMPText txt_renqizhi_h38_t5_12
		{
			get
			{
				if(_txt_renqizhi_h38_t5_12 == null)
				{
					_txt_renqizhi_h38_t5_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_12;
			}
		}
		/// <summary>
		/// Entry (13) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_12;
		public UETMPText txt_renqi_h34_t5_12
		{
			get
			{
				if(_txt_renqi_h34_t5_12 == null)
				{
					_txt_renqi_h34_t5_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_12;
			}
		}
		/// <summary>
		/// Entry (13) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_12;
		public UETMPText txt_shanghaizhi_h42_t5_12
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_12 == null)
				{
					_txt_shanghaizhi_h42_t5_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_12;
			}
		}
		/// <summary>
		/// Entry (13) tmptxt text with suffix _12.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_12;
		public UETMPText txt_shanghai_h34_t5tmptxt_12
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_12 == null)
				{
					_txt_shanghai_h34_t5tmptxt_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_12;
			}
		}
		/// <summary>
		/// Entry (13) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_12;
		public UETMPText txt_zhanlizhi_h38_t5_12
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_12 == null)
				{
					_txt_zhanlizhi_h38_t5_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_12;
			}
		}
		/// <summary>
		/// Entry (13) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_12;
		public UETMPText txt_zhanli_h34_t5_12
		{
			get
			{
				if(_txt_zhanli_h34_t5_12 == null)
				{
					_txt_zhanli_h34_t5_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_12;
			}
		}
		/// <summary>
		/// Entry (13) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_12;
		public UETMPText txt_name_h34_t5_12
		{
			get
			{
				if(_txt_name_h34_t5_12 == null)
				{
					_txt_name_h34_t5_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_12;
			}
		}
		/// <summary>
		/// Entry (13) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_12;
		public UETMPText txt_dengji_h34_t5_12
		{
			get
			{
				if(_txt_dengji_h34_t5_12 == null)
				{
					_txt_dengji_h34_t5_12 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_12;
			}
		}
		/// <summary>
		/// Entry (13) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_12;
		public UEContainer cont_ugui_common_playerHead_12
		{
			get
			{
				if(_cont_ugui_common_playerHead_12 == null)
				{
					_cont_ugui_common_playerHead_12 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_12;
			}
		}
		/// <summary>
		/// Entry (13) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_12;
		public UEImage img_wj_sunwukong_12
		{
			get
			{
				if(_img_wj_sunwukong_12 == null)
				{
					_img_wj_sunwukong_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_12;
			}
		}
		/// <summary>
		/// Entry (13) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_12;
		public UEImage img_icon_touxiangkuang01_12
		{
			get
			{
				if(_img_icon_touxiangkuang01_12 == null)
				{
					_img_icon_touxiangkuang01_12 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_12;
			}
		}
		/// <summary>
		/// Entry (13) dianzan toggle feeding On_tog_dianzan_12.
		/// </summary>
		private UEToggle	_tog_dianzan_12;
		public UEToggle tog_dianzan_12
		{
			get
			{
				if(_tog_dianzan_12 == null)
				{
					_tog_dianzan_12 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (13)/list/dianzan");
				}
				return _tog_dianzan_12;
			}
		}
		/// <summary>
		/// Entry (14) begins; suffix _13 maps to guildBattleMemItem (14).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_13;
		public UETMPText txt_renqizhi_h38_t5_13
		{
			get
			{
				if(_txt_renqizhi_h38_t5_13 == null)
				{
					_txt_renqizhi_h38_t5_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_13;
			}
		}
		/// <summary>
		/// Entry (14) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_13;
		public UETMPText txt_renqi_h34_t5_13
		{
			get
			{
				if(_txt_renqi_h34_t5_13 == null)
				{
					_txt_renqi_h34_t5_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_13;
			}
		}
		/// <summary>
		/// Entry (14) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_13;
		public UETMPText txt_shanghaizhi_h42_t5_13
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_13 == null)
				{
					_txt_shanghaizhi_h42_t5_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_13;
			}
		}
		/// <summary>
		/// Entry (14) tmptxt text with suffix _13.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_13;
		public UETMPText txt_shanghai_h34_t5tmptxt_13
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_13 == null)
				{
					_txt_shanghai_h34_t5tmptxt_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_13;
			}
		}
		/// <summary>
		/// Entry (14) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_13;
		public UETMPText txt_zhanlizhi_h38_t5_13
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_13 == null)
				{
					_txt_zhanlizhi_h38_t5_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_13;
			}
		}
		/// <summary>
		/// Entry (14) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_13;
		public UETMPText txt_zhanli_h34_t5_13
		{
			get
			{
				if(_txt_zhanli_h34_t5_13 == null)
				{
					_txt_zhanli_h34_t5_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_13;
			}
		}
		/// <summary>
		/// Entry (14) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_13;
		public UETMPText txt_name_h34_t5_13
		{
			get
			{
				if(_txt_name_h34_t5_13 == null)
				{
					_txt_name_h34_t5_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_13;
			}
		}
		/// <summary>
		/// Entry (14) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_13;
		public UETMPText txt_dengji_h34_t5_13
		{
			get
			{
				if(_txt_dengji_h34_t5_13 == null)
				{
					_txt_dengji_h34_t5_13 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_13;
			}
		}
		/// <summary>
		/// Entry (14) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_13;
		public UEContainer cont_ugui_common_playerHead_13
		{
			get
			{
				if(_cont_ugui_common_playerHead_13 == null)
				{
					_cont_ugui_common_playerHead_13 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_13;
			}
		}
		/// <summary>
		/// Entry (14) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_13;
		public UEImage img_wj_sunwukong_13
		{
			get
			{
				if(_img_wj_sunwukong_13 == null)
				{
					_img_wj_sunwukong_13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_13;
			}
		}
		/// <summary>
		/// Entry (14) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_13;
		public UEImage img_icon_touxiangkuang01_13
		{
			get
			{
				if(_img_icon_touxiangkuang01_13 == null)
				{
					_img_icon_touxiangkuang01_13 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_13;
			}
		}
		/// <summary>
		/// Entry (14) dianzan toggle feeding On_tog_dianzan_13.
		/// </summary>
		private UEToggle	_tog_dianzan_13;
		public UEToggle tog_dianzan_13
		{
			get
			{
				if(_tog_dianzan_13 == null)
				{
					_tog_dianzan_13 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (14)/list/dianzan");
				}
				return _tog_dianzan_13;
			}
		}
		/// <summary>
		/// Entry (15) begins; suffix _14 maps to guildBattleMemItem (15).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_14;
		public UETMPText txt_renqizhi_h38_t5_14
		{
			get
			{
				if(_txt_renqizhi_h38_t5_14 == null)
				{
					_txt_renqizhi_h38_t5_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_14;
			}
		}
		/// <summary>
		/// Entry (15) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_14;
		public UETMPText txt_renqi_h34_t5_14
		{
			get
			{
				if(_txt_renqi_h34_t5_14 == null)
				{
					_txt_renqi_h34_t5_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_14;
			}
		}
		/// <summary>
		/// Entry (15) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_14;
		public UETMPText txt_shanghaizhi_h42_t5_14
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_14 == null)
				{
					_txt_shanghaizhi_h42_t5_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_14;
			}
		}
		/// <summary>
		/// Entry (15) tmptxt text with suffix _14.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_14;
		public UETMPText txt_shanghai_h34_t5tmptxt_14
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_14 == null)
				{
					_txt_shanghai_h34_t5tmptxt_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_14;
			}
		}
		/// <summary>
		/// Entry (15) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_14;
		public UETMPText txt_zhanlizhi_h38_t5_14
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_14 == null)
				{
					_txt_zhanlizhi_h38_t5_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_14;
			}
		}
		/// <summary>
		/// Entry (15) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_14;
		public UETMPText txt_zhanli_h34_t5_14
		{
			get
			{
				if(_txt_zhanli_h34_t5_14 == null)
				{
					_txt_zhanli_h34_t5_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_14;
			}
		}
		/// <summary>
		/// Entry (15) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_14;
		public UETMPText txt_name_h34_t5_14
		{
			get
			{
				if(_txt_name_h34_t5_14 == null)
				{
					_txt_name_h34_t5_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_14;
			}
		}
		/// <summary>
		/// Entry (15) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_14;
		public UETMPText txt_dengji_h34_t5_14
		{
			get
			{
				if(_txt_dengji_h34_t5_14 == null)
				{
					_txt_dengji_h34_t5_14 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_14;
			}
		}
		/// <summary>
		/// Entry (15) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_14;
		public UEContainer cont_ugui_common_playerHead_14
		{
			get
			{
				if(_cont_ugui_common_playerHead_14 == null)
				{
					_cont_ugui_common_playerHead_14 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_14;
			}
		}
		/// <summary>
		/// Entry (15) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_14;
		public UEImage img_wj_sunwukong_14
		{
			get
			{
				if(_img_wj_sunwukong_14 == null)
				{
					_img_wj_sunwukong_14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_14;
			}
		}
		/// <summary>
		/// Entry (15) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_14;
		public UEImage img_icon_touxiangkuang01_14
		{
			get
			{
				if(_img_icon_touxiangkuang01_14 == null)
				{
					_img_icon_touxiangkuang01_14 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_14;
			}
		}
		/// <summary>
		/// Entry (15) dianzan toggle feeding On_tog_dianzan_14.
		/// </summary>
		private UEToggle	_tog_dianzan_14;
		public UEToggle tog_dianzan_14
		{
			get
			{
				if(_tog_dianzan_14 == null)
				{
					_tog_dianzan_14 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (15)/list/dianzan");
				}
				return _tog_dianzan_14;
			}
		}
		/// <summary>
		/// Entry (16) begins; suffix _15 maps to guildBattleMemItem (16).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_15;
		public UETMPText txt_renqizhi_h38_t5_15
		{
			get
			{
				if(_txt_renqizhi_h38_t5_15 == null)
				{
					_txt_renqizhi_h38_t5_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_15;
			}
		}
		/// <summary>
		/// Entry (16) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_15;
		public UETMPText txt_renqi_h34_t5_15
		{
			get
			{
				if(_txt_renqi_h34_t5_15 == null)
				{
					_txt_renqi_h34_t5_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_15;
			}
		}
		/// <summary>
		/// Entry (16) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_15;
		public UETMPText txt_shanghaizhi_h42_t5_15
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_15 == null)
				{
					_txt_shanghaizhi_h42_t5_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_15;
			}
		}
		/// <summary>
		/// Entry (16) tmptxt text with suffix _15.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_15;
		public UETMPText txt_shanghai_h34_t5tmptxt_15
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_15 == null)
				{
					_txt_shanghai_h34_t5tmptxt_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_15;
			}
		}
		/// <summary>
		/// Entry (16) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_15;
		public UETMPText txt_zhanlizhi_h38_t5_15
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_15 == null)
				{
					_txt_zhanlizhi_h38_t5_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_15;
			}
		}
		/// <summary>
		/// Entry (16) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_15;
		public UETMPText txt_zhanli_h34_t5_15
		{
			get
			{
				if(_txt_zhanli_h34_t5_15 == null)
				{
					_txt_zhanli_h34_t5_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_15;
			}
		}
		/// <summary>
		/// Entry (16) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_15;
		public UETMPText txt_name_h34_t5_15
		{
			get
			{
				if(_txt_name_h34_t5_15 == null)
				{
					_txt_name_h34_t5_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_15;
			}
		}
		/// <summary>
		/// Entry (16) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_15;
		public UETMPText txt_dengji_h34_t5_15
		{
			get
			{
				if(_txt_dengji_h34_t5_15 == null)
				{
					_txt_dengji_h34_t5_15 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_15;
			}
		}
		/// <summary>
		/// Entry (16) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_15;
		public UEContainer cont_ugui_common_playerHead_15
		{
			get
			{
				if(_cont_ugui_common_playerHead_15 == null)
				{
					_cont_ugui_common_playerHead_15 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_15;
			}
		}
		/// <summary>
		/// Entry (16) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_15;
		public UEImage img_wj_sunwukong_15
		{
			get
			{
				if(_img_wj_sunwukong_15 == null)
				{
					_img_wj_sunwukong_15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_15;
			}
		}
		/// <summary>
		/// Entry (16) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_15;
		public UEImage img_icon_touxiangkuang01_15
		{
			get
			{
				if(_img_icon_touxiangkuang01_15 == null)
				{
					_img_icon_touxiangkuang01_15 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_15;
			}
		}
		/// <summary>
		/// Entry (16) dianzan toggle feeding On_tog_dianzan_15.
		/// </summary>
		private UEToggle	_tog_dianzan_15;
		public UEToggle tog_dianzan_15
		{
			get
			{
				if(_tog_dianzan_15 == null)
				{
					_tog_dianzan_15 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (16)/list/dianzan");
				}
				return _tog_dianzan_15;
			}
		}
		/// <summary>
		/// Entry (17) begins; suffix _16 maps to guildBattleMemItem (17).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_16;
		public UETMPText txt_renqizhi_h38_t5_16
		{
			get
			{
				if(_txt_renqizhi_h38_t5_16 == null)
				{
					_txt_renqizhi_h38_t5_16 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_16;
			}
		}
		/// <summary>
		/// Entry (17) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_16;
		public UETMPText txt_renqi_h34_t5_16
		{
			get
			{
				if(_txt_renqi_h34_t5_16 == null)
				{
					_txt_renqi_h34_t5_16 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_16;
			}
		}
		/// <summary>
		/// Entry (17) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_16;
		public UETMPText txt_shanghaizhi_h42_t5_16
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_16 == null)
				{
					_txt_shanghaizhi_h42_t5_16 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_16;
			}
		}
		/// <summary>
		/// Entry (17) tmptxt text with suffix _16.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_16;
		public UETMPText txt_shanghai_h34_t5tmptxt_16
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_16 == null)
				{
					_txt_shanghai_h34_t5tmptxt_16 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_16;
			}
		}
		/// <summary>
		/// Entry (17) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_16;
		public UETMPText txt_zhanlizhi_h38_t5_16
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_16 == null)
				{
					_txt_zhanlizhi_h38_t5_16 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_16;
			}
		}
		/// <summary>
		/// Entry (17) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_16;
		public UETMPText txt_zhanli_h34_t5_16
		{
			get
			{
				if(_txt_zhanli_h34_t5_16 == null)
				{
					_txt_zhanli_h34_t5_16 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_16;
			}
		}
		/// <summary>
		/// Entry (17) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_16;
		public UETMPText txt_name_h34_t5_16
		{
			get
			{
				if(_txt_name_h34_t5_16 == null)
				{
					_txt_name_h34_t5_16 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_16;
			}
		}
		/// <summary>
		/// Entry (17) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_16;
		public UETMPText txt_dengji_h34_t5_16
		{
			get
			{
				if(_txt_dengji_h34_t5_16 == null)
				{
					_txt_dengji_h34_t5_16 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_16;
			}
		}
		/// <summary>
		/// Entry (17) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_16;
		public UEContainer cont_ugui_common_playerHead_16
		{
			get
			{
				if(_cont_ugui_common_playerHead_16 == null)
				{
					_cont_ugui_common_playerHead_16 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_16;
			}
		}
		/// <summary>
		/// Entry (17) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_16;
		public UEImage img_wj_sunwukong_16
		{
			get
			{
				if(_img_wj_sunwukong_16 == null)
				{
					_img_wj_sunwukong_16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_16;
			}
		}
		/// <summary>
		/// Entry (17) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_16;
		public UEImage img_icon_touxiangkuang01_16
		{
			get
			{
				if(_img_icon_touxiangkuang01_16 == null)
				{
					_img_icon_touxiangkuang01_16 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_16;
			}
		}
		/// <summary>
		/// Entry (17) dianzan toggle feeding On_tog_dianzan_16.
		/// </summary>
		private UEToggle	_tog_dianzan_16;
		public UEToggle tog_dianzan_16
		{
			get
			{
				if(_tog_dianzan_16 == null)
				{
					_tog_dianzan_16 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (17)/list/dianzan");
				}
				return _tog_dianzan_16;
			}
		}
		/// <summary>
		/// Entry (18) begins; suffix _17 maps to guildBattleMemItem (18).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_17;
		public UETMPText txt_renqizhi_h38_t5_17
		{
			get
			{
				if(_txt_renqizhi_h38_t5_17 == null)
				{
					_txt_renqizhi_h38_t5_17 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_17;
			}
		}
		/// <summary>
		/// Entry (18) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_17;
		public UETMPText txt_renqi_h34_t5_17
		{
			get
			{
				if(_txt_renqi_h34_t5_17 == null)
				{
					_txt_renqi_h34_t5_17 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_17;
			}
		}
		/// <summary>
		/// Entry (18) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_17;
		public UETMPText txt_shanghaizhi_h42_t5_17
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_17 == null)
				{
					_txt_shanghaizhi_h42_t5_17 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_17;
			}
		}
		/// <summary>
		/// Entry (18) tmptxt text with suffix _17.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_17;
		public UETMPText txt_shanghai_h34_t5tmptxt_17
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_17 == null)
				{
					_txt_shanghai_h34_t5tmptxt_17 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_17;
			}
		}
		/// <summary>
		/// Entry (18) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_17;
		public UETMPText txt_zhanlizhi_h38_t5_17
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_17 == null)
				{
					_txt_zhanlizhi_h38_t5_17 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_17;
			}
		}
		/// <summary>
		/// Entry (18) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_17;
		public UETMPText txt_zhanli_h34_t5_17
		{
			get
			{
				if(_txt_zhanli_h34_t5_17 == null)
				{
					_txt_zhanli_h34_t5_17 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_17;
			}
		}
		/// <summary>
		/// Entry (18) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_17;
		public UETMPText txt_name_h34_t5_17
		{
			get
			{
				if(_txt_name_h34_t5_17 == null)
				{
					_txt_name_h34_t5_17 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_17;
			}
		}
		/// <summary>
		/// Entry (18) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_17;
		public UETMPText txt_dengji_h34_t5_17
		{
			get
			{
				if(_txt_dengji_h34_t5_17 == null)
				{
					_txt_dengji_h34_t5_17 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_17;
			}
		}
		/// <summary>
		/// Entry (18) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_17;
		public UEContainer cont_ugui_common_playerHead_17
		{
			get
			{
				if(_cont_ugui_common_playerHead_17 == null)
				{
					_cont_ugui_common_playerHead_17 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_17;
			}
		}
		/// <summary>
		/// Entry (18) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_17;
		public UEImage img_wj_sunwukong_17
		{
			get
			{
				if(_img_wj_sunwukong_17 == null)
				{
					_img_wj_sunwukong_17 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_17;
			}
		}
		/// <summary>
		/// Entry (18) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_17;
		public UEImage img_icon_touxiangkuang01_17
		{
			get
			{
				if(_img_icon_touxiangkuang01_17 == null)
				{
					_img_icon_touxiangkuang01_17 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_17;
			}
		}
		/// <summary>
		/// Entry (18) dianzan toggle feeding On_tog_dianzan_17.
		/// </summary>
		private UEToggle	_tog_dianzan_17;
		public UEToggle tog_dianzan_17
		{
			get
			{
				if(_tog_dianzan_17 == null)
				{
					_tog_dianzan_17 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (18)/list/dianzan");
				}
				return _tog_dianzan_17;
			}
		}
		/// <summary>
		/// Entry (19) begins; suffix _18 maps to guildBattleMemItem (19).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_18;
		public UETMPText txt_renqizhi_h38_t5_18
		{
			get
			{
				if(_txt_renqizhi_h38_t5_18 == null)
				{
					_txt_renqizhi_h38_t5_18 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_18;
			}
		}
		/// <summary>
		/// Entry (19) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_18;
		public UETMPText txt_renqi_h34_t5_18
		{
			get
			{
				if(_txt_renqi_h34_t5_18 == null)
				{
					_txt_renqi_h34_t5_18 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_18;
			}
		}
		/// <summary>
		/// Entry (19) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_18;
		public UETMPText txt_shanghaizhi_h42_t5_18
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_18 == null)
				{
					_txt_shanghaizhi_h42_t5_18 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_18;
			}
		}
		/// <summary>
		/// Entry (19) tmptxt text with suffix _18.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_18;
		public UETMPText txt_shanghai_h34_t5tmptxt_18
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_18 == null)
				{
					_txt_shanghai_h34_t5tmptxt_18 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_18;
			}
		}
		/// <summary>
		/// Entry (19) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_18;
		public UETMPText txt_zhanlizhi_h38_t5_18
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_18 == null)
				{
					_txt_zhanlizhi_h38_t5_18 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_18;
			}
		}
		/// <summary>
		/// Entry (19) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_18;
		public UETMPText txt_zhanli_h34_t5_18
		{
			get
			{
				if(_txt_zhanli_h34_t5_18 == null)
				{
					_txt_zhanli_h34_t5_18 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_18;
			}
		}
		/// <summary>
		/// Entry (19) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_18;
		public UETMPText txt_name_h34_t5_18
		{
			get
			{
				if(_txt_name_h34_t5_18 == null)
				{
					_txt_name_h34_t5_18 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_18;
			}
		}
		/// <summary>
		/// Entry (19) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_18;
		public UETMPText txt_dengji_h34_t5_18
		{
			get
			{
				if(_txt_dengji_h34_t5_18 == null)
				{
					_txt_dengji_h34_t5_18 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_18;
			}
		}
		/// <summary>
		/// Entry (19) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_18;
		public UEContainer cont_ugui_common_playerHead_18
		{
			get
			{
				if(_cont_ugui_common_playerHead_18 == null)
				{
					_cont_ugui_common_playerHead_18 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_18;
			}
		}
		/// <summary>
		/// Entry (19) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_18;
		public UEImage img_wj_sunwukong_18
		{
			get
			{
				if(_img_wj_sunwukong_18 == null)
				{
					_img_wj_sunwukong_18 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_18;
			}
		}
		/// <summary>
		/// Entry (19) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_18;
		public UEImage img_icon_touxiangkuang01_18
		{
			get
			{
				if(_img_icon_touxiangkuang01_18 == null)
				{
					_img_icon_touxiangkuang01_18 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_18;
			}
		}
		/// <summary>
		/// Entry (19) dianzan toggle feeding On_tog_dianzan_18.
		/// </summary>
		private UEToggle	_tog_dianzan_18;
		public UEToggle tog_dianzan_18
		{
			get
			{
				if(_tog_dianzan_18 == null)
				{
					_tog_dianzan_18 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (19)/list/dianzan");
				}
				return _tog_dianzan_18;
			}
		}
		/// <summary>
		/// Entry (20) begins; suffix _19 maps to guildBattleMemItem (20).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_19;
		public UETMPText txt_renqizhi_h38_t5_19
		{
			get
			{
				if(_txt_renqizhi_h38_t5_19 == null)
				{
					_txt_renqizhi_h38_t5_19 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_19;
			}
		}
		/// <summary>
		/// Entry (20) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_19;
		public UETMPText txt_renqi_h34_t5_19
		{
			get
			{
				if(_txt_renqi_h34_t5_19 == null)
				{
					_txt_renqi_h34_t5_19 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_19;
			}
		}
		/// <summary>
		/// Entry (20) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_19;
		public UETMPText txt_shanghaizhi_h42_t5_19
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_19 == null)
				{
					_txt_shanghaizhi_h42_t5_19 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_19;
			}
		}
		/// <summary>
		/// Entry (20) tmptxt text with suffix _19.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_19;
		public UETMPText txt_shanghai_h34_t5tmptxt_19
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_19 == null)
				{
					_txt_shanghai_h34_t5tmptxt_19 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_19;
			}
		}
		/// <summary>
		/// Entry (20) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_19;
		public UETMPText txt_zhanlizhi_h38_t5_19
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_19 == null)
				{
					_txt_zhanlizhi_h38_t5_19 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_19;
			}
		}
		/// <summary>
		/// Entry (20) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_19;
		public UETMPText txt_zhanli_h34_t5_19
		{
			get
			{
				if(_txt_zhanli_h34_t5_19 == null)
				{
					_txt_zhanli_h34_t5_19 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_19;
			}
		}
		/// <summary>
		/// Entry (20) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_19;
		public UETMPText txt_name_h34_t5_19
		{
			get
			{
				if(_txt_name_h34_t5_19 == null)
				{
					_txt_name_h34_t5_19 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_19;
			}
		}
		/// <summary>
		/// Entry (20) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_19;
		public UETMPText txt_dengji_h34_t5_19
		{
			get
			{
				if(_txt_dengji_h34_t5_19 == null)
				{
					_txt_dengji_h34_t5_19 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_19;
			}
		}
		/// <summary>
		/// Entry (20) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_19;
		public UEContainer cont_ugui_common_playerHead_19
		{
			get
			{
				if(_cont_ugui_common_playerHead_19 == null)
				{
					_cont_ugui_common_playerHead_19 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_19;
			}
		}
		/// <summary>
		/// Entry (20) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_19;
		public UEImage img_wj_sunwukong_19
		{
			get
			{
				if(_img_wj_sunwukong_19 == null)
				{
					_img_wj_sunwukong_19 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_19;
			}
		}
		/// <summary>
		/// Entry (20) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_19;
		public UEImage img_icon_touxiangkuang01_19
		{
			get
			{
				if(_img_icon_touxiangkuang01_19 == null)
				{
					_img_icon_touxiangkuang01_19 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_19;
			}
		}
		/// <summary>
		/// Entry (20) dianzan toggle feeding On_tog_dianzan_19.
		/// </summary>
		private UEToggle	_tog_dianzan_19;
		public UEToggle tog_dianzan_19
		{
			get
			{
				if(_tog_dianzan_19 == null)
				{
					_tog_dianzan_19 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (20)/list/dianzan");
				}
				return _tog_dianzan_19;
			}
		}
		/// <summary>
		/// Entry (21), the last one, uses suffix _20 (20 + 1 = 21). No property in this class
		/// addresses an entry beyond guildBattleMemItem (21).
		/// </summary>
		private UETMPText	_txt_renqizhi_h38_t5_20;
		public UETMPText txt_renqizhi_h38_t5_20
		{
			get
			{
				if(_txt_renqizhi_h38_t5_20 == null)
				{
					_txt_renqizhi_h38_t5_20 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5_20;
			}
		}
		/// <summary>
		/// Entry (21) renqi_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_renqi_h34_t5_20;
		public UETMPText txt_renqi_h34_t5_20
		{
			get
			{
				if(_txt_renqi_h34_t5_20 == null)
				{
					_txt_renqi_h34_t5_20 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5_20;
			}
		}
		/// <summary>
		/// Entry (21) shanghaizhi_h42_t5 text.
		/// </summary>
		private UETMPText	_txt_shanghaizhi_h42_t5_20;
		public UETMPText txt_shanghaizhi_h42_t5_20
		{
			get
			{
				if(_txt_shanghaizhi_h42_t5_20 == null)
				{
					_txt_shanghaizhi_h42_t5_20 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5_20;
			}
		}
		/// <summary>
		/// Entry (21) tmptxt text with suffix _20.
		/// </summary>
		private UETMPText	_txt_shanghai_h34_t5tmptxt_20;
		public UETMPText txt_shanghai_h34_t5tmptxt_20
		{
			get
			{
				if(_txt_shanghai_h34_t5tmptxt_20 == null)
				{
					_txt_shanghai_h34_t5tmptxt_20 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt_20;
			}
		}
		/// <summary>
		/// Entry (21) zhanlizhi_h38_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanlizhi_h38_t5_20;
		public UETMPText txt_zhanlizhi_h38_t5_20
		{
			get
			{
				if(_txt_zhanlizhi_h38_t5_20 == null)
				{
					_txt_zhanlizhi_h38_t5_20 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5_20;
			}
		}
		/// <summary>
		/// Entry (21) zhanli_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_zhanli_h34_t5_20;
		public UETMPText txt_zhanli_h34_t5_20
		{
			get
			{
				if(_txt_zhanli_h34_t5_20 == null)
				{
					_txt_zhanli_h34_t5_20 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5_20;
			}
		}
		/// <summary>
		/// Entry (21) name_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_name_h34_t5_20;
		public UETMPText txt_name_h34_t5_20
		{
			get
			{
				if(_txt_name_h34_t5_20 == null)
				{
					_txt_name_h34_t5_20 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/name_h34_t5");
				}
				return _txt_name_h34_t5_20;
			}
		}
		/// <summary>
		/// Entry (21) dengji_h34_t5 text.
		/// </summary>
		private UETMPText	_txt_dengji_h34_t5_20;
		public UETMPText txt_dengji_h34_t5_20
		{
			get
			{
				if(_txt_dengji_h34_t5_20 == null)
				{
					_txt_dengji_h34_t5_20 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5_20;
			}
		}
		/// <summary>
		/// Entry (21) playerHead container.
		/// </summary>
		private UEContainer	_cont_ugui_common_playerHead_20;
		public UEContainer cont_ugui_common_playerHead_20
		{
			get
			{
				if(_cont_ugui_common_playerHead_20 == null)
				{
					_cont_ugui_common_playerHead_20 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead_20;
			}
		}
		/// <summary>
		/// Entry (21) wj_sunwukong image.
		/// </summary>
		private UEImage	_img_wj_sunwukong_20;
		public UEImage img_wj_sunwukong_20
		{
			get
			{
				if(_img_wj_sunwukong_20 == null)
				{
					_img_wj_sunwukong_20 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong_20;
			}
		}
		/// <summary>
		/// Entry (21) icon_touxiangkuang01 image.
		/// </summary>
		private UEImage	_img_icon_touxiangkuang01_20;
		public UEImage img_icon_touxiangkuang01_20
		{
			get
			{
				if(_img_icon_touxiangkuang01_20 == null)
				{
					_img_icon_touxiangkuang01_20 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01_20;
			}
		}
		/// <summary>
		/// Entry (21) dianzan toggle, the last one OnCreate wires, feeding On_tog_dianzan_20.
		/// </summary>
		private UEToggle	_tog_dianzan_20;
		public UEToggle tog_dianzan_20
		{
			get
			{
				if(_tog_dianzan_20 == null)
				{
					_tog_dianzan_20 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/neirongScrollView/Viewport/nContent/guildBattleMemItem (21)/list/dianzan");
				}
				return _tog_dianzan_20;
			}
		}
		/// <summary>
		/// Start of the safetyarea/center/title group. These nodes sit beside neirongScrollView
		/// rather than inside it, so their paths skip Viewport/nContent.
		/// </summary>
		private UETMPText	_txt_cishu_h434_t2;
		public UETMPText txt_cishu_h434_t2
		{
			get
			{
				if(_txt_cishu_h434_t2 == null)
				{
					_txt_cishu_h434_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title/cishu_h434_t2");
				}
				return _txt_cishu_h434_t2;
			}
		}
		/// <summary>
		/// Text shengyucishu_h34_t2 under center/title. It has a separate sibling whose name adds
		/// _recover, resolved by the property further down.
		/// </summary>
		private UETMPText	_txt_shengyucishu_h34_t2;
		public UETMPText txt_shengyucishu_h34_t2
		{
			get
			{
				if(_txt_shengyucishu_h34_t2 == null)
				{
					_txt_shengyucishu_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title/shengyucishu_h34_t2");
				}
				return _txt_shengyucishu_h34_t2;
			}
		}
		/// <summary>
		/// Text title_h42_t1tmptxt under center/title. The property name keeps the tmptxt ending of
		/// the node name.
		/// </summary>
		private UETMPText	_txt_title_h42_t1tmptxt;
		public UETMPText txt_title_h42_t1tmptxt
		{
			get
			{
				if(_txt_title_h42_t1tmptxt == null)
				{
					_txt_title_h42_t1tmptxt = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title/title_h42_t1tmptxt");
				}
				return _txt_title_h42_t1tmptxt;
			}
		}
		/// <summary>
		/// Button zengjia under center/title. OnCreate reads it to attach On_ClickBtn_zengjia.
		/// </summary>
		private UETMPButton	_btn_zengjia;
		public UETMPButton btn_zengjia
		{
			get
			{
				if(_btn_zengjia == null)
				{
					_btn_zengjia = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/title/zengjia");
				}
				return _btn_zengjia;
			}
		}
		/// <summary>
		/// Text shengyucishu_h34_t2_recover. It is a distinct node from shengyucishu_h34_t2, so the
		/// two properties can hold different components.
		/// </summary>
		private UETMPText	_txt_shengyucishu_h34_t2_recover;
		public UETMPText txt_shengyucishu_h34_t2_recover
		{
			get
			{
				if(_txt_shengyucishu_h34_t2_recover == null)
				{
					_txt_shengyucishu_h34_t2_recover = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title/shengyucishu_h34_t2_recover");
				}
				return _txt_shengyucishu_h34_t2_recover;
			}
		}
		/// <summary>
		/// Container wu at safetyarea/center/wu. It is the parent of the kong_wen image and the
		/// tishi_h34 text resolved next.
		/// </summary>
		private UEContainer	_cont_wu;
		public UEContainer cont_wu
		{
			get
			{
				if(_cont_wu == null)
				{
					_cont_wu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/wu");
				}
				return _cont_wu;
			}
		}
		/// <summary>
		/// Image kong_wen under center/wu, looked up lazily. No callback reads it during OnCreate.
		/// </summary>
		private UEImage	_img_kong_wen;
		public UEImage img_kong_wen
		{
			get
			{
				if(_img_kong_wen == null)
				{
					_img_kong_wen = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/wu/kong_wen");
				}
				return _img_kong_wen;
			}
		}
		/// <summary>
		/// Text tishi_h34 under center/wu. Its leaf name differs from tishi_h28_t1 under
		/// safetyarea/left, so the two never collide.
		/// </summary>
		private UETMPText	_txt_tishi_h34;
		public UETMPText txt_tishi_h34
		{
			get
			{
				if(_txt_tishi_h34 == null)
				{
					_txt_tishi_h34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wu/tishi_h34");
				}
				return _txt_tishi_h34;
			}
		}
		/// <summary>
		/// Image under safetyarea/left/rukouxinxi/jiaose_size120. The double underscore in
		/// drawing_chest__xiaoyinjiao is part of the node name and must match exactly.
		/// </summary>
		private UEImage	_img_drawing_chest__xiaoyinjiao;
		public UEImage img_drawing_chest__xiaoyinjiao
		{
			get
			{
				if(_img_drawing_chest__xiaoyinjiao == null)
				{
					_img_drawing_chest__xiaoyinjiao = m_uiTrans.FindUEComponent<UEImage>("safetyarea/left/rukouxinxi/jiaose_size120/drawing_chest__xiaoyinjiao");
				}
				return _img_drawing_chest__xiaoyinjiao;
			}
		}
		/// <summary>
		/// Text shuoming_h28_t3 under left/rukouxinxi. Two more nodes with this leaf name exist
		/// under left/02 and left/01, exposed as _1 and _2; the suffixes are declaration order, not
		/// entry numbers.
		/// </summary>
		private UETMPText	_txt_shuoming_h28_t3;
		public UETMPText txt_shuoming_h28_t3
		{
			get
			{
				if(_txt_shuoming_h28_t3 == null)
				{
					_txt_shuoming_h28_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/rukouxinxi/shuoming_h28_t3");
				}
				return _txt_shuoming_h28_t3;
			}
		}
		/// <summary>
		/// Text name_s44_t1 under rukouxinxi/guanqia_name, one level deeper than the other
		/// rukouxinxi texts.
		/// </summary>
		private UETMPText	_txt_name_s44_t1;
		public UETMPText txt_name_s44_t1
		{
			get
			{
				if(_txt_name_s44_t1 == null)
				{
					_txt_name_s44_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/rukouxinxi/guanqia_name/name_s44_t1");
				}
				return _txt_name_s44_t1;
			}
		}
		/// <summary>
		/// Slider xue_Slider under rukouxinxi/xue. OnCreate attaches On_slider_xue_Slider to its
		/// value changes, which resolves this lookup during creation.
		/// </summary>
		private UESlider	_slider_xue_Slider;
		public UESlider slider_xue_Slider
		{
			get
			{
				if(_slider_xue_Slider == null)
				{
					_slider_xue_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/left/rukouxinxi/xue/xue_Slider");
				}
				return _slider_xue_Slider;
			}
		}
		/// <summary>
		/// Text xueliang_h34_t3, a sibling of xue_Slider under rukouxinxi/xue.
		/// </summary>
		private UETMPText	_txt_xueliang_h34_t3;
		public UETMPText txt_xueliang_h34_t3
		{
			get
			{
				if(_txt_xueliang_h34_t3 == null)
				{
					_txt_xueliang_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/rukouxinxi/xue/xueliang_h34_t3");
				}
				return _txt_xueliang_h34_t3;
			}
		}
		/// <summary>
		/// Container tiaozhanzhong at safetyarea/left/tiaozhanzhong. It shares its leaf name with
		/// the text child below, which is why the container gets the cont_ prefix and the text gets
		/// the _s38_t2 ending.
		/// </summary>
		private UEContainer	_cont_tiaozhanzhong;
		public UEContainer cont_tiaozhanzhong
		{
			get
			{
				if(_cont_tiaozhanzhong == null)
				{
					_cont_tiaozhanzhong = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/tiaozhanzhong");
				}
				return _cont_tiaozhanzhong;
			}
		}
		/// <summary>
		/// Text tiaozhanzhong_s38_t2 inside the tiaozhanzhong container.
		/// </summary>
		private UETMPText	_txt_tiaozhanzhong_s38_t2;
		public UETMPText txt_tiaozhanzhong_s38_t2
		{
			get
			{
				if(_txt_tiaozhanzhong_s38_t2 == null)
				{
					_txt_tiaozhanzhong_s38_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/tiaozhanzhong/tiaozhanzhong_s38_t2");
				}
				return _txt_tiaozhanzhong_s38_t2;
			}
		}
		/// <summary>
		/// Text tiaozhan_tishi_h30_t2, another direct child of the tiaozhanzhong container.
		/// </summary>
		private UETMPText	_txt_tiaozhan_tishi_h30_t2;
		public UETMPText txt_tiaozhan_tishi_h30_t2
		{
			get
			{
				if(_txt_tiaozhan_tishi_h30_t2 == null)
				{
					_txt_tiaozhan_tishi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/tiaozhanzhong/tiaozhan_tishi_h30_t2");
				}
				return _txt_tiaozhan_tishi_h30_t2;
			}
		}
		/// <summary>
		/// Container tishi nested in tiaozhanzhong. Its text child tishi_h28_t1 is resolved
		/// separately.
		/// </summary>
		private UEContainer	_cont_tishi;
		public UEContainer cont_tishi
		{
			get
			{
				if(_cont_tishi == null)
				{
					_cont_tishi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/tiaozhanzhong/tishi");
				}
				return _cont_tishi;
			}
		}
		/// <summary>
		/// Text tishi_h28_t1 at left/tiaozhanzhong/tishi, three levels under safetyarea/left.
		/// </summary>
		private UETMPText	_txt_tishi_h28_t1;
		public UETMPText txt_tishi_h28_t1
		{
			get
			{
				if(_txt_tishi_h28_t1 == null)
				{
					_txt_tishi_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/tiaozhanzhong/tishi/tishi_h28_t1");
				}
				return _txt_tishi_h28_t1;
			}
		}
		/// <summary>
		/// Container 02 at safetyarea/left/02. Because its name is numeric, the property is
		/// cont_02. It is not an entry index.
		/// </summary>
		private UEContainer	_cont_02;
		public UEContainer cont_02
		{
			get
			{
				if(_cont_02 == null)
				{
					_cont_02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/02");
				}
				return _cont_02;
			}
		}
		/// <summary>
		/// Text title_h34_t3 under left/02. Its twin under left/01 is exposed as
		/// txt_title_h34_t3_1, so the suffix follows declaration order, not the folder name.
		/// </summary>
		private UETMPText	_txt_title_h34_t3;
		public UETMPText txt_title_h34_t3
		{
			get
			{
				if(_txt_title_h34_t3 == null)
				{
					_txt_title_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/02/title_h34_t3");
				}
				return _txt_title_h34_t3;
			}
		}
		/// <summary>
		/// Text shuoming_h28_t3 under left/02, carrying suffix _1 because the rukouxinxi copy took
		/// the bare name.
		/// </summary>
		private UETMPText	_txt_shuoming_h28_t3_1;
		public UETMPText txt_shuoming_h28_t3_1
		{
			get
			{
				if(_txt_shuoming_h28_t3_1 == null)
				{
					_txt_shuoming_h28_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/02/shuoming_h28_t3");
				}
				return _txt_shuoming_h28_t3_1;
			}
		}
		/// <summary>
		/// Container 01 at safetyarea/left/01, declared after 02. That order is why its children
		/// get the higher suffixes.
		/// </summary>
		private UEContainer	_cont_01;
		public UEContainer cont_01
		{
			get
			{
				if(_cont_01 == null)
				{
					_cont_01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/01");
				}
				return _cont_01;
			}
		}
		/// <summary>
		/// Text title_h34_t3 under left/01, suffixed _1 after the left/02 copy.
		/// </summary>
		private UETMPText	_txt_title_h34_t3_1;
		public UETMPText txt_title_h34_t3_1
		{
			get
			{
				if(_txt_title_h34_t3_1 == null)
				{
					_txt_title_h34_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/01/title_h34_t3");
				}
				return _txt_title_h34_t3_1;
			}
		}
		/// <summary>
		/// Text shuoming_h28_t3 under left/01, the third node with this leaf name, hence suffix _2.
		/// </summary>
		private UETMPText	_txt_shuoming_h28_t3_2;
		public UETMPText txt_shuoming_h28_t3_2
		{
			get
			{
				if(_txt_shuoming_h28_t3_2 == null)
				{
					_txt_shuoming_h28_t3_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/01/shuoming_h28_t3");
				}
				return _txt_shuoming_h28_t3_2;
			}
		}
		/// <summary>
		/// Button chakan directly under safetyarea/left. OnCreate attaches On_ClickBtn_chakan.
		/// </summary>
		private UETMPButton	_btn_chakan;
		public UETMPButton btn_chakan
		{
			get
			{
				if(_btn_chakan == null)
				{
					_btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/chakan");
				}
				return _btn_chakan;
			}
		}
		/// <summary>
		/// Button under safetyarea/bottomright. Unlike its siblings, the node itself is named
		/// btn_chuangjian, so the path repeats the btn_ prefix.
		/// </summary>
		private UETMPButton	_btn_chuangjian;
		public UETMPButton btn_chuangjian
		{
			get
			{
				if(_btn_chuangjian == null)
				{
					_btn_chuangjian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/btn_chuangjian");
				}
				return _btn_chuangjian;
			}
		}
		/// <summary>
		/// Button paiming under safetyarea/bottomright, wired to On_ClickBtn_paiming.
		/// </summary>
		private UETMPButton	_btn_paiming;
		public UETMPButton btn_paiming
		{
			get
			{
				if(_btn_paiming == null)
				{
					_btn_paiming = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/paiming");
				}
				return _btn_paiming;
			}
		}
		/// <summary>
		/// Button zhenrong under safetyarea/bottomright, the last lookup declared. It is wired to
		/// On_ClickBtn_zhenrong.
		/// </summary>
		private UETMPButton	_btn_zhenrong;
		public UETMPButton btn_zhenrong
		{
			get
			{
				if(_btn_zhenrong == null)
				{
					_btn_zhenrong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomright/zhenrong");
				}
				return _btn_zhenrong;
			}
		}

		/// <summary>
		/// Attaches all thirty callbacks. Each property read here resolves and caches its component
		/// immediately, while the unread display properties stay unresolved until used. The method
		/// returns true no matter what happened earlier in it.
		/// </summary>
		protected override bool OnCreate()
		{
			// Runs before any property is read, so whatever setup UGUIBase.OnCreate performs is
			// done before the first path lookup against m_uiTrans.
			base.OnCreate();
			// If btn_back resolves to null, this call dereferences null and OnCreate stops before
			// the remaining registrations. The same applies to every line below.
			btn_back.AddClickAction(On_ClickBtn_back);
			btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
			// Registers for value changes on the jindutiao slider. The handler receives the new
			// float value.
			slider_jindutiao_1.AddValueChangedAction(On_slider_jindutiao_1);
			// Toggles are registered in entry order: tog_dianzan for guildBattleMemItem (1)
			// through tog_dianzan_20 for (21). Each one goes to the handler with the matching
			// suffix.
			tog_dianzan.AddToggleAction(On_tog_dianzan);
			tog_dianzan_1.AddToggleAction(On_tog_dianzan_1);
			tog_dianzan_2.AddToggleAction(On_tog_dianzan_2);
			tog_dianzan_3.AddToggleAction(On_tog_dianzan_3);
			tog_dianzan_4.AddToggleAction(On_tog_dianzan_4);
			tog_dianzan_5.AddToggleAction(On_tog_dianzan_5);
			tog_dianzan_6.AddToggleAction(On_tog_dianzan_6);
			tog_dianzan_7.AddToggleAction(On_tog_dianzan_7);
			tog_dianzan_8.AddToggleAction(On_tog_dianzan_8);
			tog_dianzan_9.AddToggleAction(On_tog_dianzan_9);
			tog_dianzan_10.AddToggleAction(On_tog_dianzan_10);
			tog_dianzan_11.AddToggleAction(On_tog_dianzan_11);
			tog_dianzan_12.AddToggleAction(On_tog_dianzan_12);
			tog_dianzan_13.AddToggleAction(On_tog_dianzan_13);
			tog_dianzan_14.AddToggleAction(On_tog_dianzan_14);
			tog_dianzan_15.AddToggleAction(On_tog_dianzan_15);
			tog_dianzan_16.AddToggleAction(On_tog_dianzan_16);
			tog_dianzan_17.AddToggleAction(On_tog_dianzan_17);
			tog_dianzan_18.AddToggleAction(On_tog_dianzan_18);
			tog_dianzan_19.AddToggleAction(On_tog_dianzan_19);
			tog_dianzan_20.AddToggleAction(On_tog_dianzan_20);
			// Registrations resume outside the scroll content, starting with the center/title
			// zengjia button.
			btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
			// Second slider registration, for rukouxinxi/xue/xue_Slider. It uses the same
			// float-value callback shape as the jindutiao slider.
			slider_xue_Slider.AddValueChangedAction(On_slider_xue_Slider);
			// The last four registrations cover the left chakan button and the three bottomright
			// buttons.
			btn_chakan.AddClickAction(On_ClickBtn_chakan);
			btn_chuangjian.AddClickAction(On_ClickBtn_chuangjian);
			btn_paiming.AddClickAction(On_ClickBtn_paiming);
			btn_zhenrong.AddClickAction(On_ClickBtn_zhenrong);
			// Always reports success to the caller.
			return true;
		}

		/// <summary>
		/// Click handler for btn_back. It receives the clicked GameObject and does nothing unless
		/// overridden.
		/// </summary>
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Click handler for btn_xinxi, empty in this class.
		/// </summary>
		public virtual void On_ClickBtn_xinxi(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Receives the jindutiao slider's new float value. The body here ignores it.
		/// </summary>
		public virtual void On_slider_jindutiao_1(float value)
		{
		}
		
		/// <summary>
		/// Receives the dianzan toggle's new state for entry (1). It is a no-op until overridden.
		/// </summary>
		public virtual void On_tog_dianzan(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (2), registered on tog_dianzan_1.
		/// </summary>
		public virtual void On_tog_dianzan_1(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (3), registered on tog_dianzan_2.
		/// </summary>
		public virtual void On_tog_dianzan_2(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (4), registered on tog_dianzan_3.
		/// </summary>
		public virtual void On_tog_dianzan_3(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (5), registered on tog_dianzan_4.
		/// </summary>
		public virtual void On_tog_dianzan_4(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (6), registered on tog_dianzan_5.
		/// </summary>
		public virtual void On_tog_dianzan_5(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (7), registered on tog_dianzan_6.
		/// </summary>
		public virtual void On_tog_dianzan_6(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (8), registered on tog_dianzan_7.
		/// </summary>
		public virtual void On_tog_dianzan_7(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (9), registered on tog_dianzan_8.
		/// </summary>
		public virtual void On_tog_dianzan_8(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (10), registered on tog_dianzan_9.
		/// </summary>
		public virtual void On_tog_dianzan_9(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (11), registered on tog_dianzan_10.
		/// </summary>
		public virtual void On_tog_dianzan_10(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (12), registered on tog_dianzan_11.
		/// </summary>
		public virtual void On_tog_dianzan_11(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (13), registered on tog_dianzan_12.
		/// </summary>
		public virtual void On_tog_dianzan_12(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (14), registered on tog_dianzan_13.
		/// </summary>
		public virtual void On_tog_dianzan_13(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (15), registered on tog_dianzan_14.
		/// </summary>
		public virtual void On_tog_dianzan_14(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (16), registered on tog_dianzan_15.
		/// </summary>
		public virtual void On_tog_dianzan_15(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (17), registered on tog_dianzan_16.
		/// </summary>
		public virtual void On_tog_dianzan_16(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (18), registered on tog_dianzan_17.
		/// </summary>
		public virtual void On_tog_dianzan_17(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (19), registered on tog_dianzan_18.
		/// </summary>
		public virtual void On_tog_dianzan_18(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (20), registered on tog_dianzan_19.
		/// </summary>
		public virtual void On_tog_dianzan_19(bool value)
        {
        }
		
		/// <summary>
		/// Toggle handler for entry (21), the last one, registered on tog_dianzan_20.
		/// </summary>
		public virtual void On_tog_dianzan_20(bool value)
        {
        }
		
		/// <summary>
		/// Click handler for the center/title zengjia button, empty here.
		/// </summary>
		public virtual void On_ClickBtn_zengjia(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Receives xue_Slider's new float value. The body does nothing with it.
		/// </summary>
		public virtual void On_slider_xue_Slider(float value)
		{
		}
		
		/// <summary>
		/// Click handler for the left chakan button.
		/// </summary>
		public virtual void On_ClickBtn_chakan(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Click handler for bottomright/btn_chuangjian.
		/// </summary>
		public virtual void On_ClickBtn_chuangjian(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Click handler for bottomright/paiming.
		/// </summary>
		public virtual void On_ClickBtn_paiming(GameObject btnGo)
		{
		}
		
		/// <summary>
		/// Click handler for bottomright/zhenrong, the last callback OnCreate registers.
		/// </summary>
		public virtual void On_ClickBtn_zhenrong(GameObject btnGo)
		{
		}
		
	}
}
