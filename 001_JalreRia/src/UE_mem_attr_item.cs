/*
 * Wraps one attribute row under shuxing, exposing a mask image plus three texts and two images
 * from shuxing/list_shuxingzhi as properties that find and cache their component on first read.
 * Create stores the root transform through SetObjUI and calls OnCreate, which registers nothing
 * and returns true, because the row has no buttons; callers use the properties directly.
 */
namespace JalreRia {
    using UnityEngine;
    using UnityEngine.Events;
    using UEGUI;

    // component item: shuxing/cmn_black9_mask img_cmn_black9_mask [UEImage]
    // component item: shuxing/list_shuxingzhi/gongjili01_h34_t2 txt_gongjili01_h34_t2
    // component item: shuxing/list_shuxingzhi/gongji_h30_t2 txt_gongji_h30_t2
    // component item: shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji img_cmn_icon_shuxing_gongji
    // component item: shuxing/list_shuxingzhi/pregongji txt_pregongji
    // component item: shuxing/list_shuxingzhi/arrow img_arrow [UEImage]
    public class UE_mem_attr_item : IMsgPipe {
        public GameObject m_objUI;
        /// <summary>
        /// Search root for all getters; assigned only by SetObjUI when given a non-null object.
        /// </summary>
        protected Transform m_uiTrans;
        UEImage _img_cmn_black9_mask;
        public UEImage img_cmn_black9_mask {
            get {
                // Runs the lookup only while the cache is null; a null result is not remembered,
                // so the next read searches again.
                if (_img_cmn_black9_mask == null) {
                    _img_cmn_black9_mask = m_uiTrans.FindUEComponent<UEImage>("shuxing/cmn_black9_mask");
                }
                return _img_cmn_black9_mask;
            }
        }
        UETMPText _txt_gongjili01_h34_t2;
        public UETMPText txt_gongjili01_h34_t2 {
            get {
                // Five of the six components share the shuxing/list_shuxingzhi parent; only the
                // mask sits directly under shuxing.
                if (_txt_gongjili01_h34_t2 == null) {
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/list_shuxingzhi/gongjili01_h34_t2");
                }
                return _txt_gongjili01_h34_t2;
            }
        }
        UETMPText _txt_gongji_h30_t2;
        public UETMPText txt_gongji_h30_t2 {
            get {
                if (_txt_gongji_h30_t2 == null) {
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/list_shuxingzhi/gongji_h30_t2");
                }
                return _txt_gongji_h30_t2;
            }
        }
        UEImage _img_cmn_icon_shuxing_gongji;
        public UEImage img_cmn_icon_shuxing_gongji {
            get {
                if (_img_cmn_icon_shuxing_gongji == null) {
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("shuxing/list_shuxingzhi/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }
        UETMPText _txt_pregongji;
        public UETMPText txt_pregongji {
            get {
                if (_txt_pregongji == null) {
                    _txt_pregongji = m_uiTrans.FindUEComponent<UETMPText>("shuxing/list_shuxingzhi/pregongji");
                }
                return _txt_pregongji;
            }
        }
        UEImage _img_arrow;
        public UEImage img_arrow {
            get {
                if (_img_arrow == null) {
                    _img_arrow = m_uiTrans.FindUEComponent<UEImage>("shuxing/list_shuxingzhi/arrow");
                }
                return _img_arrow;
            }
        }

        /// <summary>
        /// A null argument only logs an error; m_objUI, m_uiTrans and any already cached components
        /// stay as they were.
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
        /// No components are resolved here, so every lookup waits until its property is first read;
        /// a subclass can override this to do more setup and return false to report failure.
        /// </summary>
        protected virtual bool OnCreate() {
            return true;
        }
    }
}
