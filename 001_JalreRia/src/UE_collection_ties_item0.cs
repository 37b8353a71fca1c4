/*
 * Wraps a single entry's UI hierarchy, with paths rooted directly at the entry rather than under a
 * collection_ties_itemN parent. It exposes the entry's button, the button's Text child, the xingji
 * and tishi containers with a text inside each, and a hongdian container as properties that are
 * found and cached on first read. Create stores the root transform through SetObjUI, then OnCreate
 * attaches the button's click handler, which is empty and virtual so a subclass supplies the
 * behaviour.
 */
namespace JalreRia {
    using UnityEngine;
    using UnityEngine.Events;
    using UEGUI;

    // button item: rukou_size55 btn_rukou_size55
    // component item: rukou_size55/Text txt_Text [UETMPText]
    // comp item: xingji
    // comp item: xingji
    // component item: xingji/zhi_h30_t2 txt_zhi_h30_t2
    // comp item: tishi
    // comp item: tishi
    // component item: tishi/tishi_h30_t4 txt_tishi_h30_t4
    // comp item: hongdian
    // comp item: hongdian
    public class UE_collection_ties_item0 : IMsgPipe {
        public GameObject m_objUI;
        /// <summary>
        /// Search root for every getter; null until SetObjUI gets a non-null object.
        /// </summary>
        protected Transform m_uiTrans;
        UETMPButton _btn_rukou_size55;
        public UETMPButton btn_rukou_size55 {
            get {
                // Looked up only while the cache is null, so a lookup that yields null is retried
                // on the next read.
                if (_btn_rukou_size55 == null) {
                    _btn_rukou_size55 = m_uiTrans.FindUEComponent<UETMPButton>("rukou_size55");
                }
                return _btn_rukou_size55;
            }
        }
        UETMPText _txt_Text;
        public UETMPText txt_Text {
            get {
                if (_txt_Text == null) {
                    // Text child of the button, found by the combined path rather than by
                    // searching from btn_rukou_size55.
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("rukou_size55/Text");
                }
                return _txt_Text;
            }
        }
        UEContainer _cont_xingji;
        public UEContainer cont_xingji {
            get {
                if (_cont_xingji == null) {
                    _cont_xingji = m_uiTrans.FindUEComponent<UEContainer>("xingji");
                }
                return _cont_xingji;
            }
        }
        UETMPText _txt_zhi_h30_t2;
        public UETMPText txt_zhi_h30_t2 {
            get {
                if (_txt_zhi_h30_t2 == null) {
                    _txt_zhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("xingji/zhi_h30_t2");
                }
                return _txt_zhi_h30_t2;
            }
        }
        UEContainer _cont_tishi;
        public UEContainer cont_tishi {
            get {
                if (_cont_tishi == null) {
                    // Unlike the seven-entry class, this one exposes the tishi node as a container
                    // as well as the text inside it.
                    _cont_tishi = m_uiTrans.FindUEComponent<UEContainer>("tishi");
                }
                return _cont_tishi;
            }
        }
        UETMPText _txt_tishi_h30_t4;
        public UETMPText txt_tishi_h30_t4 {
            get {
                if (_txt_tishi_h30_t4 == null) {
                    _txt_tishi_h30_t4 = m_uiTrans.FindUEComponent<UETMPText>("tishi/tishi_h30_t4");
                }
                return _txt_tishi_h30_t4;
            }
        }
        UEContainer _cont_hongdian;
        public UEContainer cont_hongdian {
            get {
                if (_cont_hongdian == null) {
                    _cont_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdian");
                }
                return _cont_hongdian;
            }
        }

        /// <summary>
        /// A null argument only logs an error and leaves m_objUI, m_uiTrans and any cached
        /// components as they were.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI) {
            if(objUI != null) {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            } else {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        
        public virtual bool Create(GameObject objUI) {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Reading btn_rukou_size55 here is that button's first lookup; the other properties stay
        /// unresolved until they are read.
        /// </summary>
        protected virtual bool OnCreate() {
            btn_rukou_size55.AddClickAction(On_ClickBtn_rukou_size55);
            return true;
        }

        /// <summary>
        /// Bound as a virtual method, so an override in a subclass is what runs on a click.
        /// </summary>
        public virtual void On_ClickBtn_rukou_size55(GameObject btnGo) {}
    }
}
