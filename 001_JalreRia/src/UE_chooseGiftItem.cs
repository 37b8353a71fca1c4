/*
 * Wraps one UI object with typed accessors for an image, two texts and two buttons under "daoju",
 * and wires the two buttons to virtual click handlers. Unlike a plain lazy getter, SetObjUI
 * re-finds all five components from the new root, so the same wrapper can be pointed at another
 * object. Create must follow such a rebind, because only OnCreate hooks the new buttons.
 */
using DG.Tweening;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
namespace JalreRia
{
	public class UE_chooseGiftItem : IMsgPipe
	{
		public UnityEngine.GameObject m_objUI = null;

		protected UnityEngine.Transform m_uiTrans;

		public UEGUI.UEImage img_daoju_di
		{
			get
			{
				if (_img_daoju_di == null)
					_img_daoju_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju/daoju_di");
				return _img_daoju_di;
			}
		}
		private UEGUI.UEImage _img_daoju_di;

		public UEGUI.UETMPText txt_name_h34_t5
		{
			get
			{
				if (_txt_name_h34_t5 == null)
					_txt_name_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("daoju/name_h34_t5");
				return _txt_name_h34_t5;
			}
		}
		private UEGUI.UETMPText _txt_name_h34_t5;

		public UEGUI.UETMPButton btn_jia
		{
			get
			{
				if (_btn_jia == null)
					_btn_jia = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("daoju/tiaozheng/btn_jia");
				return _btn_jia;
			}
		}
		private UEGUI.UETMPButton _btn_jia;

		public UEGUI.UETMPText txt_shuzi_h38_t5
		{
			get
			{
				if (_txt_shuzi_h38_t5 == null)
					_txt_shuzi_h38_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("daoju/tiaozheng/shuzi_h38_t5");
				return _txt_shuzi_h38_t5;
			}
		}
		private UEGUI.UETMPText _txt_shuzi_h38_t5;

		public UEGUI.UETMPButton btn_cmn_btn_jian
		{
			get
			{
				if (_btn_cmn_btn_jian == null)
					_btn_cmn_btn_jian = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("daoju/tiaozheng/cmn_btn_jian");
				return _btn_cmn_btn_jian;
			}
		}
		private UEGUI.UETMPButton _btn_cmn_btn_jian;

		public virtual void SetObjUI(UnityEngine.GameObject objUI)
		{
			if (objUI != null)
			{
				// Runs only when a root was set before. The handlers are removed while the fields
				// still point at the old buttons, which is why this step comes before the fields
				// are overwritten.
				if (m_objUI != null)
				{
					btn_jia.RemoveClickAction(On_ClickBtn_jia);
					btn_cmn_btn_jian.RemoveClickAction(On_ClickBtn_cmn_btn_jian);
				}
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
				// Filling every field here means the getters find them set and skip their own
				// lookup.
				_img_daoju_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>("daoju/daoju_di");
				_txt_name_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("daoju/name_h34_t5");
				_btn_jia = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("daoju/tiaozheng/btn_jia");
				_txt_shuzi_h38_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("daoju/tiaozheng/shuzi_h38_t5");
				_btn_cmn_btn_jian = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("daoju/tiaozheng/cmn_btn_jian");
			}
			else
			{
				// The fields keep their old values, and Create still calls OnCreate afterwards.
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
			// Nothing is removed here; on a rebind, SetObjUI has already taken the handlers off
			// the old buttons.
			btn_jia.AddClickAction(On_ClickBtn_jia);
			btn_cmn_btn_jian.AddClickAction(On_ClickBtn_cmn_btn_jian);
			return true;
		}

		public virtual void On_ClickBtn_jia(UnityEngine.GameObject btnGo)
		{

		}

		public virtual void On_ClickBtn_cmn_btn_jian(UnityEngine.GameObject btnGo)
		{

		}
	}
}
