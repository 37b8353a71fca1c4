/*
 * Gives typed, lazily cached access to the nodes of a panel and routes their clicks to handlers
 * that subclasses can override. The panel holds an input field, three pindao buttons with Text
 * labels, one more button and two scroll views. Create stores the root through SetObjUI, adds
 * click actions to four buttons and to the input field, then returns OnCreate's result. Each
 * accessor resolves its component from m_uiTrans by a fixed path on first read and keeps it, so
 * SetObjUI must have bound a root before any accessor is read. The handlers, Hide and Destroy are
 * empty here.
 */
using UnityEngine.Events;
using UnityEngine;
using UEGUI;
using DG.Tweening;
using JalreRia;

namespace JalreRia
{
    public class UE_ugui_main_BaseSystemInfo_base: IMsgPipe
    {
    
		#region 节点定义
        /// <summary>
        /// Root object of the binding. Only its transform is used by the accessors.
        /// </summary>
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        protected UETMPInputField _ip_liaotian;
        public UETMPInputField ip_liaotian
        {
            get
            {
                // Lookup happens only while the field is null. After the first successful read,
                // the cached component is returned without searching again.
                if(_ip_liaotian == null)
                {
                    _ip_liaotian = m_uiTrans.FindUEComponent<UETMPInputField>("liaotian");
                }
                return _ip_liaotian;
            }
        }
        protected UETMPText _txt_chat_gonghui;
        public UETMPText txt_chat_gonghui
        {
            get
            {
                if(_txt_chat_gonghui == null)
                {
                    // Each label is the Text child of the button with the same name suffix.
                    // pindao03 pairs with gonghui, pindao02 with city and pindao01 with world,
                    // matching btn_chat_gonghui, btn_chat_city and btn_chat_world below.
                    _txt_chat_gonghui = m_uiTrans.FindUEComponent<UETMPText>("pindao/pindao03/Text");
                }
                return _txt_chat_gonghui;
            }
        }
        protected UETMPText _txt_chat_city;
        public UETMPText txt_chat_city
        {
            get
            {
                if(_txt_chat_city == null)
                {
                    _txt_chat_city = m_uiTrans.FindUEComponent<UETMPText>("pindao/pindao02/Text");
                }
                return _txt_chat_city;
            }
        }
        protected UETMPText _txt_chat_world;
        public UETMPText txt_chat_world
        {
            get
            {
                if(_txt_chat_world == null)
                {
                    _txt_chat_world = m_uiTrans.FindUEComponent<UETMPText>("pindao/pindao01/Text");
                }
                return _txt_chat_world;
            }
        }
        protected UETMPButton _btn_chat_gonghui;
        public UETMPButton btn_chat_gonghui
        {
            get
            {
                if(_btn_chat_gonghui == null)
                {
                    // This node is the parent of txt_chat_gonghui's Text, so the button and its
                    // label are found independently but under the same prefix.
                    _btn_chat_gonghui = m_uiTrans.FindUEComponent<UETMPButton>("pindao/pindao03");
                }
                return _btn_chat_gonghui;
            }
        }
        protected UETMPButton _btn_chat_city;
        public UETMPButton btn_chat_city
        {
            get
            {
                if(_btn_chat_city == null)
                {
                    _btn_chat_city = m_uiTrans.FindUEComponent<UETMPButton>("pindao/pindao02");
                }
                return _btn_chat_city;
            }
        }
        protected UETMPButton _btn_chat_world;
        public UETMPButton btn_chat_world
        {
            get
            {
                if(_btn_chat_world == null)
                {
                    _btn_chat_world = m_uiTrans.FindUEComponent<UETMPButton>("pindao/pindao01");
                }
                return _btn_chat_world;
            }
        }
        protected UETMPButton _btn_chat_yuyin;
        public UETMPButton btn_chat_yuyin
        {
            get
            {
                if(_btn_chat_yuyin == null)
                {
                    // This button sits at the root, outside the pindao group.
                    _btn_chat_yuyin = m_uiTrans.FindUEComponent<UETMPButton>("yuyin");
                }
                return _btn_chat_yuyin;
            }
        }
        protected UEScrollView _scv_gongneng_ScrollView;
        public UEScrollView scv_gongneng_ScrollView
        {
            get
            {
                if(_scv_gongneng_ScrollView == null)
                {
                    // Both scroll views are children of the same gongneng node and differ only in
                    // their last path segment.
                    _scv_gongneng_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("gongneng/gongneng_ScrollView");
                }
                return _scv_gongneng_ScrollView;
            }
        }
        protected UEScrollView _scv_settingMore_ScrollView;
        public UEScrollView scv_settingMore_ScrollView
        {
            get
            {
                if(_scv_settingMore_ScrollView == null)
                {
                    _scv_settingMore_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("gongneng/settingMore_ScrollView");
                }
                return _scv_settingMore_ScrollView;
            }
        }
        #endregion
        /// <summary>
        /// This version only replaces the root and its transform. Fields already cached keep
        /// pointing at components of the previous hierarchy, and no handler is removed. After a
        /// rebind, only accessors not yet read resolve against the new root.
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
                // A null argument logs an error and leaves the earlier root and transform in
                // place.
                Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // These registrations must follow SetObjUI because each getter needs m_uiTrans to find
            // its button.
            btn_chat_gonghui.AddClickAction(On_ClickBtn_chat_gonghui);
            btn_chat_city.AddClickAction(On_ClickBtn_chat_city);
            btn_chat_world.AddClickAction(On_ClickBtn_chat_world);
            btn_chat_yuyin.AddClickAction(On_ClickBtn_chat_yuyin);
            // The input field also gets a click action, wired to OnClickChat, which does not
            // follow the On_ClickBtn naming of the button handlers.
            ip_liaotian.AddClickAction(OnClickChat);
            // The result comes from OnCreate, which returns true unless a subclass overrides it.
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
        /// Hook reached through the click action registered on ip_liaotian in Create.
        /// </summary>
        public virtual void OnClickChat(GameObject go)
        {

        }
        /// <summary>
        /// Hook for the pindao03 button; the base version does nothing.
        /// </summary>
        public virtual void On_ClickBtn_chat_gonghui(GameObject go)
        {

        }
        public virtual void On_ClickBtn_chat_city(GameObject go)
        {

        }
        public virtual void On_ClickBtn_chat_world(GameObject go)
        {

        }
        /// <summary>
        /// Hook for the yuyin button at the root.
        /// </summary>
        public virtual void On_ClickBtn_chat_yuyin(GameObject go)
        {

        }
    }
}
