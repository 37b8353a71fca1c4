/*
 * Binds one item's widgets under a supplied root object, and each property finds its component by
 * relative path only once. Create must run first: SetObjUI sets the transform every lookup uses,
 * and OnCreate then wires the button click to a virtual handler that subclasses override.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
namespace JalreRia
{
	public class UE_PayStoreItem_base : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		public UETMPButton btn_chongzhi
		{
			get
			{
				// The first read searches under m_uiTrans and caches the result. If the search
				// returns null, the field stays null and every later read searches again.
				if (_btn_chongzhi == null)
				{
					_btn_chongzhi = m_uiTrans.FindUEComponent<UETMPButton>("chongzhi");
				}
				return _btn_chongzhi;
			}
		}
		public UETMPText txt_Text
		{
			get
			{
				if (_txt_Text == null)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("chongzhi/Text");
				}
				return _txt_Text;
			}
		}
		public UEImage img_chongzhi_icon01
		{
			get
			{
				if (_img_chongzhi_icon01 == null)
				{
					_img_chongzhi_icon01 = m_uiTrans.FindUEComponent<UEImage>("chongzhi/chongzhi_icon01");
				}
				return _img_chongzhi_icon01;
			}
		}
		public UETMPText txt_name_h38_t5
		{
			get
			{
				if (_txt_name_h38_t5 == null)
				{
					_txt_name_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("chongzhi/name_h38_t5");
				}
				return _txt_name_h38_t5;
			}
		}
		public UEContainer cont_zengsong
		{
			get
			{
				if (_cont_zengsong == null)
				{
					_cont_zengsong = m_uiTrans.FindUEComponent<UEContainer>("chongzhi/zengsong");
				}
				return _cont_zengsong;
			}
		}
		public UETMPText txt_shuliang_h34_t4
		{
			get
			{
				if (_txt_shuliang_h34_t4 == null)
				{
					_txt_shuliang_h34_t4 = m_uiTrans.FindUEComponent<UETMPText>("chongzhi/zengsong/shuliang_h34_t4");
				}
				return _txt_shuliang_h34_t4;
			}
		}
		public UEImage img_54_size40
		{
			get
			{
				if (_img_54_size40 == null)
				{
					_img_54_size40 = m_uiTrans.FindUEComponent<UEImage>("chongzhi/zengsong/54_size40");
				}
				return _img_54_size40;
			}
		}
		/// <summary>
		/// On a null argument, only an error is logged, and any earlier m_objUI and m_uiTrans stay
		/// as they were.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
                return;
			}
			Debug.LogError("SetObjUI objUI == null");
		}
		public virtual bool Create(GameObject objUI)
		{
			this.SetObjUI(objUI);
			// OnCreate runs even when SetObjUI rejected the object, and its button lookup depends
			// on m_uiTrans having been set, so callers must pass a non-null object.
			return this.OnCreate();
		}
		protected virtual bool OnCreate()
		{
			this.btn_chongzhi.AddClickAction(new UnityAction<GameObject>(this.On_ClickBtn_chongzhi));
			return true;
		}
		/// <summary>
		/// This is an empty hook that receives clicks registered in OnCreate; subclasses put their
		/// click behaviour here.
		/// </summary>
		public virtual void On_ClickBtn_chongzhi(GameObject btnGo)
		{
		}

		private UETMPButton _btn_chongzhi;

		private UETMPText _txt_Text;

		private UEImage _img_chongzhi_icon01;

		private UETMPText _txt_name_h38_t5;

		private UEContainer _cont_zengsong;

		private UETMPText _txt_shuliang_h34_t4;

		private UEImage _img_54_size40;
	}
}
