/*
 * Binds to a UI object hierarchy and finds one clickable button, three images and a count text by
 * fixed paths under its transform. Create first stores the object and its transform through
 * SetObjUI. It then runs OnCreate, which connects the button's click to a virtual handler. Each
 * property searches on first read and stores what it found in a private field.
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
    public class UE_forgingMatItem : IMsgPipe
    {
        public GameObject m_objUI;
        /// <summary>
        /// Every lookup path starts here. It is left unset if SetObjUI is only ever given null.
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
                // The earlier binding, if any, is kept unchanged, and Create still continues into
                // OnCreate.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            this.SetObjUI(objUI);
            // Returns OnCreate's result, which is true in the base class, so a subclass can report
            // failure by overriding OnCreate.
            return this.OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // This is the only event wired. Because the handler is virtual, a subclass override
            // receives the click, provided the subclass keeps the call to base.OnCreate.
            this.btn_caokuang_size90.AddClickAction(this.On_ClickBtn_caokuang_size90);

            return true;
        }

        // 读取
        private UEImage _img_DJK_yuan_xiao3;
        public UEImage img_DJK_yuan_xiao3
        {
            get
            {
                // The only nested path in this class. Every other component here is a direct child
                // of m_uiTrans.
                if (this._img_DJK_yuan_xiao3 == null)
                {
                    this._img_DJK_yuan_xiao3 = this.m_uiTrans.FindUEComponent<UEImage>("daojukuang/DJK_yuan_xiao3");
                }
                return this._img_DJK_yuan_xiao3;
            }
        }

        // 读取、事件
        private UEButton _btn_caokuang_size90;
        public UEButton btn_caokuang_size90
        {
            get
            {
                if (this._btn_caokuang_size90 == null)
                {
                    this._btn_caokuang_size90 = this.m_uiTrans.FindUEComponent<UEButton>("caokuang_size90");
                }
                return this._btn_caokuang_size90;
            }
        }
        /// <summary>
        /// Empty in the base class; click behaviour comes from an override.
        /// </summary>
        public virtual void On_ClickBtn_caokuang_size90(GameObject btnGo)
        {
        }

        // 读取
        private UEImage _img_icon_cailiao_linshi;
        public UEImage img_icon_cailiao_linshi
        {
            get
            {
                if (this._img_icon_cailiao_linshi == null)
                {
                    // As with every property here, a failed lookup is not stored, so the next read
                    // searches again.
                    this._img_icon_cailiao_linshi = this.m_uiTrans.FindUEComponent<UEImage>("icon_cailiao_linshi");
                }
                return this._img_icon_cailiao_linshi;
            }
        }

        // 读取
        private UEImage _img_qianghua_di;
        public UEImage img_qianghua_di
        {
            get
            {
                if (this._img_qianghua_di == null)
                {
                    this._img_qianghua_di = this.m_uiTrans.FindUEComponent<UEImage>("qianghua_di");
                }
                return this._img_qianghua_di;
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
                    this._txt_shuliang_h30 = this.m_uiTrans.FindUEComponent<UETMPText>("shuliang_h30");
                }
                return this._txt_shuliang_h30;
            }
        }
    }
}
