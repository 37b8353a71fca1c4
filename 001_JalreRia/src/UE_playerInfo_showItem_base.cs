/*
 * Binds a small item cell to an icon image and a count text found at the direct child paths icon
 * and nun. Create stores the GameObject through SetObjUI and then calls OnCreate, which returns
 * true here; the two properties look up their child on first read and cache it, so they need a
 * prior SetObjUI with a non-null object.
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
    public class UE_playerInfo_showItem_base : global::IMsgPipe
    {
        // ui资源
        public GameObject m_objUI;

        // ui的trans
        protected Transform m_uiTrans;

        // component img_icon
        private UEImage _img_icon;

        // component txt_nun
        private UETMPText _txt_nun;

        /// <summary>
        /// 获取img_icon组件
        /// </summary>
        public UEImage img_icon
        {
            get 
            {
                if (_img_icon == null)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("icon");
                }
                return _img_icon;
            }
        }

        /// <summary>
        /// 获取txt_nun组件
        /// </summary>
        public UETMPText txt_nun
        {
            get 
            {
                if (_txt_nun == null)
                {
                    // The count text is found at the child named nun exactly; the path, not the
                    // property name, decides the match.
                    _txt_nun = m_uiTrans.FindUEComponent<UETMPText>("nun");
                }
                return _txt_nun;
            }
        }        

        /// <summary>
        /// 此方法中以后新加的组件初始化
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument logs an error and keeps any previously stored object.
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
            // SetObjUI precedes OnCreate so an override can already use the component properties.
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
