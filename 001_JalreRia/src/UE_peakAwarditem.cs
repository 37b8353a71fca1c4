/*
 * Binds one reward entry's prefab to typed accessors: a claim button, two text labels, two images
 * and an item container. Create stores the root through SetObjUI, then calls OnCreate, which hooks
 * the button's click to a virtual handler. Each accessor finds its component by a fixed child path
 * under that root on first read and caches it. The root therefore has to be set before any
 * accessor is used.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_peakAwarditem : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		private UEImage      _img_common_XinxiPanel01;
		private UETMPButton  _btn_lingqu;
		private UETMPText    _txt_Text;
		private UETMPText    _txt_shuoming_h30;
		private UEImage      _img_dian01;
		private UEContainer  _cont_daoju_size60;
		private UETMPText    _txt_NotReach;

		public UEImage img_common_XinxiPanel01
		{
			get
			{
				// While the cache is null, each read repeats the lookup, so a child that is not
				// found is searched for again on every access rather than remembered.
				if(_img_common_XinxiPanel01 == null)
				{
					_img_common_XinxiPanel01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "list/common_XinxiPanel01");
				}
				return _img_common_XinxiPanel01;
			}
		}

		public UETMPButton btn_lingqu
		{
			get
			{
				if(_btn_lingqu == null)
				{
					_btn_lingqu = UnityExtensions.FindUEComponent<UETMPButton>(m_uiTrans, "list/lingqu");
				}
				return _btn_lingqu;
			}
		}

		public UETMPText txt_Text
		{
			get
			{
				if(_txt_Text == null)
				{
					_txt_Text = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "list/lingqu/Text");
				}
				return _txt_Text;
			}
		}

		public UETMPText txt_shuoming_h30
		{
			get
			{
				if(_txt_shuoming_h30 == null)
				{
					_txt_shuoming_h30 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "list/shuoming_h30");
				}
				return _txt_shuoming_h30;
			}
		}

		public UEImage img_dian01
		{
			get
			{
				if(_img_dian01 == null)
				{
					_img_dian01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "list/dian01");
				}
				return _img_dian01;
			}
		}

		public UEContainer cont_daoju_size60
		{
			get
			{
				if(_cont_daoju_size60 == null)
				{
					_cont_daoju_size60 = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "list/daoju_size60");
				}
				return _cont_daoju_size60;
			}
		}

		public UETMPText txt_NotReach
		{
			get
			{
				if(_txt_NotReach == null)
				{
					_txt_NotReach = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "list/NotReach");
				}
				return _txt_NotReach;
			}
		}

		public virtual void SetObjUI(GameObject objUI)
		{
			// A null argument is only logged; the earlier root stays in place, and Create still
			// goes on to OnCreate.
			if(objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			btn_lingqu.AddClickAction(On_ClickBtn_lingqu);
			return true;
		}

		/// <summary>
		/// Empty here, so a click on the button registered in OnCreate has no effect unless a
		/// subclass overrides this.
		/// </summary>
		public virtual void On_ClickBtn_lingqu(GameObject btnGo)
		{
		}
	}
}
