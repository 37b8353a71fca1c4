/*
 * Binds a fixed tree of UI widgets under one root GameObject to typed properties, and routes their
 * click and toggle events to handlers that subclasses can override. Create stores the root through
 * SetObjUI and then runs OnCreate. OnCreate reads each interactive property and registers its
 * handler. Every property finds its widget by a slash-separated path relative to the stored root
 * Transform and caches the result in a backing field. So no property should be read before
 * SetObjUI has been given a non-null object. The widgets fall into three titled groups of toggles,
 * plus a header, a close button and two root-level buttons.
 */
namespace JalreRia
{
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
/// <summary>
/// Every handler here is an empty virtual method, so the subclass decides what each click or toggle
/// does. This class only finds the widgets and wires them to those handlers.
/// </summary>
public class UE_filtrate_tips_hero:IMsgPipe
{
	/// <summary>
	/// Root object of the panel; SetObjUI sets it together with m_uiTrans and leaves it unchanged
	/// when given null.
	/// </summary>
	public GameObject m_objUI;
	/// <summary>
	/// Transform of m_objUI from which every widget path below is resolved; it stays null until
	/// SetObjUI receives a non-null object.
	/// </summary>
	protected Transform m_uiTrans;
	/// <summary>
	/// Backing field for the property below; every widget property in this class uses the same pair
	/// of a private cache field and a public lazy getter.
	/// </summary>
	UEButton _btn_bg_fullscreenmask;
	public UEButton btn_bg_fullscreenmask
	{
		get
		{
			// The lookup runs on first read and again on any later read while the field still
			// compares equal to null, so a path that finds nothing is searched again each time.
			if(_btn_bg_fullscreenmask==null)
			{
				// Paths are relative to m_uiTrans, so this widget is a direct child of the root,
				// while most others sit under bg_tips.
				_btn_bg_fullscreenmask = m_uiTrans.FindUEComponent<UEButton>("bg_fullscreenmask");
			}
			return _btn_bg_fullscreenmask;
		}
	}
	UEImage _img_bg_tips;
	public UEImage img_bg_tips
	{
		get
		{
			if(_img_bg_tips==null)
			{
				_img_bg_tips = m_uiTrans.FindUEComponent<UEImage>("bg_tips");
			}
			return _img_bg_tips;
		}
	}
	/// <summary>
	/// Container holding the decorative backgrounds, the header text and the scrolling attribute
	/// list; most paths below start with bg_tips/fight_attr.
	/// </summary>
	UEContainer _cont_fight_attr;
	public UEContainer cont_fight_attr
	{
		get
		{
			if(_cont_fight_attr==null)
			{
				_cont_fight_attr = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr");
			}
			return _cont_fight_attr;
		}
	}
	UEImage _img_bg_di02;
	public UEImage img_bg_di02
	{
		get
		{
			if(_img_bg_di02==null)
			{
				_img_bg_di02 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/bg_di02");
			}
			return _img_bg_di02;
		}
	}
	UEImage _img_bg_di05;
	public UEImage img_bg_di05
	{
		get
		{
			if(_img_bg_di05==null)
			{
				_img_bg_di05 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/bg_di05");
			}
			return _img_bg_di05;
		}
	}
	UEImage _img_bg_di04;
	public UEImage img_bg_di04
	{
		get
		{
			if(_img_bg_di04==null)
			{
				_img_bg_di04 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/bg_di04");
			}
			return _img_bg_di04;
		}
	}
	UEImage _img_bg_di01;
	public UEImage img_bg_di01
	{
		get
		{
			if(_img_bg_di01==null)
			{
				_img_bg_di01 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/bg_di01");
			}
			return _img_bg_di01;
		}
	}
	UEImage _img_bg_di03;
	public UEImage img_bg_di03
	{
		get
		{
			if(_img_bg_di03==null)
			{
				_img_bg_di03 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/bg_di03");
			}
			return _img_bg_di03;
		}
	}
	/// <summary>
	/// Header text nested inside the bg_di03 image, so moving or renaming bg_di03 in the hierarchy
	/// breaks this path as well.
	/// </summary>
	UEText _txt_titlename;
	public UEText txt_titlename
	{
		get
		{
			if(_txt_titlename==null)
			{
				_txt_titlename = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/bg_di03/txt_titlename");
			}
			return _txt_titlename;
		}
	}
	/// <summary>
	/// Root of the scrolling area; the list content sits under attr_root/viewport/cont_content, and
	/// the three toggle groups are children of that content.
	/// </summary>
	UEContainer _cont_attr_root;
	public UEContainer cont_attr_root
	{
		get
		{
			if(_cont_attr_root==null)
			{
				_cont_attr_root = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root");
			}
			return _cont_attr_root;
		}
	}
	/// <summary>
	/// Shared parent of the three groups cont_hero_attr_cell, cont_profession and cont_grid.
	/// </summary>
	UEContainer _cont_content;
	public UEContainer cont_content
	{
		get
		{
			if(_cont_content==null)
			{
				_cont_content = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content");
			}
			return _cont_content;
		}
	}
	/// <summary>
	/// First group: a title text plus info_attrcell, which holds the five entries golden, wood,
	/// water, fire and soil, each with its own image, title and toggle.
	/// </summary>
	UEContainer _cont_hero_attr_cell;
	public UEContainer cont_hero_attr_cell
	{
		get
		{
			if(_cont_hero_attr_cell==null)
			{
				_cont_hero_attr_cell = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell");
			}
			return _cont_hero_attr_cell;
		}
	}
	UEText _txt_titleattrcell;
	public UEText txt_titleattrcell
	{
		get
		{
			if(_txt_titleattrcell==null)
			{
				// The leaf name titleattrcell has no txt_ prefix in the hierarchy, unlike the
				// txt_title leaves used inside each entry.
				_txt_titleattrcell = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/titleattrcell");
			}
			return _txt_titleattrcell;
		}
	}
	UEContainer _cont_info_attrcell;
	public UEContainer cont_info_attrcell
	{
		get
		{
			if(_cont_info_attrcell==null)
			{
				_cont_info_attrcell = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell");
			}
			return _cont_info_attrcell;
		}
	}
	/// <summary>
	/// Entry golden, the first of the five. Its image, title and toggle take the unsuffixed names;
	/// later entries add _1 to _4.
	/// </summary>
	UEContainer _cont_hero_attr_golden;
	public UEContainer cont_hero_attr_golden
	{
		get
		{
			if(_cont_hero_attr_golden==null)
			{
				_cont_hero_attr_golden = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_golden");
			}
			return _cont_hero_attr_golden;
		}
	}
	/// <summary>
	/// The leaf name img_attrcell repeats under every entry of this group, so the property names
	/// carry a numeric suffix while the paths differ only in the parent segment.
	/// </summary>
	UEImage _img_attrcell;
	public UEImage img_attrcell
	{
		get
		{
			if(_img_attrcell==null)
			{
				_img_attrcell = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_golden/img_attrcell");
			}
			return _img_attrcell;
		}
	}
	UEText _txt_title;
	public UEText txt_title
	{
		get
		{
			if(_txt_title==null)
			{
				_txt_title = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_golden/img_attrcell/txt_title");
			}
			return _txt_title;
		}
	}
	/// <summary>
	/// Toggle index 0 of 13. OnCreate wires it to On_toggle_attrcell, and the indices run from 0
	/// for golden through 12 for level across all three groups.
	/// </summary>
	UEToggle _toggle_attrcell;
	public UEToggle toggle_attrcell
	{
		get
		{
			if(_toggle_attrcell==null)
			{
				_toggle_attrcell = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_golden/toggle_attrcell");
			}
			return _toggle_attrcell;
		}
	}
	UEContainer _cont_hero_attr_wood;
	public UEContainer cont_hero_attr_wood
	{
		get
		{
			if(_cont_hero_attr_wood==null)
			{
				_cont_hero_attr_wood = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_wood");
			}
			return _cont_hero_attr_wood;
		}
	}
	/// <summary>
	/// Same leaf path as img_attrcell but under hero_attr_wood; the suffix _1 only keeps the
	/// property names unique.
	/// </summary>
	UEImage _img_attrcell_1;
	public UEImage img_attrcell_1
	{
		get
		{
			if(_img_attrcell_1==null)
			{
				_img_attrcell_1 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_wood/img_attrcell");
			}
			return _img_attrcell_1;
		}
	}
	UEText _txt_title_1;
	public UEText txt_title_1
	{
		get
		{
			if(_txt_title_1==null)
			{
				_txt_title_1 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_wood/img_attrcell/txt_title");
			}
			return _txt_title_1;
		}
	}
	/// <summary>
	/// Toggle index 1, wood. Its event goes to On_toggle_attrcell_1.
	/// </summary>
	UEToggle _toggle_attrcell_1;
	public UEToggle toggle_attrcell_1
	{
		get
		{
			if(_toggle_attrcell_1==null)
			{
				_toggle_attrcell_1 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_wood/toggle_attrcell");
			}
			return _toggle_attrcell_1;
		}
	}
	UEContainer _cont_hero_attr_water;
	public UEContainer cont_hero_attr_water
	{
		get
		{
			if(_cont_hero_attr_water==null)
			{
				_cont_hero_attr_water = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_water");
			}
			return _cont_hero_attr_water;
		}
	}
	UEImage _img_attrcell_2;
	public UEImage img_attrcell_2
	{
		get
		{
			if(_img_attrcell_2==null)
			{
				_img_attrcell_2 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_water/img_attrcell");
			}
			return _img_attrcell_2;
		}
	}
	UEText _txt_title_2;
	public UEText txt_title_2
	{
		get
		{
			if(_txt_title_2==null)
			{
				_txt_title_2 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_water/img_attrcell/txt_title");
			}
			return _txt_title_2;
		}
	}
	/// <summary>
	/// Toggle index 2, water. Its event goes to On_toggle_attrcell_2.
	/// </summary>
	UEToggle _toggle_attrcell_2;
	public UEToggle toggle_attrcell_2
	{
		get
		{
			if(_toggle_attrcell_2==null)
			{
				_toggle_attrcell_2 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_water/toggle_attrcell");
			}
			return _toggle_attrcell_2;
		}
	}
	UEContainer _cont_hero_attr_fire;
	public UEContainer cont_hero_attr_fire
	{
		get
		{
			if(_cont_hero_attr_fire==null)
			{
				_cont_hero_attr_fire = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_fire");
			}
			return _cont_hero_attr_fire;
		}
	}
	UEImage _img_attrcell_3;
	public UEImage img_attrcell_3
	{
		get
		{
			if(_img_attrcell_3==null)
			{
				_img_attrcell_3 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_fire/img_attrcell");
			}
			return _img_attrcell_3;
		}
	}
	UEText _txt_title_3;
	public UEText txt_title_3
	{
		get
		{
			if(_txt_title_3==null)
			{
				_txt_title_3 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_fire/img_attrcell/txt_title");
			}
			return _txt_title_3;
		}
	}
	/// <summary>
	/// Toggle index 3, fire. Its event goes to On_toggle_attrcell_3.
	/// </summary>
	UEToggle _toggle_attrcell_3;
	public UEToggle toggle_attrcell_3
	{
		get
		{
			if(_toggle_attrcell_3==null)
			{
				_toggle_attrcell_3 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_fire/toggle_attrcell");
			}
			return _toggle_attrcell_3;
		}
	}
	UEContainer _cont_hero_attr_soil;
	public UEContainer cont_hero_attr_soil
	{
		get
		{
			if(_cont_hero_attr_soil==null)
			{
				_cont_hero_attr_soil = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_soil");
			}
			return _cont_hero_attr_soil;
		}
	}
	UEImage _img_attrcell_4;
	public UEImage img_attrcell_4
	{
		get
		{
			if(_img_attrcell_4==null)
			{
				_img_attrcell_4 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_soil/img_attrcell");
			}
			return _img_attrcell_4;
		}
	}
	UEText _txt_title_4;
	public UEText txt_title_4
	{
		get
		{
			if(_txt_title_4==null)
			{
				// Title text for soil. As in every entry, the text sits inside the entry's image,
				// not directly under the entry.
				_txt_title_4 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_soil/img_attrcell/txt_title");
			}
			return _txt_title_4;
		}
	}
	/// <summary>
	/// Toggle index 4, soil, the last of the first group; numbering continues into the profession
	/// group instead of restarting.
	/// </summary>
	UEToggle _toggle_attrcell_4;
	public UEToggle toggle_attrcell_4
	{
		get
		{
			if(_toggle_attrcell_4==null)
			{
				_toggle_attrcell_4 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_hero_attr_cell/info_attrcell/hero_attr_soil/toggle_attrcell");
			}
			return _toggle_attrcell_4;
		}
	}
	/// <summary>
	/// Second group: titleprofession plus info_profession, which holds six entries: tank, soldier,
	/// assassin, shooter, master and assist.
	/// </summary>
	UEContainer _cont_profession;
	public UEContainer cont_profession
	{
		get
		{
			if(_cont_profession==null)
			{
				_cont_profession = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession");
			}
			return _cont_profession;
		}
	}
	UEText _txt_titleprofession;
	public UEText txt_titleprofession
	{
		get
		{
			if(_txt_titleprofession==null)
			{
				_txt_titleprofession = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/titleprofession");
			}
			return _txt_titleprofession;
		}
	}
	UEContainer _cont_info_profession;
	public UEContainer cont_info_profession
	{
		get
		{
			if(_cont_info_profession==null)
			{
				_cont_info_profession = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession");
			}
			return _cont_info_profession;
		}
	}
	UEContainer _cont_hero_tank;
	public UEContainer cont_hero_tank
	{
		get
		{
			if(_cont_hero_tank==null)
			{
				_cont_hero_tank = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_tank");
			}
			return _cont_hero_tank;
		}
	}
	/// <summary>
	/// The entries in this group and in cont_grid use the image leaf img_shuxing, not img_attrcell,
	/// so their properties are numbered img_shuxing to img_shuxing_6.
	/// </summary>
	UEImage _img_shuxing;
	public UEImage img_shuxing
	{
		get
		{
			if(_img_shuxing==null)
			{
				_img_shuxing = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_tank/img_shuxing");
			}
			return _img_shuxing;
		}
	}
	/// <summary>
	/// The txt_title suffix keeps counting across groups. For example, tank's title is txt_title_5
	/// because golden through soil took txt_title to txt_title_4.
	/// </summary>
	UEText _txt_title_5;
	public UEText txt_title_5
	{
		get
		{
			if(_txt_title_5==null)
			{
				_txt_title_5 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_tank/img_shuxing/txt_title");
			}
			return _txt_title_5;
		}
	}
	/// <summary>
	/// Toggle index 5, tank; the toggle's leaf name is still toggle_attrcell even in this group.
	/// </summary>
	UEToggle _toggle_attrcell_5;
	public UEToggle toggle_attrcell_5
	{
		get
		{
			if(_toggle_attrcell_5==null)
			{
				_toggle_attrcell_5 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_tank/toggle_attrcell");
			}
			return _toggle_attrcell_5;
		}
	}
	UEContainer _cont_hero_soldier;
	public UEContainer cont_hero_soldier
	{
		get
		{
			if(_cont_hero_soldier==null)
			{
				_cont_hero_soldier = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_soldier");
			}
			return _cont_hero_soldier;
		}
	}
	UEImage _img_shuxing_1;
	public UEImage img_shuxing_1
	{
		get
		{
			if(_img_shuxing_1==null)
			{
				_img_shuxing_1 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_soldier/img_shuxing");
			}
			return _img_shuxing_1;
		}
	}
	UEText _txt_title_6;
	public UEText txt_title_6
	{
		get
		{
			if(_txt_title_6==null)
			{
				_txt_title_6 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_soldier/img_shuxing/txt_title");
			}
			return _txt_title_6;
		}
	}
	/// <summary>
	/// Toggle index 6, soldier. Its event goes to On_toggle_attrcell_6.
	/// </summary>
	UEToggle _toggle_attrcell_6;
	public UEToggle toggle_attrcell_6
	{
		get
		{
			if(_toggle_attrcell_6==null)
			{
				_toggle_attrcell_6 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_soldier/toggle_attrcell");
			}
			return _toggle_attrcell_6;
		}
	}
	UEContainer _cont_hero_assassin;
	public UEContainer cont_hero_assassin
	{
		get
		{
			if(_cont_hero_assassin==null)
			{
				_cont_hero_assassin = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_assassin");
			}
			return _cont_hero_assassin;
		}
	}
	UEImage _img_shuxing_2;
	public UEImage img_shuxing_2
	{
		get
		{
			if(_img_shuxing_2==null)
			{
				_img_shuxing_2 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_assassin/img_shuxing");
			}
			return _img_shuxing_2;
		}
	}
	UEText _txt_title_7;
	public UEText txt_title_7
	{
		get
		{
			if(_txt_title_7==null)
			{
				_txt_title_7 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_assassin/img_shuxing/txt_title");
			}
			return _txt_title_7;
		}
	}
	/// <summary>
	/// Toggle index 7, assassin. Its path ends in hero_assassin/toggle_attrcell, and its event goes
	/// to On_toggle_attrcell_7.
	/// </summary>
	UEToggle _toggle_attrcell_7;
	public UEToggle toggle_attrcell_7
	{
		get
		{
			if(_toggle_attrcell_7==null)
			{
				_toggle_attrcell_7 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_assassin/toggle_attrcell");
			}
			return _toggle_attrcell_7;
		}
	}
	UEContainer _cont_hero_shooter;
	public UEContainer cont_hero_shooter
	{
		get
		{
			if(_cont_hero_shooter==null)
			{
				_cont_hero_shooter = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_shooter");
			}
			return _cont_hero_shooter;
		}
	}
	UEImage _img_shuxing_3;
	public UEImage img_shuxing_3
	{
		get
		{
			if(_img_shuxing_3==null)
			{
				_img_shuxing_3 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_shooter/img_shuxing");
			}
			return _img_shuxing_3;
		}
	}
	UEText _txt_title_8;
	public UEText txt_title_8
	{
		get
		{
			if(_txt_title_8==null)
			{
				_txt_title_8 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_shooter/img_shuxing/txt_title");
			}
			return _txt_title_8;
		}
	}
	/// <summary>
	/// Toggle index 8, shooter. Its event goes to On_toggle_attrcell_8.
	/// </summary>
	UEToggle _toggle_attrcell_8;
	public UEToggle toggle_attrcell_8
	{
		get
		{
			if(_toggle_attrcell_8==null)
			{
				_toggle_attrcell_8 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_shooter/toggle_attrcell");
			}
			return _toggle_attrcell_8;
		}
	}
	UEContainer _cont_hero_master;
	public UEContainer cont_hero_master
	{
		get
		{
			if(_cont_hero_master==null)
			{
				_cont_hero_master = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_master");
			}
			return _cont_hero_master;
		}
	}
	UEImage _img_shuxing_4;
	public UEImage img_shuxing_4
	{
		get
		{
			if(_img_shuxing_4==null)
			{
				_img_shuxing_4 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_master/img_shuxing");
			}
			return _img_shuxing_4;
		}
	}
	UEText _txt_title_9;
	public UEText txt_title_9
	{
		get
		{
			if(_txt_title_9==null)
			{
				_txt_title_9 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_master/img_shuxing/txt_title");
			}
			return _txt_title_9;
		}
	}
	/// <summary>
	/// Toggle index 9, master. Its event goes to On_toggle_attrcell_9.
	/// </summary>
	UEToggle _toggle_attrcell_9;
	public UEToggle toggle_attrcell_9
	{
		get
		{
			if(_toggle_attrcell_9==null)
			{
				_toggle_attrcell_9 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_master/toggle_attrcell");
			}
			return _toggle_attrcell_9;
		}
	}
	UEContainer _cont_hero_assist;
	public UEContainer cont_hero_assist
	{
		get
		{
			if(_cont_hero_assist==null)
			{
				_cont_hero_assist = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_assist");
			}
			return _cont_hero_assist;
		}
	}
	UEImage _img_shuxing_5;
	public UEImage img_shuxing_5
	{
		get
		{
			if(_img_shuxing_5==null)
			{
				_img_shuxing_5 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_assist/img_shuxing");
			}
			return _img_shuxing_5;
		}
	}
	UEText _txt_title_10;
	public UEText txt_title_10
	{
		get
		{
			if(_txt_title_10==null)
			{
				_txt_title_10 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_assist/img_shuxing/txt_title");
			}
			return _txt_title_10;
		}
	}
	/// <summary>
	/// Toggle index 10, assist, the last of the profession group.
	/// </summary>
	UEToggle _toggle_attrcell_10;
	public UEToggle toggle_attrcell_10
	{
		get
		{
			if(_toggle_attrcell_10==null)
			{
				_toggle_attrcell_10 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_profession/info_profession/hero_assist/toggle_attrcell");
			}
			return _toggle_attrcell_10;
		}
	}
	/// <summary>
	/// Third group: titlegrid plus info_grid, which holds two entries, hero_rare and hero_level.
	/// </summary>
	UEContainer _cont_grid;
	public UEContainer cont_grid
	{
		get
		{
			if(_cont_grid==null)
			{
				_cont_grid = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid");
			}
			return _cont_grid;
		}
	}
	UEText _txt_titlegrid;
	public UEText txt_titlegrid
	{
		get
		{
			if(_txt_titlegrid==null)
			{
				_txt_titlegrid = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/titlegrid");
			}
			return _txt_titlegrid;
		}
	}
	UEContainer _cont_info_grid;
	public UEContainer cont_info_grid
	{
		get
		{
			if(_cont_info_grid==null)
			{
				_cont_info_grid = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid");
			}
			return _cont_info_grid;
		}
	}
	UEContainer _cont_hero_rare;
	public UEContainer cont_hero_rare
	{
		get
		{
			if(_cont_hero_rare==null)
			{
				_cont_hero_rare = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid/hero_rare");
			}
			return _cont_hero_rare;
		}
	}
	UEImage _img_shuxing_6;
	public UEImage img_shuxing_6
	{
		get
		{
			if(_img_shuxing_6==null)
			{
				_img_shuxing_6 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid/hero_rare/img_shuxing");
			}
			return _img_shuxing_6;
		}
	}
	UEText _txt_title_11;
	public UEText txt_title_11
	{
		get
		{
			if(_txt_title_11==null)
			{
				_txt_title_11 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid/hero_rare/img_shuxing/txt_title");
			}
			return _txt_title_11;
		}
	}
	/// <summary>
	/// Toggle index 11, rare. Its event goes to On_toggle_attrcell_11.
	/// </summary>
	UEToggle _toggle_attrcell_11;
	public UEToggle toggle_attrcell_11
	{
		get
		{
			if(_toggle_attrcell_11==null)
			{
				_toggle_attrcell_11 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid/hero_rare/toggle_attrcell");
			}
			return _toggle_attrcell_11;
		}
	}
	UEContainer _cont_hero_level;
	public UEContainer cont_hero_level
	{
		get
		{
			if(_cont_hero_level==null)
			{
				_cont_hero_level = m_uiTrans.FindUEComponent<UEContainer>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid/hero_level");
			}
			return _cont_hero_level;
		}
	}
	UEImage _img_shuxing_7;
	public UEImage img_shuxing_7
	{
		get
		{
			if(_img_shuxing_7==null)
			{
				_img_shuxing_7 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid/hero_level/img_shuxing");
			}
			return _img_shuxing_7;
		}
	}
	UEText _txt_title_12;
	public UEText txt_title_12
	{
		get
		{
			if(_txt_title_12==null)
			{
				_txt_title_12 = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid/hero_level/img_shuxing/txt_title");
			}
			return _txt_title_12;
		}
	}
	/// <summary>
	/// Toggle index 12, level, the final toggle registered in OnCreate.
	/// </summary>
	UEToggle _toggle_attrcell_12;
	public UEToggle toggle_attrcell_12
	{
		get
		{
			if(_toggle_attrcell_12==null)
			{
				_toggle_attrcell_12 = m_uiTrans.FindUEComponent<UEToggle>("bg_tips/fight_attr/attr_root/viewport/cont_content/cont_grid/info_grid/hero_level/toggle_attrcell");
			}
			return _toggle_attrcell_12;
		}
	}
	/// <summary>
	/// Background image under fight_attr that is a sibling of attr_root, so it lies outside the
	/// scrolling content.
	/// </summary>
	UEImage _img_bg_00;
	public UEImage img_bg_00
	{
		get
		{
			if(_img_bg_00==null)
			{
				_img_bg_00 = m_uiTrans.FindUEComponent<UEImage>("bg_tips/fight_attr/bg_00");
			}
			return _img_bg_00;
		}
	}
	UEText _txt_text;
	public UEText txt_text
	{
		get
		{
			if(_txt_text==null)
			{
				_txt_text = m_uiTrans.FindUEComponent<UEText>("bg_tips/fight_attr/bg_00/txt_text");
			}
			return _txt_text;
		}
	}
	/// <summary>
	/// Close button inside bg_tips, separate from the full-screen mask; each has its own handler.
	/// </summary>
	UEButton _btn_middle_close;
	public UEButton btn_middle_close
	{
		get
		{
			if(_btn_middle_close==null)
			{
				_btn_middle_close = m_uiTrans.FindUEComponent<UEButton>("bg_tips/btn_middle_close");
			}
			return _btn_middle_close;
		}
	}
	UEImage _img_image;
	public UEImage img_image
	{
		get
		{
			if(_img_image==null)
			{
				_img_image = m_uiTrans.FindUEComponent<UEImage>("bg_tips/btn_middle_close/img_image");
			}
			return _img_image;
		}
	}
	/// <summary>
	/// Root-level button outside bg_tips, like bg_fullscreenmask and btn_contain.
	/// </summary>
	UEButton _btn_allclean;
	public UEButton btn_allclean
	{
		get
		{
			if(_btn_allclean==null)
			{
				_btn_allclean = m_uiTrans.FindUEComponent<UEButton>("btn_allclean");
			}
			return _btn_allclean;
		}
	}
	/// <summary>
	/// Image inside btn_allclean; the suffix separates it from img_image under btn_middle_close,
	/// which has the same leaf name.
	/// </summary>
	UEImage _img_image_1;
	public UEImage img_image_1
	{
		get
		{
			if(_img_image_1==null)
			{
				_img_image_1 = m_uiTrans.FindUEComponent<UEImage>("btn_allclean/img_image");
			}
			return _img_image_1;
		}
	}
	/// <summary>
	/// Root-level button whose clicks go to On_btn_contain.
	/// </summary>
	UEButton _btn_contain;
	public UEButton btn_contain
	{
		get
		{
			if(_btn_contain==null)
			{
				_btn_contain = m_uiTrans.FindUEComponent<UEButton>("btn_contain");
			}
			return _btn_contain;
		}
	}
	/// <summary>
	/// Image inside btn_contain, numbered _2 after the images of the other two buttons.
	/// </summary>
	UEImage _img_image_2;
	public UEImage img_image_2
	{
		get
		{
			if(_img_image_2==null)
			{
				_img_image_2 = m_uiTrans.FindUEComponent<UEImage>("btn_contain/img_image");
			}
			return _img_image_2;
		}
	}
	/// <summary>
	/// Stores the root for all later lookups. A null argument only logs an error and keeps any
	/// earlier root, so cached widgets and m_uiTrans stay as they were.
	/// </summary>
	public virtual void SetObjUI(GameObject objUI)
	{
		if(objUI!=null)
		{
			m_objUI = objUI;
			// Cached once here so each property getter can search from the Transform without
			// reading m_objUI again.
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			// No exception is thrown here, so a caller of Create still proceeds into OnCreate
			// after this message.
			Debug.LogError("SetObjUI objUI == null");
		}
	}
	/// <summary>
	/// Entry point that attaches the panel to a root object and wires its events; the result is
	/// whatever OnCreate returns.
	/// </summary>
	public virtual bool Create(GameObject objUI)
	{
		// Must run before OnCreate, because OnCreate reads the widget properties, which search
		// from m_uiTrans.
		this.SetObjUI(objUI);
		// Runs on every call to Create, so calling Create again registers the handlers again
		// through the same Add methods.
		return this.OnCreate();
	}
	/// <summary>
	/// Reading each property here triggers its first lookup, so only the 17 wired widgets are
	/// searched now; the others are found when first read.
	/// </summary>
	protected virtual bool OnCreate()
	{
		// Clicks on the full-screen mask go to On_btn_bg_fullscreenmask, which receives a
		// GameObject rather than a bool.
		btn_bg_fullscreenmask.AddClickAction(On_btn_bg_fullscreenmask);
		// Toggles 0 through 12 each go to the handler with the matching suffix, from
		// On_toggle_attrcell up to On_toggle_attrcell_12.
		toggle_attrcell.AddToggleAction(On_toggle_attrcell);
		toggle_attrcell_1.AddToggleAction(On_toggle_attrcell_1);
		toggle_attrcell_2.AddToggleAction(On_toggle_attrcell_2);
		toggle_attrcell_3.AddToggleAction(On_toggle_attrcell_3);
		toggle_attrcell_4.AddToggleAction(On_toggle_attrcell_4);
		toggle_attrcell_5.AddToggleAction(On_toggle_attrcell_5);
		toggle_attrcell_6.AddToggleAction(On_toggle_attrcell_6);
		toggle_attrcell_7.AddToggleAction(On_toggle_attrcell_7);
		toggle_attrcell_8.AddToggleAction(On_toggle_attrcell_8);
		toggle_attrcell_9.AddToggleAction(On_toggle_attrcell_9);
		toggle_attrcell_10.AddToggleAction(On_toggle_attrcell_10);
		toggle_attrcell_11.AddToggleAction(On_toggle_attrcell_11);
		toggle_attrcell_12.AddToggleAction(On_toggle_attrcell_12);
		// The three remaining buttons go to handlers whose names match their properties; image and
		// text widgets get no handlers.
		btn_middle_close.AddClickAction(On_btn_middle_close);
		btn_allclean.AddClickAction(On_btn_allclean);
		btn_contain.AddClickAction(On_btn_contain);
		// The base version always returns true; an override can return false to report that setup
		// failed, and Create passes that result on.
		return true;
	}
	/// <summary>
	/// Empty by default; an override decides what a click on the mask does, and the clicked object
	/// arrives as the GameObject argument.
	/// </summary>
	public virtual void On_btn_bg_fullscreenmask(GameObject obj){}
	/// <summary>
	/// Toggle handlers receive the toggle's new state. Each index is a separate method, so an
	/// override must cover each one it needs.
	/// </summary>
	public virtual void On_toggle_attrcell(bool value){}
	public virtual void On_toggle_attrcell_1(bool value){}
	public virtual void On_toggle_attrcell_2(bool value){}
	public virtual void On_toggle_attrcell_3(bool value){}
	public virtual void On_toggle_attrcell_4(bool value){}
	public virtual void On_toggle_attrcell_5(bool value){}
	public virtual void On_toggle_attrcell_6(bool value){}
	public virtual void On_toggle_attrcell_7(bool value){}
	public virtual void On_toggle_attrcell_8(bool value){}
	public virtual void On_toggle_attrcell_9(bool value){}
	public virtual void On_toggle_attrcell_10(bool value){}
	public virtual void On_toggle_attrcell_11(bool value){}
	/// <summary>
	/// Handler for toggle index 12, level, the last toggle in the list.
	/// </summary>
	public virtual void On_toggle_attrcell_12(bool value){}
	/// <summary>
	/// Empty by default, so the close button does nothing until a subclass overrides this.
	/// </summary>
	public virtual void On_btn_middle_close(GameObject obj){}
	public virtual void On_btn_allclean(GameObject obj){}
	/// <summary>
	/// Empty default for the root-level btn_contain click, the last handler registered in OnCreate.
	/// </summary>
	public virtual void On_btn_contain(GameObject obj){}
}
}
