/*
 * Binds a watch-fight team-info panel's hierarchy to typed UE components, each found by a slash
 * path under m_uiTrans on first read and cached in a private field. The paths cover a level line,
 * a second name line under moshiname, a versus image, two seat layouts (playerarea_pvp and
 * playerarea_pve), a secondary button, a room-creation button, and image and text groups under
 * roomheat and watch. Create passes the root to SetObjUI and then runs OnCreate, which attaches
 * the secondary and room-creation buttons to virtual handlers that do nothing here. Child names
 * repeat across branches and the property names separate them only by suffixes, so the path string
 * is the reliable guide.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

using UEGUI;
using JalreRia;

namespace JalreRia
{
public class UE_watchfight_teaminfo : IMsgPipe
{
	/// <summary>
	/// Root passed to SetObjUI; path lookups go through m_uiTrans, not through this field.
	/// </summary>
	public UnityEngine.GameObject m_objUI;
	/// <summary>
	/// Null until SetObjUI accepts a non-null object; every getter below searches relative to it.
	/// </summary>
	protected Transform m_uiTrans;
	
	/// <summary>
	/// Two sibling background images, one for teaming and one for fighting. Both are found
	/// independently, and nothing in this class chooses between them.
	/// </summary>
	UEImage _img_bg_watchfight_teaming;
	public UEImage img_bg_watchfight_teaming
	{
		get
		{
			if(_img_bg_watchfight_teaming == null)
				_img_bg_watchfight_teaming = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"bg_watchfight_teaming");
			return _img_bg_watchfight_teaming;
		}
	}

	UEImage _img_bg_watchfight_fighting;
	public UEImage img_bg_watchfight_fighting
	{
		get
		{
			if(_img_bg_watchfight_fighting == null)
				_img_bg_watchfight_fighting = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"bg_watchfight_fighting");
			return _img_bg_watchfight_fighting;
		}
	}

	UEContainer _cont_levelinfo;
	public UEContainer cont_levelinfo
	{
		get
		{
			if(_cont_levelinfo == null)
				_cont_levelinfo = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"levelinfo");
			return _cont_levelinfo;
		}
	}

	/// <summary>
	/// content and content_1 share a leaf name but sit under levelinfo and moshiname respectively,
	/// so the suffix is the only difference between the property names.
	/// </summary>
	UEContainer _content;
	public UEContainer content
	{
		get
		{
			if(_content == null)
				_content = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"levelinfo/content");
			return _content;
		}
	}

	UEText _txt_levelname;
	public UEText txt_levelname
	{
		get
		{
			if(_txt_levelname == null)
				_txt_levelname = UnityExtensions.FindUEComponent<UEText>(m_uiTrans, @"levelinfo/content/txt_levelname");
			return _txt_levelname;
		}
	}

	/// <summary>
	/// moshiname is a separate top-level group built like levelinfo: a content node that holds a
	/// txt_levelname text.
	/// </summary>
	UEContainer _cont_moshiname;
	public UEContainer cont_moshiname
	{
		get
		{
			if(_cont_moshiname == null)
				_cont_moshiname = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"moshiname");
			return _cont_moshiname;
		}
	}

	UEContainer _content_1;
	public UEContainer content_1
	{
		get
		{
			if(_content_1 == null)
				_content_1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"moshiname/content");
			return _content_1;
		}
	}

	/// <summary>
	/// Same leaf name txt_levelname as the levelinfo text, but under moshiname/content, so mixing
	/// up the pair changes the other line.
	/// </summary>
	UEText _txt_levelname_1;
	public UEText txt_levelname_1
	{
		get
		{
			if(_txt_levelname_1 == null)
				_txt_levelname_1 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans, @"moshiname/content/txt_levelname");
			return _txt_levelname_1;
		}
	}

	UEImage _img_vs;
	public UEImage img_vs
	{
		get
		{
			if(_img_vs == null)
				_img_vs = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"img_vs");
			return _img_vs;
		}
	}

	/// <summary>
	/// The pvp branch holds two player containers with two seats each; the pve branch further down
	/// repeats that shape and adds four seats of its own.
	/// </summary>
	UEContainer _cont_playerarea_pvp;
	public UEContainer cont_playerarea_pvp
	{
		get
		{
			if(_cont_playerarea_pvp == null)
				_cont_playerarea_pvp = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pvp");
			return _cont_playerarea_pvp;
		}
	}

	UEContainer _cont_player01;
	public UEContainer cont_player01
	{
		get
		{
			if(_cont_player01 == null)
				_cont_player01 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pvp/player01");
			return _cont_player01;
		}
	}

	UEContainer _cont_arcade_seat_1;
	public UEContainer cont_arcade_seat_1
	{
		get
		{
			if(_cont_arcade_seat_1 == null)
				_cont_arcade_seat_1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pvp/player01/arcade_seat_1");
			return _cont_arcade_seat_1;
		}
	}

	UEContainer _cont_arcade_seat_2;
	public UEContainer cont_arcade_seat_2
	{
		get
		{
			if(_cont_arcade_seat_2 == null)
				_cont_arcade_seat_2 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pvp/player01/arcade_seat_2");
			return _cont_arcade_seat_2;
		}
	}

	UEContainer _cont_player02;
	public UEContainer cont_player02
	{
		get
		{
			if(_cont_player02 == null)
				_cont_player02 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pvp/player02");
			return _cont_player02;
		}
	}

	/// <summary>
	/// The double-underscore suffix does not follow the seat index. cont_arcade_seat__2 is
	/// player02's arcade_seat_1 and cont_arcade_seat__3 is its arcade_seat_2, while
	/// cont_arcade_seat_2, with one underscore, is player01's seat 2.
	/// </summary>
	UEContainer _cont_arcade_seat__2;
	public UEContainer cont_arcade_seat__2
	{
		get
		{
			if(_cont_arcade_seat__2 == null)
				_cont_arcade_seat__2 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pvp/player02/arcade_seat_1");
			return _cont_arcade_seat__2;
		}
	}

	UEContainer _cont_arcade_seat__3;
	public UEContainer cont_arcade_seat__3
	{
		get
		{
			if(_cont_arcade_seat__3 == null)
				_cont_arcade_seat__3 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pvp/player02/arcade_seat_2");
			return _cont_arcade_seat__3;
		}
	}

	UEContainer _cont_playerarea_pve;
	public UEContainer cont_playerarea_pve
	{
		get
		{
			if(_cont_playerarea_pve == null)
				_cont_playerarea_pve = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve");
			return _cont_playerarea_pve;
		}
	}

	/// <summary>
	/// cont_player01_1 and cont_player02_1 are the pve containers; the names without a suffix are
	/// the pvp ones.
	/// </summary>
	UEContainer _cont_player01_1;
	public UEContainer cont_player01_1
	{
		get
		{
			if(_cont_player01_1 == null)
				_cont_player01_1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/player01");
			return _cont_player01_1;
		}
	}

	/// <summary>
	/// Seats __4 to __7 mirror the pvp seats inside playerarea_pve's player01 and player02.
	/// </summary>
	UEContainer _cont_arcade_seat__4;
	public UEContainer cont_arcade_seat__4
	{
		get
		{
			if(_cont_arcade_seat__4 == null)
				_cont_arcade_seat__4 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/player01/arcade_seat_1");
			return _cont_arcade_seat__4;
		}
	}

	UEContainer _cont_arcade_seat__5;
	public UEContainer cont_arcade_seat__5
	{
		get
		{
			if(_cont_arcade_seat__5 == null)
				_cont_arcade_seat__5 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/player01/arcade_seat_2");
			return _cont_arcade_seat__5;
		}
	}

	UEContainer _cont_player02_1;
	public UEContainer cont_player02_1
	{
		get
		{
			if(_cont_player02_1 == null)
				_cont_player02_1 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/player02");
			return _cont_player02_1;
		}
	}

	UEContainer _cont_arcade_seat__6;
	public UEContainer cont_arcade_seat__6
	{
		get
		{
			if(_cont_arcade_seat__6 == null)
				_cont_arcade_seat__6 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/player02/arcade_seat_1");
			return _cont_arcade_seat__6;
		}
	}

	UEContainer _cont_arcade_seat__7;
	public UEContainer cont_arcade_seat__7
	{
		get
		{
			if(_cont_arcade_seat__7 == null)
				_cont_arcade_seat__7 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/player02/arcade_seat_2");
			return _cont_arcade_seat__7;
		}
	}

	/// <summary>
	/// Seats __8, __9, _3 and _4 sit directly under playerarea_pve rather than under a player
	/// container, and hold its arcade_seat_1 to arcade_seat_4.
	/// </summary>
	UEContainer _cont_arcade_seat__8;
	public UEContainer cont_arcade_seat__8
	{
		get
		{
			if(_cont_arcade_seat__8 == null)
				_cont_arcade_seat__8 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/arcade_seat_1");
			return _cont_arcade_seat__8;
		}
	}

	UEContainer _cont_arcade_seat__9;
	public UEContainer cont_arcade_seat__9
	{
		get
		{
			if(_cont_arcade_seat__9 == null)
				_cont_arcade_seat__9 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/arcade_seat_2");
			return _cont_arcade_seat__9;
		}
	}

	/// <summary>
	/// With a single underscore, cont_arcade_seat_3 and _4 are pve seats, unlike cont_arcade_seat_1
	/// and _2, which belong to pvp player01.
	/// </summary>
	UEContainer _cont_arcade_seat_3;
	public UEContainer cont_arcade_seat_3
	{
		get
		{
			if(_cont_arcade_seat_3 == null)
				_cont_arcade_seat_3 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/arcade_seat_3");
			return _cont_arcade_seat_3;
		}
	}

	UEContainer _cont_arcade_seat_4;
	public UEContainer cont_arcade_seat_4
	{
		get
		{
			if(_cont_arcade_seat_4 == null)
				_cont_arcade_seat_4 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"playerarea_pve/arcade_seat_4");
			return _cont_arcade_seat_4;
		}
	}

	UEContainer _cont_ugui_common_button_secondary;
	public UEContainer cont_ugui_common_button_secondary
	{
		get
		{
			if(_cont_ugui_common_button_secondary == null)
				_cont_ugui_common_button_secondary = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"ugui_common_button_secondary");
			return _cont_ugui_common_button_secondary;
		}
	}

	UEContainer _container;
	public UEContainer container
	{
		get
		{
			if(_container == null)
				_container = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"ugui_common_button_secondary/container");
			return _container;
		}
	}

	/// <summary>
	/// Found through the ugui_common_button_secondary/container wrapper. OnCreate reads this
	/// property, so this lookup happens during Create rather than on first use.
	/// </summary>
	UEButton _btn_common_secondary;
	public UEButton btn_common_secondary
	{
		get
		{
			if(_btn_common_secondary == null)
				_btn_common_secondary = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, @"ugui_common_button_secondary/container/btn_common_secondary");
			return _btn_common_secondary;
		}
	}

	UEButton _btn_creatroom;
	public UEButton btn_creatroom
	{
		get
		{
			if(_btn_creatroom == null)
				_btn_creatroom = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, @"btn_creatroom");
			return _btn_creatroom;
		}
	}

	/// <summary>
	/// Image nested inside the room-creation button, looked up separately from the button itself.
	/// </summary>
	UEImage _img_image;
	public UEImage img_image
	{
		get
		{
			if(_img_image == null)
				_img_image = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"btn_creatroom/img_image");
			return _img_image;
		}
	}

	/// <summary>
	/// roomheat groups a background, a logo image and a text; the watch group below has the same
	/// three-part shape.
	/// </summary>
	UEContainer _cont_roomheat;
	public UEContainer cont_roomheat
	{
		get
		{
			if(_cont_roomheat == null)
				_cont_roomheat = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"roomheat");
			return _cont_roomheat;
		}
	}

	/// <summary>
	/// img_bg_01 and img_bg__2 both point at a child named bg_01, one under roomheat and one under
	/// watch.
	/// </summary>
	UEImage _img_bg_01;
	public UEImage img_bg_01
	{
		get
		{
			if(_img_bg_01 == null)
				_img_bg_01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"roomheat/bg_01");
			return _img_bg_01;
		}
	}

	UEImage _img_heatlogo;
	public UEImage img_heatlogo
	{
		get
		{
			if(_img_heatlogo == null)
				_img_heatlogo = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"roomheat/img_heatlogo");
			return _img_heatlogo;
		}
	}

	UEText _txt_roomheat;
	public UEText txt_roomheat
	{
		get
		{
			if(_txt_roomheat == null)
				_txt_roomheat = UnityExtensions.FindUEComponent<UEText>(m_uiTrans, @"roomheat/txt_roomheat");
			return _txt_roomheat;
		}
	}

	UEContainer _cont_watch;
	public UEContainer cont_watch
	{
		get
		{
			if(_cont_watch == null)
				_cont_watch = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, @"watch");
			return _cont_watch;
		}
	}

	UEImage _img_bg__2;
	public UEImage img_bg__2
	{
		get
		{
			if(_img_bg__2 == null)
				_img_bg__2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"watch/bg_01");
			return _img_bg__2;
		}
	}

	UEImage _img_watch;
	public UEImage img_watch
	{
		get
		{
			if(_img_watch == null)
				_img_watch = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, @"watch/img_watch");
			return _img_watch;
		}
	}

	/// <summary>
	/// The leaf is txt_roomheat, as for the roomheat text, but this one sits under watch.
	/// </summary>
	UEText _txt_roomheat_1;
	public UEText txt_roomheat_1
	{
		get
		{
			if(_txt_roomheat_1 == null)
				_txt_roomheat_1 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans, @"watch/txt_roomheat");
			return _txt_roomheat_1;
		}
	}


	
	/// <summary>
	/// Same as UE_watchfight_center.SetObjUI: a null argument only logs an error and leaves any
	/// earlier root and transform in place.
	/// </summary>
	public virtual  void SetObjUI(GameObject objUI)
	{
		if(objUI!=null)
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
			return;
		}
		Debug.LogError("SetObjUI objUI == null");
	}

	/// <summary>
	/// SetObjUI runs first because the button getters that OnCreate reads search from m_uiTrans;
	/// OnCreate still runs when the object was null.
	/// </summary>
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	/// <summary>
	/// Only the two buttons are found at creation time; every other property stays unresolved until
	/// something reads it.
	/// </summary>
	protected virtual bool OnCreate()
	{
		btn_common_secondary.AddClickAction(On_btn_common_secondary);
		btn_creatroom.AddClickAction(On_btn_creatroom);
		// There is no failure path here; an override can return false, and Create passes it back.
		return true;
	}
	
	/// <summary>
	/// Empty default for the secondary button; an override receives whatever GameObject the click
	/// action supplies.
	/// </summary>
	public	virtual void On_btn_common_secondary(GameObject obj)
	{
	}
	/// <summary>
	/// Empty default for the room-creation button, registered in OnCreate alongside the secondary
	/// button.
	/// </summary>
	public	virtual void On_btn_creatroom(GameObject obj)
	{
	}
}
}
