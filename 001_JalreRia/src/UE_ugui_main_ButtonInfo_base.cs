/*
 * Wraps one button node, its Text label and a hongdian container, and connects the button's click
 * to On_ClickBtn_item. SetObjUI resolves all three components eagerly every time it binds a
 * non-null root, so a rebind refreshes every cached field. The getters only look up a node while
 * its field is still null.
 */
using UnityEngine.Events;
using UnityEngine;
using UEGUI;
using DG.Tweening;
using JalreRia;

namespace JalreRia
{
    public class UE_ugui_main_ButtonInfo_base: IMsgPipe
    {
    
		#region 节点定义
        /// <summary>
        /// A non-null value tells SetObjUI that a handler from an earlier binding must be removed
        /// first.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        protected UETMPButton _btn_item;
        public UETMPButton btn_item
        {
            get
            {
                if(_btn_item == null)
                {
                    // Repeats SetObjUI's lookup, so it matters only while that lookup has produced
                    // null.
                    _btn_item = m_uiTrans.FindUEComponent<UETMPButton>("button");
                }
                return _btn_item;
            }
        }
        protected UETMPText _text;
        public UETMPText text
        {
            get
            {
                if(_text == null)
                {
                    _text = m_uiTrans.FindUEComponent<UETMPText>("button/Text");
                }
                return _text;
            }
        }
        protected UEContainer _cont_hongdian;
        public UEContainer cont_hongdian
        {
            get
            {
                if(_cont_hongdian == null)
                {
                    _cont_hongdian = m_uiTrans.FindUEComponent<UEContainer>("button/hongdian");
                }
                return _cont_hongdian;
            }
        }
        #endregion
        public virtual void SetObjUI(GameObject objUI)
        {
            if(objUI != null)
            {
                // The handler is removed from the button resolved for the previous root before the
                // fields are overwritten. Because Create adds it again, calling Create twice moves
                // the registration to the new button.
                if(m_objUI != null)
                {
                    btn_item.RemoveClickAction(On_ClickBtn_item);
                }
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                // Fields are assigned directly and not through the getters, because the getters
                // would return the components cached for the previous root.
                _btn_item = m_uiTrans.FindUEComponent<UETMPButton>("button");
                _text = m_uiTrans.FindUEComponent<UETMPText>("button/Text");
                _cont_hongdian = m_uiTrans.FindUEComponent<UEContainer>("button/hongdian");
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // Added after SetObjUI so that btn_item is the button under the new root.
            btn_item.AddClickAction(On_ClickBtn_item);
            return OnCreate();
        }
        protected virtual bool OnCreate()
        {
             return true;
        }
        public virtual void Hide()
        {

        }
        public override void Destroy()
        {
            
        }  
        /// <summary>
        /// Empty hook that subclasses override to react to clicks on the button node.
        /// </summary>
        public virtual void On_ClickBtn_item(GameObject go)
        {

        }
    }
}
