/*
 * Binds a GameObject supplied by the caller and looks up its child widgets lazily under posNode.
 * Create must run first: SetObjUI stores the object and its transform, OnCreate then gives
 * subclasses a hook, and only after that can the getters search m_uiTrans. Each getter caches its
 * result and searches again only while its field is null.
 */
using UnityEngine;
using UEGUI;
using TMPro;

namespace JalreRia
{
    public class UE_LeftBuddyShowItem_base : IMsgPipe
    {
        /// <summary>
        /// HideInInspector keeps this field out of Unity's Inspector display, but it stays public
        /// to callers.
        /// </summary>
        [HideInInspector]
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        UEContainer _con_posNode; 
        public UEContainer con_posNode 
        {
            get
            {
                if(_con_posNode == null)
                {
                    // Every path in this class starts at posNode, yet each widget is still
                    // resolved from m_uiTrans by its full path rather than through this container.
                    _con_posNode = m_uiTrans.FindUEComponent<UEContainer>("posNode");
                }
                return _con_posNode;
            }
        }
        UETMPText _txt_name_h38; 
        public UETMPText txt_name_h38 
        {
            get
            {
                if(_txt_name_h38 == null)
                {
                    _txt_name_h38 = m_uiTrans.FindUEComponent<UETMPText>("posNode/name_h38");
                }
                return _txt_name_h38;
            }
        }
        UEImage _img_zhenwei_num01; 
        public UEImage img_zhenwei_num01 
        {
            get
            {
                if(_img_zhenwei_num01 == null)
                {
                    _img_zhenwei_num01 = m_uiTrans.FindUEComponent<UEImage>("posNode/zhenwei_num/zhenwei_num01");
                }
                return _img_zhenwei_num01;
            }
        }
        UEImage _img_common_daojukuang5; 
        public UEImage img_common_daojukuang5 
        {
            get
            {
                if(_img_common_daojukuang5 == null)
                {
                    _img_common_daojukuang5 = m_uiTrans.FindUEComponent<UEImage>("posNode/jiaosexinxi_size80/daojukuang/common_daojukuang5");
                }
                return _img_common_daojukuang5;
            }
        }
        UEImage _img_wj_sunwukong_size80; 
        public UEImage img_wj_sunwukong_size80 
        {
            get
            {
                if(_img_wj_sunwukong_size80 == null)
                {
                    _img_wj_sunwukong_size80 = m_uiTrans.FindUEComponent<UEImage>("posNode/jiaosexinxi_size80/wj_sunwukong_size80");
                }
                return _img_wj_sunwukong_size80;
            }
        }
        UEImage _img_huo_xiao01; 
        public UEImage img_huo_xiao01 
        {
            get
            {
                if(_img_huo_xiao01 == null)
                {
                    _img_huo_xiao01 = m_uiTrans.FindUEComponent<UEImage>("posNode/jiaosexinxi_size80/wuxing_xiao01/huo_xiao01");
                }
                return _img_huo_xiao01;
            }
        }
        UEScrollView_horizontal _cont_StarScrollView; 
        public UEScrollView_horizontal cont_StarScrollView 
        {
            get
            {
                if(_cont_StarScrollView == null)
                {
                    // Transform.Find returns null when the StarScrollView path is absent, so the
                    // chained GetComponent throws NullReferenceException.
                    _cont_StarScrollView = m_uiTrans.Find("posNode/jiaosexinxi_size80/xingji_xiao02/StarScrollView").GetComponent<UEScrollView_horizontal>();
                }
                return _cont_StarScrollView;
            }
        }
        /// <summary>
        /// A null objUI logs an error and returns without touching m_objUI or m_uiTrans, so any
        /// earlier binding stays in place. Binding a new object does not clear the cached widget
        /// fields, so getters that were already read keep returning components from the earlier
        /// object.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if(objUI == null)
            {
                Debug.LogError("SetObjUI objUI == null");
                return;
            }
            m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
        }
        /// <summary>
        /// Returns the OnCreate result even when SetObjUI rejected a null objUI. With the base
        /// OnCreate, a null argument still yields true.
        /// </summary>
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
