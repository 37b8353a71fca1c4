/*
 * Wraps a caller-supplied GameObject as an item. SetObjUI records the object and its transform,
 * the properties find and cache child widgets by path beneath that transform, and OnCreate hooks
 * three buttons to virtual click handlers. Create runs SetObjUI and then OnCreate in that order,
 * because the button getters need m_uiTrans before they can search. The handlers here are empty,
 * so derived classes supply the click behavior by overriding them.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_loginRewardItem_base : global::IMsgPipe
    {
        /// <summary>
        /// Public so owners can reach the wrapped object. It is assigned only through SetObjUI, and
        /// only when that call receives a non-null object.
        /// </summary>
        public GameObject m_objUI = null;
        /// <summary>
        /// Root for every path lookup below. It stays null until SetObjUI receives a non-null
        /// object.
        /// </summary>
        protected Transform m_uiTrans;

        private  UEGUI.UETMPText _txt_riqi_h34_t5;
        public UEGUI.UETMPText txt_riqi_h34_t5 {
      		get {
      			// Paths are relative to the item root; for example,
      			// "02/02_btn/mask/drawing_chest__xiaolongnv" walks four levels down from
      			// m_uiTrans. SetObjUI never clears these cached fields, so pointing the item at a
      			// second object keeps returning widgets already found under the first.
      			if (_txt_riqi_h34_t5 == null) {
      				_txt_riqi_h34_t5 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "riqi_h34_t5");
      			}
      			return _txt_riqi_h34_t5;
      		}
      	}
        private  UEGUI.UETMPButton _btn_BTN_lingqu;
        public UEGUI.UETMPButton btn_BTN_lingqu {
      		get {
      			if (_btn_BTN_lingqu == null) {
      				_btn_BTN_lingqu = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "BTN_lingqu");
      			}
      			return _btn_BTN_lingqu;
      		}
      	}
        private  UEGUI.UEContainer _con_lingqu_hongdian;
        public UEGUI.UEContainer con_lingqu_hongdian {
      		get {
      			if (_con_lingqu_hongdian == null) {
      				// This container lives beneath BTN_lingqu, so moving that button in the
      				// hierarchy breaks both lookups.
      				_con_lingqu_hongdian = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "BTN_lingqu/hongdian");
      			}
      			return _con_lingqu_hongdian;
      		}
      	}
        private  UEGUI.UETMPButton _btn_BTN_yilingqu;
        public UEGUI.UETMPButton btn_BTN_yilingqu {
      		get {
      			if (_btn_BTN_yilingqu == null) {
      				_btn_BTN_yilingqu = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "BTN_yilingqu");
      			}
      			return _btn_BTN_yilingqu;
      		}
      	}
        private  UEGUI.UETMPText _txt_tishi_h38_t5;
        public UEGUI.UETMPText txt_tishi_h38_t5 {
      		get {
      			if (_txt_tishi_h38_t5 == null) {
      				_txt_tishi_h38_t5 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "tishi_h38_t5");
      			}
      			return _txt_tishi_h38_t5;
      		}
      	}
        private  UEGUI.UEContainer _cont_02;
        public UEGUI.UEContainer cont_02 {
      		get {
      			if (_cont_02 == null) {
      				_cont_02 = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "02");
      			}
      			return _cont_02;
      		}
      	}
        private  UEGUI.UETMPButton _btn_02_btn;
        public UEGUI.UETMPButton btn_02_btn {
      		get {
      			if (_btn_02_btn == null) {
      				_btn_02_btn = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "02/02_btn");
      			}
      			return _btn_02_btn;
      		}
      	}
        private  UEGUI.UEImage _img_drawing_chest__xiaolongnv;
        public UEGUI.UEImage img_drawing_chest__xiaolongnv {
      		get {
      			if (_img_drawing_chest__xiaolongnv == null) {
      				_img_drawing_chest__xiaolongnv = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "02/02_btn/mask/drawing_chest__xiaolongnv");
      			}
      			return _img_drawing_chest__xiaolongnv;
      		}
      	}
        private  UEGUI.UEContainer _cont_01;
        public UEGUI.UEContainer cont_01 {
      		get {
      			if (_cont_01 == null) {
      				_cont_01 = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "01");
      			}
      			return _cont_01;
      		}
      	}
        private  UEGUI.UEImage _img_rewardNode;
        public UEGUI.UEImage img_rewardNode {
      		get {
      			if (_img_rewardNode == null) {
      				_img_rewardNode = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "01/rewardNode");
      			}
      			return _img_rewardNode;
      		}
      	}
        private  UEGUI.UEImage _img_zhezhao;
        public UEGUI.UEImage img_zhezhao {
      		get {
      			if (_img_zhezhao == null) {
      				_img_zhezhao = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "zhezhao");
      			}
      			return _img_zhezhao;
      		}
      	}
        /// <summary>
        /// Records whether OnCreate has already attached the click handlers, so that a repeated
        /// call detaches them first.
        /// </summary>
        private bool bCreate = false;

        /// <summary>
        /// Virtual so subclasses can extend how the root is attached. An override that skips this
        /// base call leaves m_uiTrans unset for the getters.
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
                // A null object is only logged. The previous m_objUI and m_uiTrans stay in place,
                // and no exception reaches the caller.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            this.SetObjUI(objUI);
            // OnCreate runs even when SetObjUI rejected a null object. Its button lookups then use
            // whatever root was set before, or none on a first call.
            return this.OnCreate();
        }

        protected virtual bool OnCreate()
        {
            if (bCreate)
            {
                // On a second or later OnCreate, each method group is removed before the same one
                // is added again below. This pairs every earlier AddClickAction with a
                // RemoveClickAction.
                this.btn_BTN_lingqu.RemoveClickAction(this.On_ClickBtn_BTN_lingqu);
                this.btn_02_btn.RemoveClickAction(this.On_ClickBtn_02_btn);
                this.btn_BTN_yilingqu.RemoveClickAction(this.On_ClickBtn_BTN_yilingqu);
            }
            // The flag is set before the adds, so any later call takes the removal path above.
            bCreate = true;
            this.btn_BTN_lingqu.AddClickAction(this.On_ClickBtn_BTN_lingqu);
            this.btn_02_btn.AddClickAction(this.On_ClickBtn_02_btn);
            this.btn_BTN_yilingqu.AddClickAction(this.On_ClickBtn_BTN_yilingqu);
            return true;
        }

        /// <summary>
        /// Empty default handlers. OnCreate wires each one to its button, and it does nothing until
        /// a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_BTN_lingqu(GameObject btnGo){}
        public virtual void On_ClickBtn_02_btn(GameObject btnGo){}
        public virtual void On_ClickBtn_BTN_yilingqu(GameObject btnGo){}
    }
}
