/*
 * Binds a head-portrait UI object to typed accessors. Create hands the GameObject to SetObjUI,
 * which stores it and its transform, and then runs the OnCreate hook, which returns true in this
 * class. The two image properties find their components by child path under the stored transform
 * on first read and cache them, so they can only be read after SetObjUI has stored a non-null
 * object.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
namespace JalreRia
{
    /// <summary>
    /// 此类为工具生成，如有修改请记录
    /// 实现了生成工具自动生成的代码
    /// 请不要修改此类代码
    /// </summary>
    public class UE_Common_playerHead_base : global::IMsgPipe
    {
        // ui资源
        public GameObject m_objUI;

        // ui的trans
        protected Transform m_uiTrans;

        // component img_wj_sunwukong
        private UEImage _img_wj_sunwukong;

        // component img_icon_touxiangkuang01
        private UEImage _img_icon_touxiangkuang01;

        /// <summary>
        /// 获取img_wj_sunwukong组件
        /// </summary>
        public UEImage img_wj_sunwukong
        {
            get 
            {
                // The lookup reruns on every read while the field is still null, so a path that
                // finds nothing is searched again next time.
                if (_img_wj_sunwukong == null)
                {
                    _img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("role/wj_sunwukong");
                }
                return _img_wj_sunwukong;
            }
        }

        /// <summary>
        /// 获取img_icon_touxiangkuang01组件
        /// </summary>
        public UEImage img_icon_touxiangkuang01
        {
            get 
            {
                if (_img_icon_touxiangkuang01 == null)
                {
                    _img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01;
            }
        }        

        /// <summary>
        /// 此方法中以后新加的组件初始化
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            // A null objUI only logs an error and leaves the previously stored object and
            // transform in place.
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
        /// 通用创建界面初始化方法
        /// 外部不可直接调用
        /// 只调用此方法创建界面可以保证响应正确
        /// 例如异步加载界面调用Create(objUI)来完成初始化
        /// 而不要直接调用OnCreate().
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            // SetObjUI must run first so that OnCreate overrides can read the component
            // properties.
            SetObjUI(objUI);
            return OnCreate();
        }

        /// <summary>
        /// 通用初始化入口, 供Create调用
        /// 还是会因为界面中有部分控件无需初始化而需要重写
        /// </summary>
        protected virtual bool OnCreate()
        {
            return true;
        }
    }
}
