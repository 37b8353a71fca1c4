/*
 * Wraps one guild member row of a prefab. SetObjUI stores the row's root GameObject and its
 * transform. Each public property finds a UI component under that root by a fixed child path on
 * first use and keeps it. Create joins the two steps: it stores the root, then runs OnCreate,
 * which sends the row button's clicks to a handler that subclasses can override. A property can
 * only resolve after a root has been stored, so Create or SetObjUI has to run before any property
 * is read.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
	public class UE_guildMemberitem : IMsgPipe
	{
		/// <summary>
		/// Root object of the row; it changes only when SetObjUI receives a non-null object.
		/// </summary>
		public GameObject m_objUI;
		/// <summary>
		/// Transform of m_objUI that every property searches from; it stays null until SetObjUI
		/// succeeds.
		/// </summary>
		protected Transform m_uiTrans;

		/// <summary>
		/// Backing fields for the properties below; each stays null until its property first finds
		/// the component. SetObjUI never clears them, so after a switch to another root they still
		/// point at components found under the earlier one.
		/// </summary>
		private UETMPText _txt_zhiwu_h34_t2;
		private UETMPText _txt_gongxian_h34_t2;
		private UETMPText _txt_zhanli_h34_t2;
		private UETMPText _txt_huoyuezhi_h34_t2;
		private UETMPText _txt_time_h34_t2;
		private UETMPText _txt_name_h30_t2;
		private UEImage _img_ugui_common_player_round_size60;
		private UEImage _img_mask;
		private UEImage _img_icon;
		private UEContainer _cont_ugui_common_playerHead;
		private UEImage _img_wj_sunwukong;
		private UEImage _img_icon_touxiangkuang01;
		private UEImage _img_chenghao626002_size35;
		private UETMPDropdown _drop_guildDropdown;
		private UETMPText _txt_Label;
		private UETMPText _txt_Label_1;
		private UEButton _btn_button;

		public UETMPText txt_zhiwu_h34_t2
		{
			get
			{
				// The lookup repeats on every access until it returns non-null, so a missing child
				// is searched for again each time instead of being remembered as absent.
				if(_txt_zhiwu_h34_t2 == null)
				{
					_txt_zhiwu_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/zhiwu_h34_t2");
				}
				return _txt_zhiwu_h34_t2;
			}
		}
		public UETMPText txt_gongxian_h34_t2
		{
			get
			{
				if(_txt_gongxian_h34_t2 == null)
				{
					_txt_gongxian_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/gongxian_h34_t2");
				}
				return _txt_gongxian_h34_t2;
			}
		}
		public UETMPText txt_zhanli_h34_t2
		{
			get
			{
				if(_txt_zhanli_h34_t2 == null)
				{
					_txt_zhanli_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/zhanli_h34_t2");
				}
				return _txt_zhanli_h34_t2;
			}
		}
		public UETMPText txt_huoyuezhi_h34_t2
		{
			get
			{
				if(_txt_huoyuezhi_h34_t2 == null)
				{
					_txt_huoyuezhi_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/huoyuezhi_h34_t2");
				}
				return _txt_huoyuezhi_h34_t2;
			}
		}
		public UETMPText txt_time_h34_t2
		{
			get
			{
				if(_txt_time_h34_t2 == null)
				{
					_txt_time_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/time_h34_t2");
				}
				return _txt_time_h34_t2;
			}
		}
		public UETMPText txt_name_h30_t2
		{
			get
			{
				if(_txt_name_h30_t2 == null)
				{
					_txt_name_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("list/name_h30_t2");
				}
				return _txt_name_h30_t2;
			}
		}
		public UEImage img_ugui_common_player_round_size60
		{
			get
			{
				if(_img_ugui_common_player_round_size60 == null)
				{
					_img_ugui_common_player_round_size60 = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60");
				}
				return _img_ugui_common_player_round_size60;
			}
		}
		public UEImage img_mask
		{
			get
			{
				if(_img_mask == null)
				{
					// Nested parts are always resolved by their full path from the row root, not
					// from their parent image, so moving them in the hierarchy means editing every
					// path that passes through the moved node.
					_img_mask = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/mask");
				}
				return _img_mask;
			}
		}
		public UEImage img_icon
		{
			get
			{
				if(_img_icon == null)
				{
					_img_icon = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/mask/icon");
				}
				return _img_icon;
			}
		}
		public UEContainer cont_ugui_common_playerHead
		{
			get
			{
				if(_cont_ugui_common_playerHead == null)
				{
					_cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("list/ugui_common_player_round_size60/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead;
			}
		}
		public UEImage img_wj_sunwukong
		{
			get
			{
				if(_img_wj_sunwukong == null)
				{
					_img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong;
			}
		}
		public UEImage img_icon_touxiangkuang01
		{
			get
			{
				if(_img_icon_touxiangkuang01 == null)
				{
					_img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size60/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01;
			}
		}
		public UEImage img_chenghao626002_size35
		{
			get
			{
				if(_img_chenghao626002_size35 == null)
				{
					_img_chenghao626002_size35 = m_uiTrans.FindUEComponent<UEImage>("list/chenghao626002_size35");
				}
				return _img_chenghao626002_size35;
			}
		}
		public UETMPDropdown drop_guildDropdown
		{
			get
			{
				if(_drop_guildDropdown == null)
				{
					_drop_guildDropdown = m_uiTrans.FindUEComponent<UETMPDropdown>("list/guildDropdown");
				}
				return _drop_guildDropdown;
			}
		}
		public UETMPText txt_Label
		{
			get
			{
				if(_txt_Label == null)
				{
					_txt_Label = m_uiTrans.FindUEComponent<UETMPText>("list/guildDropdown/Label");
				}
				return _txt_Label;
			}
		}
		public UETMPText txt_Label_1
		{
			get
			{
				if(_txt_Label_1 == null)
				{
					// This path reaches into the dropdown's item template under
					// ScrollView/Viewport/Content. It is a different object from txt_Label, which
					// sits directly under guildDropdown.
					_txt_Label_1 = m_uiTrans.FindUEComponent<UETMPText>("list/guildDropdown/ScrollView/Viewport/Content/DropdownItem/Label");
				}
				return _txt_Label_1;
			}
		}
		public UEButton btn_button
		{
			get
			{
				if(_btn_button == null)
				{
					_btn_button = m_uiTrans.FindUEComponent<UEButton>("list/btn_button");
				}
				return _btn_button;
			}
		}
		

		
		public virtual void SetObjUI(GameObject objUI) 
		{
			// A null argument is only logged, and the previously stored m_objUI and m_uiTrans stay
			// in place.
			if (objUI != null) 
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
				Debug.LogError("SetObjUI objUI == null");
		}

		public virtual bool Create(GameObject objUI)
		{
			// OnCreate runs even when objUI was null. In that case it searches from whatever
			// transform was stored before, which is none on a fresh instance.
			SetObjUI(objUI);

			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			// The delegate is bound to this instance's most-derived override, so a subclass that
			// overrides On_ClickBtn_button receives clicks without registering anything itself.
			btn_button.AddClickAction(On_ClickBtn_button);
			

			// Always reports success; Create hands this value straight back to its caller.
			return true;
		}
		/// <summary>
		/// Empty here, so clicking the row button does nothing until a subclass overrides this
		/// handler.
		/// </summary>
		public virtual void On_ClickBtn_button(GameObject btnGo) 
		{
		}

		
	}
}
