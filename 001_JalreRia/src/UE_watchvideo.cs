/*
 * Binds a watch-video entry view to typed, lazily cached components under a GameObject handed in
 * at runtime, and hooks two of its buttons to overridable handlers. Unlike the popup class, it
 * keeps its own root in m_objUI and m_uiTrans: Create stores the root through SetObjUI and then
 * calls OnCreate, which subscribes the secondary and create-room buttons. Each property searches a
 * path below the root once, caches the result in a private field and reuses it. The view holds
 * separate seat groups for a two-sided pvp layout and a four-seat pve layout, plus roomheat and
 * watch blocks that each carry a text.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using JalreRia;

namespace JalreRia
{
	/// <summary>
	/// UE_watchvideo
	/// </summary>
	public class UE_watchvideo : IMsgPipe
	{
		/// <summary>
		/// Root object given to SetObjUI; m_uiTrans is its transform and is the base for every path
		/// lookup in this class.
		/// </summary>
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		public UEImage img_bg_teaming
		{
			get
			{
				// A failed lookup leaves the field null, so the search repeats on the next read
				// instead of caching the miss.
				if(_img_bg_teaming == null)
				{
					_img_bg_teaming = m_uiTrans.FindUEComponent<UEImage>("bg_teaming");
				}
				return _img_bg_teaming;
			}
		}
		public UEImage img_bg_watchfight_video
		{
			get
			{
				if(_img_bg_watchfight_video == null)
				{
					_img_bg_watchfight_video = m_uiTrans.FindUEComponent<UEImage>("bg_watchfight_video");
				}
				return _img_bg_watchfight_video;
			}
		}
		public UEContainer cont_levelinfo
		{
			get
			{
				if(_cont_levelinfo == null)
				{
					_cont_levelinfo = m_uiTrans.FindUEComponent<UEContainer>("levelinfo");
				}
				return _cont_levelinfo;
			}
		}
		public UEContainer content
		{
			get
			{
				if(_content == null)
				{
					_content = m_uiTrans.FindUEComponent<UEContainer>("levelinfo/content");
				}
				return _content;
			}
		}
		public UEText txt_levelname
		{
			get
			{
				if(_txt_levelname == null)
				{
					_txt_levelname = m_uiTrans.FindUEComponent<UEText>("levelinfo/content/txt_levelname");
				}
				return _txt_levelname;
			}
		}
		public UEContainer cont_moshiname
		{
			get
			{
				if(_cont_moshiname == null)
				{
					_cont_moshiname = m_uiTrans.FindUEComponent<UEContainer>("moshiname");
				}
				return _cont_moshiname;
			}
		}
		public UEContainer content_1
		{
			get
			{
				if(_content_1 == null)
				{
					_content_1 = m_uiTrans.FindUEComponent<UEContainer>("moshiname/content");
				}
				return _content_1;
			}
		}
		/// <summary>
		/// Same child name as txt_levelname but under moshiname rather than levelinfo; the _1
		/// suffix only keeps the two property names apart.
		/// </summary>
		public UEText txt_levelname_1
		{
			get
			{
				if(_txt_levelname_1 == null)
				{
					_txt_levelname_1 = m_uiTrans.FindUEComponent<UEText>("moshiname/content/txt_levelname");
				}
				return _txt_levelname_1;
			}
		}
		public UEImage img_vs
		{
			get
			{
				if(_img_vs == null)
				{
					_img_vs = m_uiTrans.FindUEComponent<UEImage>("img_vs");
				}
				return _img_vs;
			}
		}
		public UEContainer cont_playerarea_pvp
		{
			get
			{
				if(_cont_playerarea_pvp == null)
				{
					_cont_playerarea_pvp = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pvp");
				}
				return _cont_playerarea_pvp;
			}
		}
		public UEContainer cont_player01
		{
			get
			{
				if(_cont_player01 == null)
				{
					_cont_player01 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pvp/player01");
				}
				return _cont_player01;
			}
		}
		public UEContainer cont_arcade_seat_1
		{
			get
			{
				if(_cont_arcade_seat_1 == null)
				{
					_cont_arcade_seat_1 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pvp/player01/arcade_seat_1");
				}
				return _cont_arcade_seat_1;
			}
		}
		public UEContainer cont_arcade_seat_2
		{
			get
			{
				if(_cont_arcade_seat_2 == null)
				{
					_cont_arcade_seat_2 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pvp/player01/arcade_seat_2");
				}
				return _cont_arcade_seat_2;
			}
		}
		public UEContainer cont_player02
		{
			get
			{
				if(_cont_player02 == null)
				{
					_cont_player02 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pvp/player02");
				}
				return _cont_player02;
			}
		}
		/// <summary>
		/// Suffixes do not match the seat numbers in the paths: cont_arcade_seat__2 and __3 are
		/// player02's seats 1 and 2, while cont_arcade_seat_1 and _2 are player01's.
		/// </summary>
		public UEContainer cont_arcade_seat__2
		{
			get
			{
				if(_cont_arcade_seat__2 == null)
				{
					_cont_arcade_seat__2 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pvp/player02/arcade_seat_1");
				}
				return _cont_arcade_seat__2;
			}
		}
		public UEContainer cont_arcade_seat__3
		{
			get
			{
				if(_cont_arcade_seat__3 == null)
				{
					_cont_arcade_seat__3 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pvp/player02/arcade_seat_2");
				}
				return _cont_arcade_seat__3;
			}
		}
		public UEContainer cont_playerarea_pve
		{
			get
			{
				if(_cont_playerarea_pve == null)
				{
					_cont_playerarea_pve = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pve");
				}
				return _cont_playerarea_pve;
			}
		}
		/// <summary>
		/// The pve group continues the count: __4 and __5 map to its seats 1 and 2, and
		/// cont_arcade_seat_3 and _4 to its seats 3 and 4, so code walking the pve seats in order
		/// must use these four names in that order.
		/// </summary>
		public UEContainer cont_arcade_seat__4
		{
			get
			{
				if(_cont_arcade_seat__4 == null)
				{
					_cont_arcade_seat__4 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pve/arcade_seat_1");
				}
				return _cont_arcade_seat__4;
			}
		}
		public UEContainer cont_arcade_seat__5
		{
			get
			{
				if(_cont_arcade_seat__5 == null)
				{
					_cont_arcade_seat__5 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pve/arcade_seat_2");
				}
				return _cont_arcade_seat__5;
			}
		}
		public UEContainer cont_arcade_seat_3
		{
			get
			{
				if(_cont_arcade_seat_3 == null)
				{
					_cont_arcade_seat_3 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pve/arcade_seat_3");
				}
				return _cont_arcade_seat_3;
			}
		}
		public UEContainer cont_arcade_seat_4
		{
			get
			{
				if(_cont_arcade_seat_4 == null)
				{
					_cont_arcade_seat_4 = m_uiTrans.FindUEComponent<UEContainer>("playerarea_pve/arcade_seat_4");
				}
				return _cont_arcade_seat_4;
			}
		}
		public UEContainer cont_ugui_common_button_secondary
		{
			get
			{
				if(_cont_ugui_common_button_secondary == null)
				{
					_cont_ugui_common_button_secondary = m_uiTrans.FindUEComponent<UEContainer>("ugui_common_button_secondary");
				}
				return _cont_ugui_common_button_secondary;
			}
		}
		public UEContainer container
		{
			get
			{
				if(_container == null)
				{
					_container = m_uiTrans.FindUEComponent<UEContainer>("ugui_common_button_secondary/container");
				}
				return _container;
			}
		}
		public UEButton btn_common_secondary
		{
			get
			{
				if(_btn_common_secondary == null)
				{
					_btn_common_secondary = m_uiTrans.FindUEComponent<UEButton>("ugui_common_button_secondary/container/btn_common_secondary");
				}
				return _btn_common_secondary;
			}
		}
		public UEButton btn_creatroom
		{
			get
			{
				if(_btn_creatroom == null)
				{
					_btn_creatroom = m_uiTrans.FindUEComponent<UEButton>("btn_creatroom");
				}
				return _btn_creatroom;
			}
		}
		public UEImage img_image
		{
			get
			{
				if(_img_image == null)
				{
					_img_image = m_uiTrans.FindUEComponent<UEImage>("btn_creatroom/img_image");
				}
				return _img_image;
			}
		}
		public UEContainer cont_roomheat
		{
			get
			{
				if(_cont_roomheat == null)
				{
					_cont_roomheat = m_uiTrans.FindUEComponent<UEContainer>("roomheat");
				}
				return _cont_roomheat;
			}
		}
		public UEImage img_bg_01
		{
			get
			{
				if(_img_bg_01 == null)
				{
					_img_bg_01 = m_uiTrans.FindUEComponent<UEImage>("roomheat/bg_01");
				}
				return _img_bg_01;
			}
		}
		public UEImage img_heatlogo
		{
			get
			{
				if(_img_heatlogo == null)
				{
					_img_heatlogo = m_uiTrans.FindUEComponent<UEImage>("roomheat/img_heatlogo");
				}
				return _img_heatlogo;
			}
		}
		public UEText txt_roomheat
		{
			get
			{
				if(_txt_roomheat == null)
				{
					_txt_roomheat = m_uiTrans.FindUEComponent<UEText>("roomheat/txt_roomheat");
				}
				return _txt_roomheat;
			}
		}
		public UEContainer cont_watch
		{
			get
			{
				if(_cont_watch == null)
				{
					_cont_watch = m_uiTrans.FindUEComponent<UEContainer>("watch");
				}
				return _cont_watch;
			}
		}
		/// <summary>
		/// Both roomheat and watch contain a bg_01 child; img_bg_01 is the roomheat one and this
		/// property is the watch one.
		/// </summary>
		public UEImage img_bg__2
		{
			get
			{
				if(_img_bg__2 == null)
				{
					_img_bg__2 = m_uiTrans.FindUEComponent<UEImage>("watch/bg_01");
				}
				return _img_bg__2;
			}
		}
		public UEImage img_watch
		{
			get
			{
				if(_img_watch == null)
				{
					_img_watch = m_uiTrans.FindUEComponent<UEImage>("watch/img_watch");
				}
				return _img_watch;
			}
		}
		/// <summary>
		/// Reads the txt_roomheat child of watch, not of roomheat; the roomheat one is
		/// txt_roomheat.
		/// </summary>
		public UEText txt_roomheat_1
		{
			get
			{
				if(_txt_roomheat_1 == null)
				{
					_txt_roomheat_1 = m_uiTrans.FindUEComponent<UEText>("watch/txt_roomheat");
				}
				return _txt_roomheat_1;
			}
		}
		/// <summary>
		/// Caches for the properties above; SetObjUI does not clear them, so references found under
		/// one root stay in use after the root is replaced.
		/// </summary>
		UEImage _img_bg_teaming;
		UEImage _img_bg_watchfight_video;
		UEContainer _cont_levelinfo;
		UEContainer _content;
		UEText _txt_levelname;
		UEContainer _cont_moshiname;
		UEContainer _content_1;
		UEText _txt_levelname_1;
		UEImage _img_vs;
		UEContainer _cont_playerarea_pvp;
		UEContainer _cont_player01;
		UEContainer _cont_arcade_seat_1;
		UEContainer _cont_arcade_seat_2;
		UEContainer _cont_player02;
		UEContainer _cont_arcade_seat__2;
		UEContainer _cont_arcade_seat__3;
		UEContainer _cont_playerarea_pve;
		UEContainer _cont_arcade_seat__4;
		UEContainer _cont_arcade_seat__5;
		UEContainer _cont_arcade_seat_3;
		UEContainer _cont_arcade_seat_4;
		UEContainer _cont_ugui_common_button_secondary;
		UEContainer _container;
		UEButton _btn_common_secondary;
		UEButton _btn_creatroom;
		UEImage _img_image;
		UEContainer _cont_roomheat;
		UEImage _img_bg_01;
		UEImage _img_heatlogo;
		UEText _txt_roomheat;
		UEContainer _cont_watch;
		UEImage _img_bg__2;
		UEImage _img_watch;
		UEText _txt_roomheat_1;
		/// <summary>
		/// Sets the root only for a non-null object; with null it logs an error and keeps any
		/// earlier root and transform unchanged.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		/// <summary>
		/// Setup entry point; returns whatever OnCreate returns, which is true here.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			// SetObjUI does not stop the sequence on null, so OnCreate still runs afterwards and
			// its lookups use whatever m_uiTrans held before, or a null transform on a first call.
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// Reading the two button properties here resolves and caches them, so m_uiTrans must
		/// already point at the root; no base setup runs first, since this type only implements
		/// IMsgPipe.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_common_secondary.AddClickAction(On_btn_common_secondary);
			btn_creatroom.AddClickAction(On_btn_creatroom);

			return true;
		}

		/// <summary>
		/// Empty until overridden; each receives the GameObject the click action passes in.
		/// </summary>
		public virtual void On_btn_common_secondary(GameObject obj){}
		public virtual void On_btn_creatroom(GameObject obj){}
	}
}
