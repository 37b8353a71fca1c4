/*
 * Binds a UI object to typed accessors for its text and image children. Create stores the
 * GameObject and its transform through SetObjUI, then runs the OnCreate hook. Each accessor finds
 * its component by a path relative to that transform on first read and caches it in a private
 * field. The same child names sit under a left and a right node, and the fields ending in _1 hold
 * the right-hand copies.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_demonSpiritRefineItem_base : global::IMsgPipe
    {
        /// <summary>
        /// SetObjUI sets m_objUI and m_uiTrans together. Every accessor reads m_uiTrans, so it must
        /// be set before any property is used.
        /// </summary>
        public GameObject m_objUI;
        protected UnityEngine.Transform m_uiTrans;
    
        private UEGUI.UETMPText _txt_gongjili01_h34_t2;
        private UEGUI.UETMPText _txt_gongji_h30_t2;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
        private UEGUI.UETMPText _txt_gongjili01_h34_t2_1;
        private UEGUI.UETMPText _txt_gongji_h30_t2_1;
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji_1;
        private UEGUI.UEImage _img_cmn_icon_up01;
        private UEGUI.UEImage _img_cmn_icon_down01;
		
        public UEGUI.UETMPText txt_gongjili01_h34_t2
        {
            get
            {
                // The cache test is a null check, so a lookup that came back null is tried again
                // on the next read instead of being remembered.
                if (_txt_gongjili01_h34_t2 == null)
                    _txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("left/gongjili01_h34_t2");
                return _txt_gongjili01_h34_t2;
            }
        }
        public UEGUI.UETMPText txt_gongji_h30_t2
        {
            get
            {
                if (_txt_gongji_h30_t2 == null)
                    _txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("left/gongji_h30_t2");
                return _txt_gongji_h30_t2;
            }
        }
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji == null)
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEGUI.UEImage>("left/cmn_icon_shuxing_gongji");
                return _img_cmn_icon_shuxing_gongji;
            }
        }
        public UEGUI.UETMPText txt_gongjili01_h34_t2_1
        {
            get
            {
                // The child name matches the left-hand text, but it sits under the right node, so
                // it needs its own field and property.
                if (_txt_gongjili01_h34_t2_1 == null)
                    _txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("right/gongjili01_h34_t2");
                return _txt_gongjili01_h34_t2_1;
            }
        }
        public UEGUI.UETMPText txt_gongji_h30_t2_1
        {
            get
            {
                if (_txt_gongji_h30_t2_1 == null)
                    _txt_gongji_h30_t2_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("right/gongji_h30_t2");
                return _txt_gongji_h30_t2_1;
            }
        }
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji_1
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji_1 == null)
                    _img_cmn_icon_shuxing_gongji_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("right/cmn_icon_shuxing_gongji");
                return _img_cmn_icon_shuxing_gongji_1;
            }
        }
        public UEGUI.UEImage img_cmn_icon_up01
        {
            get
            {
                // The up and down icons are looked up directly under the root transform, not under
                // left or right.
                if (_img_cmn_icon_up01 == null)
                    _img_cmn_icon_up01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("cmn_icon_up01");
                return _img_cmn_icon_up01;
            }
        }
        public UEGUI.UEImage img_cmn_icon_down01
        {
            get
            {
                if (_img_cmn_icon_down01 == null)
                    _img_cmn_icon_down01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("cmn_icon_down01");
                return _img_cmn_icon_down01;
            }
        }
        

        /// <summary>
        /// On a null argument it only logs an error and keeps any earlier object and transform.
        /// Cached component fields are not reset here, so components fetched before a second call
        /// stay bound to the earlier hierarchy.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                this.m_objUI = objUI;
                this.m_uiTrans = this.m_objUI.transform;
            }
            else
            {
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }
        /// <summary>
        /// OnCreate runs even when objUI was null, so an override sees whatever transform was set
        /// before. The result is whatever OnCreate returns, and the base hook returns true.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            this.SetObjUI(objUI);          
            return this.OnCreate();
        }
        protected virtual bool OnCreate() { return true; }
    }
}
