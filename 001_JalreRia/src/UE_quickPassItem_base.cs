/*
 * Wraps a list item's GameObject and exposes its node container, a horizontal scroll view, two
 * inner containers and one text field. Each is looked up under m_uiTrans on first access and
 * cached. Create stores the object through SetObjUI and then returns the result of OnCreate, which
 * here is true and registers nothing.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_quickPassItem_base : IMsgPipe
    {
        private UEContainer _cont_node;
        public UEContainer cont_node { get { if (_cont_node == null) { _cont_node = m_uiTrans.FindUEComponent<UEContainer>("node"); } return _cont_node; } }

        private UEScrollView_horizontal _cont_jiangliScrollView;
        public UEScrollView_horizontal cont_jiangliScrollView { get { if (_cont_jiangliScrollView == null) { _cont_jiangliScrollView = m_uiTrans.Find("node/jiangli.ScrollView").GetComponent<UEScrollView_horizontal>(); } return _cont_jiangliScrollView; } }

        private UEContainer _cont_leijihuode;
        public UEContainer cont_leijihuode { get { if (_cont_leijihuode == null) { _cont_leijihuode = m_uiTrans.FindUEComponent<UEContainer>("node/leijihuode"); } return _cont_leijihuode; } }

        private UEContainer _cont_tansuocishu;
        public UEContainer cont_tansuocishu { get { if (_cont_tansuocishu == null) { _cont_tansuocishu = m_uiTrans.FindUEComponent<UEContainer>("node/tansuocishu"); } return _cont_tansuocishu; } }

        private UETMPText _txt_cishu_h28;
        public UETMPText txt_cishu_h28 { get { if (_txt_cishu_h28 == null) { _txt_cishu_h28 = m_uiTrans.FindUEComponent<UETMPText>("node/tansuocishu/cishu_h28"); } return _txt_cishu_h28; } }



        public GameObject m_objUI;
        protected Transform m_uiTrans;

        public virtual void SetObjUI(GameObject objUI)
        {
            // On a null object, only an error is logged. m_objUI and m_uiTrans keep their earlier
            // values, and Create still goes on to call OnCreate.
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

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// Subclasses override this to wire handlers. The getters above need m_uiTrans, so this
        /// must run after SetObjUI.
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
        
    }
}
