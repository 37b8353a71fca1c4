/*
 * Binds one member row of a UI prefab to typed accessors for its texts, head frame, images and a
 * toggle. Create stores the root object and transform through SetObjUI, then OnCreate attaches
 * On_tog_dianzan to the toggle. Each accessor lazily finds its component by a path under "list/"
 * relative to the stored transform and caches it. The texts and images are only exposed here, so
 * filling them is left to code that holds an instance. The toggle handler is an empty virtual
 * method for a subclass to override.
 */
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
	public class UE_guildBattleMemItem : IMsgPipe
	{
		/// <summary>
		/// Root of the bound row. It is set only when SetObjUI receives a non-null object.
		/// </summary>
		public GameObject m_objUI;

		/// <summary>
		/// Transform that every accessor path is resolved from. It must be set before any accessor
		/// is read.
		/// </summary>
		protected Transform m_uiTrans;

		private UETMPText _txt_renqizhi_h38_t5;

		private UETMPText _txt_renqi_h34_t5;

		private UETMPText _txt_shanghaizhi_h42_t5;

		private UETMPText _txt_shanghai_h34_t5tmptxt;

		private UETMPText _txt_zhanlizhi_h38_t5;

		private UETMPText _txt_zhanli_h34_t5;

		private UETMPText _txt_name_h34_t5;

		private UETMPText _txt_dengji_h34_t5;

		private UEContainer _cont_ugui_common_player_round_size80;

		private UEContainer _cont_ugui_common_playerHead;

		private UEImage _img_wj_sunwukong;

		private UEImage _img_icon_touxiangkuang01;

		private UEToggle _tog_dianzan;


		/// <summary>
		/// The lookup happens on the first read and the result is cached. A null result is not
		/// remembered, so every later read searches again until the node is found.
		/// </summary>
		public UETMPText txt_renqizhi_h38_t5
		{
			get
			{
				if (_txt_renqizhi_h38_t5 == null)
				{
					_txt_renqizhi_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/renqizhi_h38_t5");
				}
				return _txt_renqizhi_h38_t5;
			}
		}

		public UETMPText txt_renqi_h34_t5
		{
			get
			{
				if (_txt_renqi_h34_t5 == null)
				{
					_txt_renqi_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/renqi_h34_t5");
				}
				return _txt_renqi_h34_t5;
			}
		}

		public UETMPText txt_shanghaizhi_h42_t5
		{
			get
			{
				if (_txt_shanghaizhi_h42_t5 == null)
				{
					_txt_shanghaizhi_h42_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/shanghaizhi_h42_t5");
				}
				return _txt_shanghaizhi_h42_t5;
			}
		}

		public UETMPText txt_shanghai_h34_t5tmptxt
		{
			get
			{
				if (_txt_shanghai_h34_t5tmptxt == null)
				{
					_txt_shanghai_h34_t5tmptxt = m_uiTrans.FindUEComponent<UETMPText>("list/shanghai_h34_t5tmptxt");
				}
				return _txt_shanghai_h34_t5tmptxt;
			}
		}

		public UETMPText txt_zhanlizhi_h38_t5
		{
			get
			{
				if (_txt_zhanlizhi_h38_t5 == null)
				{
					_txt_zhanlizhi_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/zhanlizhi_h38_t5");
				}
				return _txt_zhanlizhi_h38_t5;
			}
		}

		public UETMPText txt_zhanli_h34_t5
		{
			get
			{
				if (_txt_zhanli_h34_t5 == null)
				{
					_txt_zhanli_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/zhanli_h34_t5");
				}
				return _txt_zhanli_h34_t5;
			}
		}

		public UETMPText txt_name_h34_t5
		{
			get
			{
				if (_txt_name_h34_t5 == null)
				{
					_txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/name_h34_t5");
				}
				return _txt_name_h34_t5;
			}
		}

		public UETMPText txt_dengji_h34_t5
		{
			get
			{
				if (_txt_dengji_h34_t5 == null)
				{
					_txt_dengji_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/dengji_h34_t5");
				}
				return _txt_dengji_h34_t5;
			}
		}

		public UEContainer cont_ugui_common_player_round_size80
		{
			get
			{
				if (_cont_ugui_common_player_round_size80 == null)
				{
					_cont_ugui_common_player_round_size80 = m_uiTrans.FindUEComponent<UEContainer>("list/ugui_common_player_round_size80");
				}
				return _cont_ugui_common_player_round_size80;
			}
		}

		public UEContainer cont_ugui_common_playerHead
		{
			get
			{
				if (_cont_ugui_common_playerHead == null)
				{
					// The head container sits inside the size80 container, but its full path is
					// resolved from the root. Moving that node therefore means changing this path,
					// the size80 path, and the two image paths below.
					_cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("list/ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead;
			}
		}

		public UEImage img_wj_sunwukong
		{
			get
			{
				if (_img_wj_sunwukong == null)
				{
					// This is the deepest path in the row. It passes through a "role" node that
					// has no accessor of its own.
					_img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong;
			}
		}

		public UEImage img_icon_touxiangkuang01
		{
			get
			{
				if (_img_icon_touxiangkuang01 == null)
				{
					_img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("list/ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01;
			}
		}

		public UEToggle tog_dianzan
		{
			get
			{
				if (_tog_dianzan == null)
				{
					_tog_dianzan = m_uiTrans.FindUEComponent<UEToggle>("list/dianzan");
				}
				return _tog_dianzan;
			}
		}

		/// <summary>
		/// On a null argument it logs an error and keeps the previous root and transform. It also
		/// never resets the cached component fields.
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
		/// The binding has to happen before OnCreate, which reads tog_dianzan. OnCreate is called
		/// even if the binding failed.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// Only the toggle gets a handler. The other accessors are not touched here, so they are
		/// first resolved whenever outside code reads them. It always returns true in this class.
		/// </summary>
		protected virtual bool OnCreate()
		{
			tog_dianzan.AddToggleAction(On_tog_dianzan);
			return true;
		}

		/// <summary>
		/// Receives the bool passed by the toggle action registered in OnCreate. It does nothing
		/// here, so a subclass must override it.
		/// </summary>
		public virtual void On_tog_dianzan(bool value)
		{
		}

	}
}
