/*
 * Gives typed, lazily cached access to five widgets under a single root: an arrow image, an icon
 * image and three text fields. Create stores the root's transform through SetObjUI, then calls
 * OnCreate, which registers nothing and returns true. Each property looks up its node by name the
 * first time it is read and keeps a non-null result.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
    /// <summary>
    /// Has no buttons and no click handlers, so a subclass adds any behaviour by overriding
    /// OnCreate.
    /// </summary>
    public class UE_equipattritem : IMsgPipe
    {
        /// <summary>
        /// UI物体
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// UI物体的Trans
        /// </summary>
        protected Transform m_uiTrans;
        /// <summary>
        /// Each path is a single name with no slash, relative to m_uiTrans. A null result is not
        /// cached, so it is looked up again on the next read.
        /// </summary>
        UEImage _img_icon_jiantouo_xiao;
        public UEImage img_icon_jiantouo_xiao
        {
            get 
            {
                if (null == _img_icon_jiantouo_xiao)
                {
                    _img_icon_jiantouo_xiao = m_uiTrans.FindUEComponent<UEImage>("icon_jiantouo_xiao");
                }
                return _img_icon_jiantouo_xiao; 
            }
        }
        /// <summary>
        /// gongjizhi01_h30 and gongjizhi_h30 are separate nodes whose names differ only by 01, so
        /// pick the property by its exact path.
        /// </summary>
        UETMPText _txt_gongjizhi01_h30;
        public UETMPText txt_gongjizhi01_h30
        {
            get 
            {
                if (null == _txt_gongjizhi01_h30)
                {
                    _txt_gongjizhi01_h30 = m_uiTrans.FindUEComponent<UETMPText>("gongjizhi01_h30");
                }
                return _txt_gongjizhi01_h30; 
            }
        }
        UETMPText _txt_gongjizhi_h30;
        public UETMPText txt_gongjizhi_h30
        {
            get 
            {
                if (null == _txt_gongjizhi_h30)
                {
                    _txt_gongjizhi_h30 = m_uiTrans.FindUEComponent<UETMPText>("gongjizhi_h30");
                }
                return _txt_gongjizhi_h30; 
            }
        }
        UETMPText _txt_gongji_h30;
        public UETMPText txt_gongji_h30
        {
            get 
            {
                if (null == _txt_gongji_h30)
                {
                    _txt_gongji_h30 = m_uiTrans.FindUEComponent<UETMPText>("gongji_h30");
                }
                return _txt_gongji_h30; 
            }
        }
        UEImage _img_icon_gongji;
        public UEImage img_icon_gongji
        {
            get 
            {
                if (null == _img_icon_gongji)
                {
                    _img_icon_gongji = m_uiTrans.FindUEComponent<UEImage>("icon_gongji");
                }
                return _img_icon_gongji; 
            }
        }
        /// <summary>
        /// 设置UI物体
        /// </summary>        
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null, only an error is logged, and the earlier m_uiTrans, possibly unset, stays
            // in place for later lookups.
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

        /// <summary>
        /// 创建界面脚本
        /// </summary>        
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // Returns OnCreate's result even when SetObjUI rejected a null root.
            return OnCreate();
        }
        /// <summary>
        /// 创建界面脚本
        /// </summary>        
        protected virtual bool OnCreate()
        {
            // Nothing is wired here, so no widget is looked up until one of its properties is
            // first read.
            return true;
        }
    }
}
