/*
 * Gives typed access to the nodes of a panel with two root scroll views, a juqing container, a
 * developNode group and a previewNode group. It connects only the developNode background button to
 * a handler. Create stores the root through SetObjUI, adds On_ClickBtn_bg as btn_bg's click action
 * and returns OnCreate's result. Each accessor looks up its component under m_uiTrans by a fixed
 * path on first read and caches it. SetObjUI does not clear those caches, so a component read
 * before a rebind stays tied to the earlier hierarchy.
 */
using UnityEngine.Events;
using UnityEngine;
using UEGUI;
using DG.Tweening;
using JalreRia;

namespace JalreRia
{
    public class UE_ugui_main_FunctionInfo_base: IMsgPipe
    {
    
		#region 节点定义
        /// <summary>
        /// Root object of the binding; the accessors work from its transform held in m_uiTrans.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        protected UEScrollView _scv_peiyang_ScrollView;
        public UEScrollView scv_peiyang_ScrollView
        {
            get
            {
                if(_scv_peiyang_ScrollView == null)
                {
                    // This scroll view and wanfa_ScrollView are direct children of the root,
                    // unlike develop_ScrollView, which sits under developNode.
                    _scv_peiyang_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("peiyang_ScrollView");
                }
                return _scv_peiyang_ScrollView;
            }
        }
        protected UEScrollView _scv_wanfa_ScrollView;
        public UEScrollView scv_wanfa_ScrollView
        {
            get
            {
                if(_scv_wanfa_ScrollView == null)
                {
                    _scv_wanfa_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("wanfa_ScrollView");
                }
                return _scv_wanfa_ScrollView;
            }
        }
        protected UEContainer _cont_juqing;
        public UEContainer cont_juqing
        {
            get
            {
                if(_cont_juqing == null)
                {
                    // Direct child of the root with no handler or children exposed here.
                    _cont_juqing = m_uiTrans.FindUEComponent<UEContainer>("juqing");
                }
                return _cont_juqing;
            }
        }
        protected UEContainer _cont_develop;
        public UEContainer cont_develop
        {
            get
            {
                if(_cont_develop == null)
                {
                    // The field name and node name differ: this returns the developNode node
                    // itself, the parent of btn_bg, Image and develop_ScrollView.
                    _cont_develop = m_uiTrans.FindUEComponent<UEContainer>("developNode");
                }
                return _cont_develop;
            }
        }
        protected UETMPButton _btn_bg;
        public UETMPButton btn_bg
        {
            get
            {
                if(_btn_bg == null)
                {
                    // btn_bg is the only node connected to a handler; Create registers
                    // On_ClickBtn_bg on it.
                    _btn_bg = m_uiTrans.FindUEComponent<UETMPButton>("developNode/btn_bg");
                }
                return _btn_bg;
            }
        }
        protected UEImage _img_Image;
        public UEImage img_Image
        {
            get
            {
                if(_img_Image == null)
                {
                    // The developNode image has its own cached field, separate from img_icon under
                    // previewNode.
                    _img_Image = m_uiTrans.FindUEComponent<UEImage>("developNode/Image");
                }
                return _img_Image;
            }
        }
        protected UEScrollView _scv_develop_ScrollView;
        public UEScrollView scv_develop_ScrollView
        {
            get
            {
                if(_scv_develop_ScrollView == null)
                {
                    _scv_develop_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("developNode/develop_ScrollView");
                }
                return _scv_develop_ScrollView;
            }
        }
        protected UEContainer _cont_previewNode;
        public UEContainer cont_previewNode
        {
            get
            {
                if(_cont_previewNode == null)
                {
                    // Parent of img_icon, text_systemCondition and text_systemName. Each of those
                    // children is found by its full path from the root, not through this
                    // container.
                    _cont_previewNode = m_uiTrans.FindUEComponent<UEContainer>("previewNode");
                }
                return _cont_previewNode;
            }
        }
        protected UEImage _img_icon;
        public UEImage img_icon
        {
            get
            {
                if(_img_icon == null)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("previewNode/icon");
                }
                return _img_icon;
            }
        }
        protected UETMPText _text_systemCondition;
        public UETMPText text_systemCondition
        {
            get
            {
                if(_text_systemCondition == null)
                {
                    // Text node under previewNode. It is only looked up here and has no handler.
                    _text_systemCondition = m_uiTrans.FindUEComponent<UETMPText>("previewNode/systemCondition");
                }
                return _text_systemCondition;
            }
        }
        protected UETMPText _text_systemName;
        public UETMPText text_systemName
        {
            get
            {
                if(_text_systemName == null)
                {
                    _text_systemName = m_uiTrans.FindUEComponent<UETMPText>("previewNode/systemName");
                }
                return _text_systemName;
            }
        }
        #endregion
        /// <summary>
        /// This only swaps the root and its transform. Cached fields and the click action
        /// registered on btn_bg are left as they are.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if(objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // A null argument logs an error and keeps the earlier binding.
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // The registration must come after SetObjUI because the getter needs m_uiTrans to find
            // developNode/btn_bg.
            btn_bg.AddClickAction(On_ClickBtn_bg);
            // Create's result is OnCreate's, which is true in the base class.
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
        /// Empty hook reached through the click action that Create adds to btn_bg.
        /// </summary>
        public virtual void On_ClickBtn_bg(GameObject go)
        {

        }
    }
}
