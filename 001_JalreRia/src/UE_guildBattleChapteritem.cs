/*
 * Binds one chapter entry of a UI prefab to typed accessors and wires its two buttons. Create
 * stores the root object and its transform through SetObjUI, then OnCreate registers the click
 * handlers. Each accessor finds its component lazily by a path under "zhangjie/" relative to that
 * transform and caches it in a private field. Both click handlers are empty virtual methods, so
 * any behaviour comes from a subclass that overrides them. The accessors depend on SetObjUI having
 * set the transform before they are first read.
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
	public class UE_guildBattleChapteritem : IMsgPipe
	{
		/// <summary>
		/// Root of the bound UI. Only SetObjUI assigns it, and only for a non-null argument, so a
		/// null call leaves any earlier value in place.
		/// </summary>
		public GameObject m_objUI;

		/// <summary>
		/// Transform of m_objUI. Every child path in the accessors below is resolved against it.
		/// </summary>
		protected Transform m_uiTrans;

		private UETMPButton _btn_zhenwutianfa_zhangjietubg;

		private UETMPButton _btn_zhenwutianfa_zhangjietu01;

		private UETMPText _txt_title_s32_t1;

		private UETMPText _txt_shuoming_h24_t1;

		private UEContainer _cont_suo;

		private UETMPText _txt_shuoming_h30_t2;

		private UEContainer _cont_sign;

		private UETMPText _txt_jisha_h28_t4;

		private UEContainer _cont_tishi;

		private UEImage _img_icon_baoxiang01_close;

		private UEImage _img_select;


		/// <summary>
		/// The component is looked up on first read and then cached. If the lookup yields null,
		/// each later read searches again. Because the path is relative to m_uiTrans, renaming or
		/// moving the node in the prefab breaks the lookup.
		/// </summary>
		public UETMPButton btn_zhenwutianfa_zhangjietubg
		{
			get
			{
				if (_btn_zhenwutianfa_zhangjietubg == null)
				{
					_btn_zhenwutianfa_zhangjietubg = m_uiTrans.FindUEComponent<UETMPButton>("zhangjie/zhenwutianfa_zhangjietubg");
				}
				return _btn_zhenwutianfa_zhangjietubg;
			}
		}

		public UETMPButton btn_zhenwutianfa_zhangjietu01
		{
			get
			{
				if (_btn_zhenwutianfa_zhangjietu01 == null)
				{
					_btn_zhenwutianfa_zhangjietu01 = m_uiTrans.FindUEComponent<UETMPButton>("zhangjie/zhenwutianfa_zhangjietu01");
				}
				return _btn_zhenwutianfa_zhangjietu01;
			}
		}

		public UETMPText txt_title_s32_t1
		{
			get
			{
				if (_txt_title_s32_t1 == null)
				{
					_txt_title_s32_t1 = m_uiTrans.FindUEComponent<UETMPText>("zhangjie/title_s32_t1");
				}
				return _txt_title_s32_t1;
			}
		}

		public UETMPText txt_shuoming_h24_t1
		{
			get
			{
				if (_txt_shuoming_h24_t1 == null)
				{
					_txt_shuoming_h24_t1 = m_uiTrans.FindUEComponent<UETMPText>("zhangjie/shuoming_h24_t1");
				}
				return _txt_shuoming_h24_t1;
			}
		}

		public UEContainer cont_suo
		{
			get
			{
				if (_cont_suo == null)
				{
					_cont_suo = m_uiTrans.FindUEComponent<UEContainer>("zhangjie/suo");
				}
				return _cont_suo;
			}
		}

		public UETMPText txt_shuoming_h30_t2
		{
			get
			{
				if (_txt_shuoming_h30_t2 == null)
				{
					// This path is resolved from the root, not through cont_suo, so if the suo
					// node moves, both paths must be changed together.
					_txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("zhangjie/suo/shuoming_h30_t2");
				}
				return _txt_shuoming_h30_t2;
			}
		}

		public UEContainer cont_sign
		{
			get
			{
				if (_cont_sign == null)
				{
					_cont_sign = m_uiTrans.FindUEComponent<UEContainer>("zhangjie/sign");
				}
				return _cont_sign;
			}
		}

		public UETMPText txt_jisha_h28_t4
		{
			get
			{
				if (_txt_jisha_h28_t4 == null)
				{
					_txt_jisha_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>("zhangjie/sign/jisha_h28_t4");
				}
				return _txt_jisha_h28_t4;
			}
		}

		public UEContainer cont_tishi
		{
			get
			{
				if (_cont_tishi == null)
				{
					_cont_tishi = m_uiTrans.FindUEComponent<UEContainer>("zhangjie/tishi");
				}
				return _cont_tishi;
			}
		}

		public UEImage img_icon_baoxiang01_close
		{
			get
			{
				if (_img_icon_baoxiang01_close == null)
				{
					_img_icon_baoxiang01_close = m_uiTrans.FindUEComponent<UEImage>("zhangjie/tishi/icon_baoxiang01_close");
				}
				return _img_icon_baoxiang01_close;
			}
		}

		public UEImage img_select
		{
			get
			{
				if (_img_select == null)
				{
					_img_select = m_uiTrans.FindUEComponent<UEImage>("zhangjie/select");
				}
				return _img_select;
			}
		}

		/// <summary>
		/// A null argument only logs an error. Components already cached in the private fields are
		/// never cleared here, so calling this again with another object leaves the old cached
		/// references in use.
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
		/// The object must be bound before OnCreate runs, because OnCreate reads the button
		/// accessors. OnCreate still runs when objUI was null.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		/// <summary>
		/// Reading both accessors triggers their lookups before the handlers are attached. In this
		/// class it always returns true; an override can return false, and Create passes that value
		/// on.
		/// </summary>
		protected virtual bool OnCreate()
		{
			btn_zhenwutianfa_zhangjietubg.AddClickAction(On_ClickBtn_zhenwutianfa_zhangjietubg);
			btn_zhenwutianfa_zhangjietu01.AddClickAction(On_ClickBtn_zhenwutianfa_zhangjietu01);
			return true;
		}

		/// <summary>
		/// Empty hook for a subclass to override, which makes it the place to react to this button.
		/// </summary>
		public virtual void On_ClickBtn_zhenwutianfa_zhangjietubg(GameObject btnGo)
		{
		}

		public virtual void On_ClickBtn_zhenwutianfa_zhangjietu01(GameObject btnGo)
		{
		}

	}
}
