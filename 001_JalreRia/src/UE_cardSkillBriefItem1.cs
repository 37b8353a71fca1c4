/*
 * Wraps a UI GameObject, lazily finding a button, an image and a text component by path under its
 * transform and caching each one. Create stores the object and its transform through SetObjUI,
 * then OnCreate hooks the button's click to an overridable handler. Every property lookup needs
 * SetObjUI to have stored a transform first.
 */
using System.Diagnostics;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_cardSkillBriefItem1 : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
		private UEButton _btn_jinengdi_size80;
		private UEImage _img_jineng01;
		private UETMPText _txt_jineng01_h34;

        public UEButton btn_jinengdi_size80 {
		get {
			// The find runs only while the cached field is null, so a lookup that found nothing is
			// retried on the next access.
			if (_btn_jinengdi_size80 == null) {
				_btn_jinengdi_size80 = m_uiTrans.FindUEComponent<UEButton>("01/jinengdi_size80");
			}
			return _btn_jinengdi_size80;
		}
		}
		public UEImage img_jineng01 {
		get {
			if (_img_jineng01 == null) {
				_img_jineng01 = m_uiTrans.FindUEComponent<UEImage>("01/jineng01");
			}
			return _img_jineng01;
		}
		}
		public UETMPText txt_jineng01_h34 {
		get {
			if (_txt_jineng01_h34 == null) {
				_txt_jineng01_h34 = m_uiTrans.FindUEComponent<UETMPText>("jineng01_h34");
			}
			return _txt_jineng01_h34;
		}
		}

        public virtual void SetObjUI(GameObject objUI)
        {
            // On null, the previously stored object and transform are kept and only an error is
            // logged.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // OnCreate runs even when objUI was null, using whatever transform was stored before.
            return OnCreate();
        }

	    protected virtual bool OnCreate() 
	    {
	    btn_jinengdi_size80.AddClickAction(On_ClickBtn_jinengdi_size80);
	    return true;
	    }

	    /// <summary>
	    /// Does nothing here; subclasses override it to react to the button click.
	    /// </summary>
	    public virtual void On_ClickBtn_jinengdi_size80(GameObject btnGo)
	    {
		}
    }
}
