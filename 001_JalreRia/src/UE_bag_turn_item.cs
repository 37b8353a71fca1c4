/*
 * Binds one UI object to typed accessors. Create stores the root object and its transform, then
 * OnCreate hooks the two buttons to virtual click handlers. Each component is looked up by its
 * path below the root the first time it is read, then cached. bCreate lets a repeated Create
 * unhook the handlers before hooking them again.
 */
using DG.Tweening;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
	public class UE_bag_turn_item : IMsgPipe
	{
		public UnityEngine.GameObject m_objUI = null;

		protected UnityEngine.Transform m_uiTrans;

		public UEGUI.UETMPText txt_shuomingh30
		{
			get
			{
				// The lookup runs only while the field is null, and a later SetObjUI does not
				// clear it, so the first component found stays in use.
				if (_txt_shuomingh30 == null)
					_txt_shuomingh30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("laiyuan_list/shuoming.h30");
				return _txt_shuomingh30;
			}
		}
		private UEGUI.UETMPText _txt_shuomingh30;

		public UEGUI.UETMPButton btn_qianwang
		{
			get
			{
				if (_btn_qianwang == null)
					_btn_qianwang = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("laiyuan_list/qianwang");
				return _btn_qianwang;
			}
		}
		private UEGUI.UETMPButton _btn_qianwang;

		public UEGUI.UETMPButton btn_suo
		{
			get
			{
				if (_btn_suo == null)
					_btn_suo = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("laiyuan_list/suo");
				return _btn_suo;
			}
		}
		private UEGUI.UETMPButton _btn_suo;

		/// <summary>
		/// Set by the first OnCreate, so later calls know the handlers were already added.
		/// </summary>
		private bool bCreate = false;
		public virtual void SetObjUI(UnityEngine.GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// On null this only logs; the earlier root and transform stay as they were.
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(UnityEngine.GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			if (bCreate)
			{
				btn_qianwang.RemoveClickAction(On_ClickBtn_qianwang);
				btn_suo.RemoveClickAction(On_ClickBtn_suo);
			}
			bCreate = true;
			btn_qianwang.AddClickAction(On_ClickBtn_qianwang);
			btn_suo.AddClickAction(On_ClickBtn_suo);
			return true;
		}

		/// <summary>
		/// Empty here; a derived class can override it to act on the click.
		/// </summary>
		public virtual void On_ClickBtn_qianwang(UnityEngine.GameObject btnGo)
		{

		}

		public virtual void On_ClickBtn_suo(UnityEngine.GameObject btnGo)
		{

		}
	}
}
