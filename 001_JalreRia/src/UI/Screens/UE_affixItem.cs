/*
 * Holds a cell's root object and resolves its button and icon lazily by path under that root,
 * caching each once found. Create stores the root and then calls the OnCreate hook, whose result
 * it returns.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    /// <summary>
    /// An affix (copy word) cell: its button background and its icon, found by path under the
    /// cell as the generated item views do.
    /// </summary>
    public partial class UE_affixItem : IMsgPipe
    {
        public GameObject m_objUI;
        /// <summary>
        /// Set only by SetObjUI; the getters search from it, so Create or SetObjUI must have run
        /// with a real object first.
        /// </summary>
        protected Transform m_uiTrans;

        private UEButton _btn_affix_big_di;
        private UEImage _img_cizhui_baifabaizhong_size88;

        public UEButton btn_affix_big_di
        {
            get
            {
                // Looked up again on each read while it is still not found.
                if (_btn_affix_big_di == null)
                    _btn_affix_big_di = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, "affix_big_di");
                return _btn_affix_big_di;
            }
        }

        public UEImage img_cizhui_baifabaizhong_size88
        {
            get
            {
                if (_img_cizhui_baifabaizhong_size88 == null)
                    _img_cizhui_baifabaizhong_size88 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "affix_big_di/cizhui_baifabaizhong_size88");
                return _img_cizhui_baifabaizhong_size88;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // A null object only logs; the previous root is kept.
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
            return true;
        }
    }
}
