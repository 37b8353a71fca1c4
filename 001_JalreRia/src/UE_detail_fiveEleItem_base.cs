/*
 * Binds one list-entry UI object to an icon image and two text fields. Create passes the
 * GameObject to SetObjUI, which keeps it together with its transform, and then calls the OnCreate
 * hook, which here just returns true. Each component property searches its child path under the
 * stored transform the first time it is read and keeps the result in a private field, so reading
 * them requires a prior SetObjUI with a non-null object.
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
    public class UE_detail_fiveEleItem_base : global::IMsgPipe
    {
        // ui资源
        public GameObject m_objUI;

        // ui的trans
        protected Transform m_uiTrans;

        // component img_itemicon
        private UEImage _img_itemicon;

        // component txt_baozhuLV_h38_t1
        private UETMPText _txt_baozhuLV_h38_t1;

        // component txt_xingji_h30_t1
        private UETMPText _txt_xingji_h30_t1;

        /// <summary>
        /// 获取img_itemicon组件
        /// </summary>
        public UEImage img_itemicon
        {
            get 
            {
                if (_img_itemicon == null)
                {
                    _img_itemicon = m_uiTrans.FindUEComponent<UEImage>("img_itemicon");
                }
                return _img_itemicon;
            }
        }

        /// <summary>
        /// 获取txt_baozhuLV_h38_t1组件
        /// </summary>
        public UETMPText txt_baozhuLV_h38_t1
        {
            get 
            {
                if (_txt_baozhuLV_h38_t1 == null)
                {
                    // The path is relative to the stored transform, and this text sits inside the
                    // baozhuLV child rather than at the root like the icon.
                    _txt_baozhuLV_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("baozhuLV/baozhuLV_h38_t1");
                }
                return _txt_baozhuLV_h38_t1;
            }
        }

        /// <summary>
        /// 获取txt_xingji_h30_t1组件
        /// </summary>
        public UETMPText txt_xingji_h30_t1
        {
            get 
            {
                if (_txt_xingji_h30_t1 == null)
                {
                    _txt_xingji_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("xingji/xingji_h30_t1");
                }
                // A lookup that finds nothing leaves the field null, so the search repeats on the
                // next read.
                return _txt_xingji_h30_t1;
            }
        }        

        /// <summary>
        /// 此方法中以后新加的组件初始化
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null the error is logged and nothing is overwritten, so an earlier object stays
            // bound.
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
            SetObjUI(objUI);
            // Create returns whatever OnCreate returns, so a null objUI still yields true from
            // this base class after the error log.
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
