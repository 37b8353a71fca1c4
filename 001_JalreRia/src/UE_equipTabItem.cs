/*
 * Binds to a UI object hierarchy and finds its parts by fixed paths under that object's transform:
 * one clickable button plus several images, one text and two other elements. Create calls
 * SetObjUI, which stores the object and its transform, and then calls OnCreate, which wires the
 * button's click to a virtual handler. Each accessor searches for its component the first time it
 * is read and keeps it in a private field. Later reads return the stored reference without
 * searching again.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;


namespace JalreRia
{
    /// <summary>
    /// 自动生成脚本, 禁止修改 !!!!!
    /// </summary>
    public class UE_equipTabItem : IMsgPipe
    {
        /// <summary>
        /// Root of the bound hierarchy. Assigning this field directly leaves m_uiTrans unchanged,
        /// so rebind through SetObjUI so that both stay in step.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Every accessor path is resolved under this transform. It stays null until SetObjUI
        /// receives a non-null object.
        /// </summary>
        protected Transform m_uiTrans;

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // On null the earlier binding, if any, stays in place, and Create still goes on to
                // call OnCreate.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            // The binding has to come first, because OnCreate reads btn_buwe_01, and that lookup
            // searches under m_uiTrans.
            this.SetObjUI(objUI);
            // The base OnCreate returns true, so Create's result only changes when a subclass
            // overrides OnCreate.
            return this.OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // The handler is bound as a delegate to a virtual method, so a subclass override of
            // On_ClickBtn_buwe_01 is what runs on a click. A subclass OnCreate that skips
            // base.OnCreate leaves the button unwired.
            this.btn_buwe_01.AddClickAction(this.On_ClickBtn_buwe_01);

            return true;
        }

        // 读取、事件
        private UEButton _btn_buwe_01;
        public UEButton btn_buwe_01
        {
            get
            {
                // A lookup that finds nothing leaves the field null, so the search repeats on
                // every read until it succeeds. A later SetObjUI does not clear a value that is
                // already stored, so that value still points into the first hierarchy.
                if (this._btn_buwe_01 == null)
                {
                    this._btn_buwe_01 = this.m_uiTrans.FindUEComponent<UEButton>("buwe_01");
                }
                return this._btn_buwe_01;
            }
        }
        /// <summary>
        /// Empty here, so a click does nothing until a subclass overrides this method.
        /// </summary>
        public virtual void On_ClickBtn_buwe_01(GameObject btnGo)
        {
        }

        // 读取
        private UEImage _img_common_daojukuang7;
        public UEImage img_common_daojukuang7
        {
            get
            {
                if (this._img_common_daojukuang7 == null)
                {
                    // Paths are relative to m_uiTrans, with '/' separating nested children. For
                    // example, this one goes buwe_01, then daojukuang_big_size80, then
                    // common_daojukuang7. Renaming or moving any node on the way breaks the
                    // lookup.
                    this._img_common_daojukuang7 = this.m_uiTrans.FindUEComponent<UEImage>("buwe_01/daojukuang_big_size80/common_daojukuang7");
                }
                return this._img_common_daojukuang7;
            }
        }

        // 读取
        private UEImage _img_icon_shenbian1_linshi;
        public UEImage img_icon_shenbian1_linshi
        {
            get
            {
                if (this._img_icon_shenbian1_linshi == null)
                {
                    this._img_icon_shenbian1_linshi = this.m_uiTrans.FindUEComponent<UEImage>("buwe_01/size20/icon_shenbian1_linshi");
                }
                return this._img_icon_shenbian1_linshi;
            }
        }

        // 读取
        private UEImage _img_daoju_qianghuadi_img;
        public UEImage img_daoju_qianghuadi_img
        {
            get
            {
                if (this._img_daoju_qianghuadi_img == null)
                {
                    this._img_daoju_qianghuadi_img = this.m_uiTrans.FindUEComponent<UEImage>("buwe_01/qianghuaxinxi/daoju_qianghuadi_img");
                }
                return this._img_daoju_qianghuadi_img;
            }
        }

        // 读取
        private UETMPText _txt_shuliang_h30;
        public UETMPText txt_shuliang_h30
        {
            get
            {
                if (this._txt_shuliang_h30 == null)
                {
                    this._txt_shuliang_h30 = this.m_uiTrans.FindUEComponent<UETMPText>("buwe_01/qianghuaxinxi/shuliang_h30");
                }
                return this._txt_shuliang_h30;
            }
        }

        // 读取
        private UEImage _img_icon_qianghua_size70;
        public UEImage img_icon_qianghua_size70
        {
            get
            {
                if (this._img_icon_qianghua_size70 == null)
                {
                    this._img_icon_qianghua_size70 = this.m_uiTrans.FindUEComponent<UEImage>("buwe_01/qianghuaxinxi/icon_qianghua_size70");
                }
                return this._img_icon_qianghua_size70;
            }
        }

        // 读取
        private UEContainer _cont_highlight;
        public UEContainer cont_highlight
        {
            get
            {
                if (this._cont_highlight == null)
                {
                    // This container and img_xuanzhong below it are looked up separately. Reading
                    // one does not resolve or store the other.
                    this._cont_highlight = this.m_uiTrans.FindUEComponent<UEContainer>("highlight");
                }
                return this._cont_highlight;
            }
        }

        // 读取
        private UEImage _img_xuanzhong;
        public UEImage img_xuanzhong
        {
            get
            {
                if (this._img_xuanzhong == null)
                {
                    this._img_xuanzhong = this.m_uiTrans.FindUEComponent<UEImage>("highlight/xuanzhong");
                }
                return this._img_xuanzhong;
            }
        }

        // 读取
        private UEImage _img_hongdian;
        public UEImage img_hongdian
        {
            get
            {
                if (this._img_hongdian == null)
                {
                    this._img_hongdian = this.m_uiTrans.FindUEComponent<UEImage>("hongdian");
                }
                return this._img_hongdian;
            }
        }
    }
}
