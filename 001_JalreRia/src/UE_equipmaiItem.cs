/*
 * Binds to a UI object hierarchy and finds its parts by fixed paths under its transform: one
 * clickable button, several images and two texts. Create stores the object through SetObjUI and
 * then runs OnCreate, which attaches the button's click to an overridable handler. Each property
 * looks up its component on first read and stores it for later reads. Any read must therefore come
 * after a successful bind, or the search has no transform to start from.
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
    public class UE_equipmaiItem : IMsgPipe
    {
        /// <summary>
        /// Public root object. Setting it directly bypasses SetObjUI and leaves m_uiTrans pointing
        /// at the previous transform.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Search root for every property below. It is assigned only when SetObjUI gets a non-null
        /// object.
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
                // Nothing is assigned on this branch, so any earlier binding survives. After a
                // first call with null, m_uiTrans is still null when OnCreate runs.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            // The bind must precede OnCreate, since wiring the click reads btn_caokuang and
            // resolves it under m_uiTrans.
            this.SetObjUI(objUI);
            // The result is OnCreate's result, which the base version fixes at true.
            return this.OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Passing the virtual method as a delegate means a subclass override is what runs on a
            // click. A subclass OnCreate that does not call base.OnCreate never wires this button.
            this.btn_caokuang.AddClickAction(this.On_ClickBtn_caokuang);

            return true;
        }

        // 读取
        private UEImage _img_name;
        public UEImage img_name
        {
            get
            {
                // The field is filled only by a successful lookup. A null result is searched again
                // on the next read, and a stored value is never refreshed.
                if (this._img_name == null)
                {
                    this._img_name = this.m_uiTrans.FindUEComponent<UEImage>("img_name");
                }
                return this._img_name;
            }
        }

        // 读取
        private UETMPText _txt_name;
        public UETMPText txt_name
        {
            get
            {
                if (this._txt_name == null)
                {
                    // The text is a child of the node that img_name finds, but the two properties
                    // resolve and store their components independently.
                    this._txt_name = this.m_uiTrans.FindUEComponent<UETMPText>("img_name/txt_name");
                }
                return this._txt_name;
            }
        }

        // 读取
        private UEImage _img_DJK_yuan_xiao3;
        public UEImage img_DJK_yuan_xiao3
        {
            get
            {
                if (this._img_DJK_yuan_xiao3 == null)
                {
                    this._img_DJK_yuan_xiao3 = this.m_uiTrans.FindUEComponent<UEImage>("daojukuang_size110/DJK_yuan_xiao3");
                }
                return this._img_DJK_yuan_xiao3;
            }
        }

        // 读取、事件
        private UEButton _btn_caokuang;
        public UEButton btn_caokuang
        {
            get
            {
                if (this._btn_caokuang == null)
                {
                    this._btn_caokuang = this.m_uiTrans.FindUEComponent<UEButton>("caokuang");
                }
                return this._btn_caokuang;
            }
        }
        /// <summary>
        /// The base handler is empty, so the button has no effect unless a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_caokuang(GameObject btnGo)
        {
        }

        // 读取
        private UEImage _img_qianghua_di;
        public UEImage img_qianghua_di
        {
            get
            {
                if (this._img_qianghua_di == null)
                {
                    this._img_qianghua_di = this.m_uiTrans.FindUEComponent<UEImage>("qianghuadengji/qianghua_di");
                }
                return this._img_qianghua_di;
            }
        }

        // 读取
        private UEImage _img_icon_qianghua;
        public UEImage img_icon_qianghua
        {
            get
            {
                if (this._img_icon_qianghua == null)
                {
                    this._img_icon_qianghua = this.m_uiTrans.FindUEComponent<UEImage>("qianghuadengji/icon_qianghua");
                }
                return this._img_icon_qianghua;
            }
        }

        // 读取
        private UETMPText _txt_dengji_h30;
        public UETMPText txt_dengji_h30
        {
            get
            {
                if (this._txt_dengji_h30 == null)
                {
                    this._txt_dengji_h30 = this.m_uiTrans.FindUEComponent<UETMPText>("qianghuadengji/dengji_h30");
                }
                return this._txt_dengji_h30;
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
                    // This property has the same name as one in UE_equipTabItem, but it resolves a
                    // different path, under size25 here.
                    this._img_icon_shenbian1_linshi = this.m_uiTrans.FindUEComponent<UEImage>("size25/icon_shenbian1_linshi");
                }
                return this._img_icon_shenbian1_linshi;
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
