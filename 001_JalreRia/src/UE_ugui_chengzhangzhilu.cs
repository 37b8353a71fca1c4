/*
 * Exposes the nodes of one UGUI screen as typed properties that are each found by a fixed path
 * under m_uiTrans and then cached, and routes the screen's button, toggle and slider events to
 * overridable handlers. Each property looks up its node on first read and keeps the reference in a
 * private field, so later reads skip the search. OnCreate reads the interactive properties once to
 * attach the handlers, so those lookups happen at creation. The handlers here are empty virtual
 * methods, and a derived class supplies the behaviour by overriding them.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.EventSystems;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{

/// <summary>
/// Adds no state beyond the cached component references, and uses m_uiTrans, inherited from
/// UGUIBase, as the root for every path string.
/// </summary>
public class UE_ugui_chengzhangzhilu : UGUIBase
{
#region
	/// <summary>
	/// Stays null until cont_center is first read, then holds the found component; for example, the
	/// first read searches "safetyarea/center" and stores the result, and a second read returns the
	/// stored reference without searching.
	/// </summary>
	private UEContainer _cont_center;

	public UEContainer cont_center
	{
		get
		{
			// The null test is the only cache check, so a lookup that yields null leaves the field
			// null and the next read searches again.
			if (_cont_center == null)
			{
				// Paths are relative to m_uiTrans and are matched by node name, so moving or
				// renaming a node in the hierarchy needs the same change in the matching string
				// here.
				_cont_center = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/center");
			}
			return _cont_center;
		}
	}

	private UEImage _img_juese;

	public UEImage img_juese
	{
		get
		{
			if (_img_juese == null)
			{
				_img_juese = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/juese");
			}
			return _img_juese;
		}
	}

	private UETMPText _txt_biaoti;

	public UETMPText txt_biaoti
	{
		get
		{
			if (_txt_biaoti == null)
			{
				_txt_biaoti = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/center/biaoti");
			}
			return _txt_biaoti;
		}
	}

	private UEImage _img_beijing;

	public UEImage img_beijing
	{
		get
		{
			if (_img_beijing == null)
			{
				// The path repeats "center": the node at "safetyarea/center" has a child also
				// named center, and cont_center resolves only the outer one, so this and the other
				// "bg" nodes are reached by full path rather than through cont_center.
				_img_beijing = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/center/bg/beijing");
			}
			return _img_beijing;
		}
	}

	private UEImage _img_Sprite2;

	public UEImage img_Sprite2
	{
		get
		{
			if (_img_Sprite2 == null)
			{
				_img_Sprite2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/center/bg/Sprite2");
			}
			return _img_Sprite2;
		}
	}

	private UEImage _img_Sprite;

	public UEImage img_Sprite
	{
		get
		{
			if (_img_Sprite == null)
			{
				_img_Sprite = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/center/bg/Sprite");
			}
			return _img_Sprite;
		}
	}

	private UEImage _img_Sprite_1;

	public UEImage img_Sprite_1
	{
		get
		{
			if (_img_Sprite_1 == null)
			{
				_img_Sprite_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/center/bg/Sprite");
			}
			return _img_Sprite_1;
		}
	}

	private UEImage _img_beijing_1;

	public UEImage img_beijing_1
	{
		get
		{
			if (_img_beijing_1 == null)
			{
				_img_beijing_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/center/center/bg/beijing");
			}
			return _img_beijing_1;
		}
	}

	private UEContainer _cont_topleft;

	public UEContainer cont_topleft
	{
		get
		{
			if (_cont_topleft == null)
			{
				_cont_topleft = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/topleft");
			}
			return _cont_topleft;
		}
	}

	private UETMPButton _btn_closeBtn;

	public UETMPButton btn_closeBtn
	{
		get
		{
			if (_btn_closeBtn == null)
			{
				// The close button sits under the top-left container, and its click is bound to
				// On_ClickBtn_closeBtn in OnCreate.
				_btn_closeBtn = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans,"safetyarea/topleft/closeBtn");
			}
			return _btn_closeBtn;
		}
	}

	private UEImage _img_Background;

	public UEImage img_Background
	{
		get
		{
			if (_img_Background == null)
			{
				_img_Background = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topleft/closeBtn/Background");
			}
			return _img_Background;
		}
	}

	private UEImage _img_biaoti2;

	public UEImage img_biaoti2
	{
		get
		{
			if (_img_biaoti2 == null)
			{
				// titleObj itself has no property, so its two images are reached by their full
				// paths.
				_img_biaoti2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topleft/titleObj/biaoti2");
			}
			return _img_biaoti2;
		}
	}

	private UEImage _img_biaoti_1;

	public UEImage img_biaoti_1
	{
		get
		{
			if (_img_biaoti_1 == null)
			{
				// The suffix _1 sets this image apart from txt_biaoti; it counts across the text
				// and image types, so the same-named text nodes further down continue at _2.
				_img_biaoti_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topleft/titleObj/biaoti");
			}
			return _img_biaoti_1;
		}
	}

	private UETMPText _txt_title;

	public UETMPText txt_title
	{
		get
		{
			if (_txt_title == null)
			{
				_txt_title = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/topleft/title");
			}
			return _txt_title;
		}
	}

	private UETMPButton _btn_bangzhu;

	public UETMPButton btn_bangzhu
	{
		get
		{
			if (_btn_bangzhu == null)
			{
				// Its click is bound to On_ClickBtn_bangzhu in OnCreate.
				_btn_bangzhu = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans,"safetyarea/topleft/bangzhu");
			}
			return _btn_bangzhu;
		}
	}

	private UEImage _img_Background_1;

	public UEImage img_Background_1
	{
		get
		{
			if (_img_Background_1 == null)
			{
				_img_Background_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/topleft/bangzhu/Background");
			}
			return _img_Background_1;
		}
	}

	private UEContainer _cont_topright;

	public UEContainer cont_topright
	{
		get
		{
			if (_cont_topright == null)
			{
				// No descendant of the top-right container is resolved in this class, so only the
				// container itself is reachable through a property.
				_cont_topright = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/topright");
			}
			return _cont_topright;
		}
	}

	private UEContainer _cont_left;

	public UEContainer cont_left
	{
		get
		{
			if (_cont_left == null)
			{
				_cont_left = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left");
			}
			return _cont_left;
		}
	}

	private UEScrollView _lscv_ScrollView;

	public UEScrollView lscv_ScrollView
	{
		get
		{
			if (_lscv_ScrollView == null)
			{
				// Typed as UEScrollView, unlike lscv_ScrollView2, which is a UELoopScrollView,
				// though the two names share a prefix.
				_lscv_ScrollView = UnityExtensions.FindUEComponent<UEScrollView>(m_uiTrans,"safetyarea/left/ScrollView");
			}
			return _lscv_ScrollView;
		}
	}

	private UEToggle _tog_item;

	public UEToggle tog_item
	{
		get
		{
			if (_tog_item == null)
			{
				// The toggle node at "item" has three child branches, unchose, locked and chose,
				// each holding its own biaoti text; those texts are told apart only by suffix:
				// txt_biaoti_2, txt_biaoti_3 and txt_biaoti_4.
				_tog_item = UnityExtensions.FindUEComponent<UEToggle>(m_uiTrans,"safetyarea/left/ScrollView/item");
			}
			return _tog_item;
		}
	}

	private UEImage _img_unchose;

	public UEImage img_unchose
	{
		get
		{
			if (_img_unchose == null)
			{
				_img_unchose = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView/item/unchose");
			}
			return _img_unchose;
		}
	}

	private UETMPText _txt_biaoti_2;

	public UETMPText txt_biaoti_2
	{
		get
		{
			if (_txt_biaoti_2 == null)
			{
				_txt_biaoti_2 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView/item/unchose/biaoti");
			}
			return _txt_biaoti_2;
		}
	}

	private UEImage _img_locked;

	public UEImage img_locked
	{
		get
		{
			if (_img_locked == null)
			{
				_img_locked = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView/item/locked");
			}
			return _img_locked;
		}
	}

	private UETMPText _txt_biaoti_3;

	public UETMPText txt_biaoti_3
	{
		get
		{
			if (_txt_biaoti_3 == null)
			{
				_txt_biaoti_3 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView/item/locked/biaoti");
			}
			return _txt_biaoti_3;
		}
	}

	private UEImage _img_chose;

	public UEImage img_chose
	{
		get
		{
			if (_img_chose == null)
			{
				_img_chose = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView/item/chose");
			}
			return _img_chose;
		}
	}

	private UEImage _img_di;

	public UEImage img_di
	{
		get
		{
			if (_img_di == null)
			{
				_img_di = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView/item/chose/di");
			}
			return _img_di;
		}
	}

	private UETMPText _txt_biaoti_4;

	public UETMPText txt_biaoti_4
	{
		get
		{
			if (_txt_biaoti_4 == null)
			{
				_txt_biaoti_4 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView/item/chose/biaoti");
			}
			return _txt_biaoti_4;
		}
	}

	private UETMPText _txt_biaoti_5;

	public UETMPText txt_biaoti_5
	{
		get
		{
			if (_txt_biaoti_5 == null)
			{
				// The yiwancheng node has no property of its own; only its biaoti text is exposed,
				// under the suffix _5.
				_txt_biaoti_5 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView/item/yiwancheng/biaoti");
			}
			return _txt_biaoti_5;
		}
	}

	private UEImage _img_Sprite1;

	public UEImage img_Sprite1
	{
		get
		{
			if (_img_Sprite1 == null)
			{
				// dangqianjieduan has no property, so everything beneath it is found by the full
				// path from "safetyarea/left"; its Sprite child is also unexposed, while Sprite1
				// and Sprite2 below it are.
				_img_Sprite1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/dangqianjieduan/Sprite/Sprite1");
			}
			return _img_Sprite1;
		}
	}

	private UEImage _img_Sprite2_1;

	public UEImage img_Sprite2_1
	{
		get
		{
			if (_img_Sprite2_1 == null)
			{
				// Suffix _1 separates this from img_Sprite2, which lives under the center
				// background branch.
				_img_Sprite2_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/dangqianjieduan/Sprite/Sprite2");
			}
			return _img_Sprite2_1;
		}
	}

	private UESlider _slider_xuecao;

	public UESlider slider_xuecao
	{
		get
		{
			if (_slider_xuecao == null)
			{
				// Changes to this slider's value are passed to On_slider_xuecao through the action
				// added in OnCreate.
				_slider_xuecao = UnityExtensions.FindUEComponent<UESlider>(m_uiTrans,"safetyarea/left/dangqianjieduan/xuecao");
			}
			return _slider_xuecao;
		}
	}

	private UEImage _img_xuecao2;

	public UEImage img_xuecao2
	{
		get
		{
			if (_img_xuecao2 == null)
			{
				// xuecao2 and xuetiao are children of the slider node, so they move with it in the
				// hierarchy.
				_img_xuecao2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/dangqianjieduan/xuecao/xuecao2");
			}
			return _img_xuecao2;
		}
	}

	private UEImage _img_xuetiao;

	public UEImage img_xuetiao
	{
		get
		{
			if (_img_xuetiao == null)
			{
				_img_xuetiao = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/dangqianjieduan/xuecao/xuetiao");
			}
			return _img_xuetiao;
		}
	}

	private UETMPText _txt_eff_jieduan_renwu;

	public UETMPText txt_eff_jieduan_renwu
	{
		get
		{
			if (_txt_eff_jieduan_renwu == null)
			{
				_txt_eff_jieduan_renwu = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/dangqianjieduan/eff_jieduan_renwu");
			}
			return _txt_eff_jieduan_renwu;
		}
	}

	private UETMPText _txt_jieduan;

	public UETMPText txt_jieduan
	{
		get
		{
			if (_txt_jieduan == null)
			{
				_txt_jieduan = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/dangqianjieduan/jieduan");
			}
			return _txt_jieduan;
		}
	}

	private UETMPText _txt_xiaobiaoti;

	public UETMPText txt_xiaobiaoti
	{
		get
		{
			if (_txt_xiaobiaoti == null)
			{
				_txt_xiaobiaoti = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/dangqianjieduan/xiaobiaoti");
			}
			return _txt_xiaobiaoti;
		}
	}

	private UETMPText _txt_maohao;

	public UETMPText txt_maohao
	{
		get
		{
			if (_txt_maohao == null)
			{
				_txt_maohao = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/dangqianjieduan/maohao");
			}
			return _txt_maohao;
		}
	}

	private UETMPText _txt_jieduan_process;

	public UETMPText txt_jieduan_process
	{
		get
		{
			if (_txt_jieduan_process == null)
			{
				_txt_jieduan_process = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/dangqianjieduan/jieduan_process");
			}
			return _txt_jieduan_process;
		}
	}

	private UEContainer _cont_grid;

	public UEContainer cont_grid
	{
		get
		{
			if (_cont_grid == null)
			{
				_cont_grid = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/dangqianjieduan/grid");
			}
			return _cont_grid;
		}
	}

	private UETMPButton _btn_lingquBtn;

	public UETMPButton btn_lingquBtn
	{
		get
		{
			if (_btn_lingquBtn == null)
			{
				// This lingquBtn is the one under dangqianjieduan; the node of the same name under
				// ScrollView2/item is btn_lingquBtn_1, and each has its own handler.
				_btn_lingquBtn = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans,"safetyarea/left/dangqianjieduan/lingquBtn");
			}
			return _btn_lingquBtn;
		}
	}

	private UEImage _img_Background_2;

	public UEImage img_Background_2
	{
		get
		{
			if (_img_Background_2 == null)
			{
				_img_Background_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/dangqianjieduan/lingquBtn/Background");
			}
			return _img_Background_2;
		}
	}

	private UETMPText _txt_Label;

	public UETMPText txt_Label
	{
		get
		{
			if (_txt_Label == null)
			{
				_txt_Label = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/dangqianjieduan/lingquBtn/Label");
			}
			return _txt_Label;
		}
	}

	private UEContainer _cont_yilingquBtn;

	public UEContainer cont_yilingquBtn
	{
		get
		{
			if (_cont_yilingquBtn == null)
			{
				// Looked up as a UEContainer and given no click action, unlike the yilingquBtn
				// under ScrollView2/item, which is read as a UETMPButton and bound to
				// On_ClickBtn_yilingquBtn_1.
				_cont_yilingquBtn = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/dangqianjieduan/yilingquBtn");
			}
			return _cont_yilingquBtn;
		}
	}

	private UEImage _img_Background_3;

	public UEImage img_Background_3
	{
		get
		{
			if (_img_Background_3 == null)
			{
				_img_Background_3 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/dangqianjieduan/yilingquBtn/Background");
			}
			return _img_Background_3;
		}
	}

	private UEContainer _cont_eff_lingqu;

	public UEContainer cont_eff_lingqu
	{
		get
		{
			if (_cont_eff_lingqu == null)
			{
				_cont_eff_lingqu = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/dangqianjieduan/eff_lingqu");
			}
			return _cont_eff_lingqu;
		}
	}

	private UEImage _img_temp_eff;

	public UEImage img_temp_eff
	{
		get
		{
			if (_img_temp_eff == null)
			{
				// temp_eff is the only child of eff_lingqu that is exposed.
				_img_temp_eff = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/dangqianjieduan/eff_lingqu/temp_eff");
			}
			return _img_temp_eff;
		}
	}

	private UELoopScrollView _lscv_ScrollView2;

	public UELoopScrollView lscv_ScrollView2
	{
		get
		{
			if (_lscv_ScrollView2 == null)
			{
				// Typed as UELoopScrollView, a different component type from lscv_ScrollView even
				// though both sit directly under "safetyarea/left".
				_lscv_ScrollView2 = UnityExtensions.FindUEComponent<UELoopScrollView>(m_uiTrans,"safetyarea/left/ScrollView2");
			}
			return _lscv_ScrollView2;
		}
	}

	private UEContainer _cont_item_1;

	public UEContainer cont_item_1
	{
		get
		{
			if (_cont_item_1 == null)
			{
				// This "item" is read as a UEContainer, while the "item" under the first
				// ScrollView is a UEToggle; the suffix _1 keeps the two names apart.
				_cont_item_1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/ScrollView2/item");
			}
			return _cont_item_1;
		}
	}

	private UEContainer _cont_bg;

	public UEContainer cont_bg
	{
		get
		{
			if (_cont_bg == null)
			{
				_cont_bg = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/ScrollView2/item/bg");
			}
			return _cont_bg;
		}
	}

	private UEImage _img_Sprite1_1;

	public UEImage img_Sprite1_1
	{
		get
		{
			if (_img_Sprite1_1 == null)
			{
				_img_Sprite1_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView2/item/bg/Sprite1");
			}
			return _img_Sprite1_1;
		}
	}

	private UEImage _img_Sprite2_2;

	public UEImage img_Sprite2_2
	{
		get
		{
			if (_img_Sprite2_2 == null)
			{
				_img_Sprite2_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView2/item/bg/Sprite2");
			}
			return _img_Sprite2_2;
		}
	}

	private UEImage _img_Sprite3;

	public UEImage img_Sprite3
	{
		get
		{
			if (_img_Sprite3 == null)
			{
				_img_Sprite3 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView2/item/bg/Sprite3");
			}
			return _img_Sprite3;
		}
	}

	private UETMPText _txt_biaoti_6;

	public UETMPText txt_biaoti_6
	{
		get
		{
			if (_txt_biaoti_6 == null)
			{
				// The biaoti text inside this item takes suffix _6, the last of the biaoti nodes
				// counted in this class.
				_txt_biaoti_6 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView2/item/biaoti");
			}
			return _txt_biaoti_6;
		}
	}

	private UETMPText _txt_miaoshu;

	public UETMPText txt_miaoshu
	{
		get
		{
			if (_txt_miaoshu == null)
			{
				_txt_miaoshu = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView2/item/miaoshu");
			}
			return _txt_miaoshu;
		}
	}

	private UETMPText _txt_jindu;

	public UETMPText txt_jindu
	{
		get
		{
			if (_txt_jindu == null)
			{
				_txt_jindu = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView2/item/jindu");
			}
			return _txt_jindu;
		}
	}

	private UETMPButton _btn_yilingquBtn_1;

	public UETMPButton btn_yilingquBtn_1
	{
		get
		{
			if (_btn_yilingquBtn_1 == null)
			{
				_btn_yilingquBtn_1 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans,"safetyarea/left/ScrollView2/item/yilingquBtn");
			}
			return _btn_yilingquBtn_1;
		}
	}

	private UEImage _img_Background_4;

	public UEImage img_Background_4
	{
		get
		{
			if (_img_Background_4 == null)
			{
				_img_Background_4 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView2/item/yilingquBtn/Background");
			}
			return _img_Background_4;
		}
	}

	private UETMPText _txt_Label_1;

	public UETMPText txt_Label_1
	{
		get
		{
			if (_txt_Label_1 == null)
			{
				_txt_Label_1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView2/item/yilingquBtn/Label");
			}
			return _txt_Label_1;
		}
	}

	private UETMPButton _btn_lingquBtn_1;

	public UETMPButton btn_lingquBtn_1
	{
		get
		{
			if (_btn_lingquBtn_1 == null)
			{
				// Under ScrollView2/item there are three buttons, yilingquBtn, lingquBtn and
				// qianwangBtn, each with its own Background image and Label text, numbered in that
				// order from _4 and _1 upward.
				_btn_lingquBtn_1 = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans,"safetyarea/left/ScrollView2/item/lingquBtn");
			}
			return _btn_lingquBtn_1;
		}
	}

	private UEImage _img_Background_5;

	public UEImage img_Background_5
	{
		get
		{
			if (_img_Background_5 == null)
			{
				_img_Background_5 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView2/item/lingquBtn/Background");
			}
			return _img_Background_5;
		}
	}

	private UETMPText _txt_Label_2;

	public UETMPText txt_Label_2
	{
		get
		{
			if (_txt_Label_2 == null)
			{
				_txt_Label_2 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView2/item/lingquBtn/Label");
			}
			return _txt_Label_2;
		}
	}

	private UETMPButton _btn_qianwangBtn;

	public UETMPButton btn_qianwangBtn
	{
		get
		{
			if (_btn_qianwangBtn == null)
			{
				_btn_qianwangBtn = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans,"safetyarea/left/ScrollView2/item/qianwangBtn");
			}
			return _btn_qianwangBtn;
		}
	}

	private UEImage _img_Background_6;

	public UEImage img_Background_6
	{
		get
		{
			if (_img_Background_6 == null)
			{
				_img_Background_6 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView2/item/qianwangBtn/Background");
			}
			return _img_Background_6;
		}
	}

	private UETMPText _txt_Label_3;

	public UETMPText txt_Label_3
	{
		get
		{
			if (_txt_Label_3 == null)
			{
				_txt_Label_3 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans,"safetyarea/left/ScrollView2/item/qianwangBtn/Label");
			}
			return _txt_Label_3;
		}
	}

	private UEContainer _cont_grid_1;

	public UEContainer cont_grid_1
	{
		get
		{
			if (_cont_grid_1 == null)
			{
				// Suffix _1 separates this grid from cont_grid under dangqianjieduan.
				_cont_grid_1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/ScrollView2/item/grid");
			}
			return _cont_grid_1;
		}
	}

	private UEContainer _cont_p1;

	public UEContainer cont_p1
	{
		get
		{
			if (_cont_p1 == null)
			{
				// p1, p2 and p3 are three fixed children of the item grid, each exposed as its own
				// container.
				_cont_p1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/ScrollView2/item/grid/p1");
			}
			return _cont_p1;
		}
	}

	private UEContainer _cont_p2;

	public UEContainer cont_p2
	{
		get
		{
			if (_cont_p2 == null)
			{
				_cont_p2 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/ScrollView2/item/grid/p2");
			}
			return _cont_p2;
		}
	}

	private UEContainer _cont_p3;

	public UEContainer cont_p3
	{
		get
		{
			if (_cont_p3 == null)
			{
				_cont_p3 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans,"safetyarea/left/ScrollView2/item/grid/p3");
			}
			return _cont_p3;
		}
	}

	private UEImage _img_gou;

	public UEImage img_gou
	{
		get
		{
			if (_img_gou == null)
			{
				// gou is a direct child of the ScrollView2 item, a sibling of its buttons and grid
				// rather than part of them.
				_img_gou = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans,"safetyarea/left/ScrollView2/item/gou");
			}
			return _img_gou;
		}
	}

#endregion


	/// <summary>
	/// Reads each interactive property once, which triggers its lookup, and attaches the matching
	/// virtual handler; the other properties stay unresolved until first read.
	/// </summary>
	protected override bool OnCreate()
	{
		// The base result is not checked, and this method returns true whatever the base returns.
		base.OnCreate();
		((UEElement)btn_closeBtn).AddClickAction(On_ClickBtn_closeBtn);
		((UEElement)btn_bangzhu).AddClickAction(On_ClickBtn_bangzhu);
		// The toggle's action passes a bool, matching the On_tog_item signature.
		tog_item.AddToggleAction(On_tog_item);
		// The slider's action passes a float, matching the On_slider_xuecao signature.
		slider_xuecao.AddValueChangedAction(On_slider_xuecao);
		((UEElement)btn_lingquBtn).AddClickAction(On_ClickBtn_lingquBtn);
		((UEElement)btn_yilingquBtn_1).AddClickAction(On_ClickBtn_yilingquBtn_1);
		((UEElement)btn_lingquBtn_1).AddClickAction(On_ClickBtn_lingquBtn_1);
		((UEElement)btn_qianwangBtn).AddClickAction(On_ClickBtn_qianwangBtn);
		return true;
	}

	/// <summary>
	/// Each handler here has an empty body, so until a derived class overrides it an event reaches
	/// it and nothing changes; the GameObject parameter is whatever the click action registered in
	/// OnCreate passes in.
	/// </summary>
	public virtual void On_ClickBtn_closeBtn(GameObject btnGo)
	{
	}
	/// <summary>
	/// Bound to the bangzhu button under the top-left container.
	/// </summary>
	public virtual void On_ClickBtn_bangzhu(GameObject btnGo)
	{
	}
	/// <summary>
	/// Receives the toggle state from the "item" toggle under the first ScrollView.
	/// </summary>
	public virtual void On_tog_item(bool value)
	{
	}
	/// <summary>
	/// Receives the new value of the xuecao slider under dangqianjieduan.
	/// </summary>
	public virtual void On_slider_xuecao(float value)
	{
	}
	/// <summary>
	/// Bound to the lingquBtn under dangqianjieduan, not the one inside the ScrollView2 item.
	/// </summary>
	public virtual void On_ClickBtn_lingquBtn(GameObject btnGo)
	{
	}
	/// <summary>
	/// Bound to the yilingquBtn inside the ScrollView2 item; the yilingquBtn under dangqianjieduan
	/// has no handler.
	/// </summary>
	public virtual void On_ClickBtn_yilingquBtn_1(GameObject btnGo)
	{
	}
	/// <summary>
	/// Bound to the lingquBtn inside the ScrollView2 item.
	/// </summary>
	public virtual void On_ClickBtn_lingquBtn_1(GameObject btnGo)
	{
	}
	/// <summary>
	/// Bound to the qianwangBtn inside the ScrollView2 item, the only qianwangBtn resolved in this
	/// class.
	/// </summary>
	public virtual void On_ClickBtn_qianwangBtn(GameObject btnGo)
	{
	}

}

}
