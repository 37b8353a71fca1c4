/*
 * Gives typed access to the parts of a UI panel: an image, containers, two text fields, a bind
 * button with its label and a close button. Each part is looked up by its path under m_uiTrans the
 * first time its property is read, and then cached in a private field. OnCreate reads the two
 * button properties, which resolves them, and attaches one click handler to each. Both handlers
 * are empty virtual methods, so clicks do nothing unless a subclass overrides them.
 */
namespace JalreRia
{
    using UEGUI;
    using UnityEngine;
    using UnityEngine.EventSystems;
    using UnityEngine.UI;
    
    
    public class UE_ugui_activity_bind : UGUIBase
    {
        /// <summary>
        /// Each backing field starts null and is filled by its property on first access; nothing in
        /// this class assigns it anywhere else.
        /// </summary>
        private UEImage _img_di;
        
        private UEContainer _cont_safetyarea;
        
        private UEContainer _cont_topleft;
        
        private UEContainer _cont_center;
        
        private UEImage _img_huodong;
        
        private UETMPText _txt_title;
        
        private UETMPText _txt_notice;
        
        private UEButton _btn_bind;
        
        private UETMPText _txt_Text;
        
        private UEContainer _cont_left;
        
        private UEContainer _cont_topright;
        
        private UEButton _btn_middle_close;
        
        public UEImage img_di
        {
            get
            {
                // If FindUEComponent returns null, the field stays null and the lookup runs again
                // on the next read instead of caching a miss.
                if ((_img_di == null))
                {
                    this._img_di = this.m_uiTrans.FindUEComponent<UEImage>("img_di");
                }
                return this._img_di;
            }
        }
        
        public UEContainer cont_safetyarea
        {
            get
            {
                if ((_cont_safetyarea == null))
                {
                    // The other paths start from the "safetyarea" node, so moving or renaming it
                    // in the hierarchy breaks every lookup below it.
                    this._cont_safetyarea = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }
                return this._cont_safetyarea;
            }
        }
        
        public UEContainer cont_topleft
        {
            get
            {
                if ((_cont_topleft == null))
                {
                    this._cont_topleft = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topleft");
                }
                return this._cont_topleft;
            }
        }
        
        public UEContainer cont_center
        {
            get
            {
                if ((_cont_center == null))
                {
                    this._cont_center = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return this._cont_center;
            }
        }
        
        public UEImage img_huodong
        {
            get
            {
                if ((_img_huodong == null))
                {
                    // Paths are relative to m_uiTrans: "safetyarea/center/img_huodong" names a
                    // node three levels down, reached through safetyarea and center.
                    this._img_huodong = this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/img_huodong");
                }
                return this._img_huodong;
            }
        }
        
        public UETMPText txt_title
        {
            get
            {
                if ((_txt_title == null))
                {
                    this._txt_title = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/txt_title");
                }
                return this._txt_title;
            }
        }
        
        public UETMPText txt_notice
        {
            get
            {
                if ((_txt_notice == null))
                {
                    this._txt_notice = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/txt_notice");
                }
                return this._txt_notice;
            }
        }
        
        public UEButton btn_bind
        {
            get
            {
                if ((_btn_bind == null))
                {
                    this._btn_bind = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/btn_bind");
                }
                return this._btn_bind;
            }
        }
        
        public UETMPText txt_Text
        {
            get
            {
                if ((_txt_Text == null))
                {
                    // This label sits under the bind button's own node, so its path extends the
                    // btn_bind path with "/Text".
                    this._txt_Text = this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/btn_bind/Text");
                }
                return this._txt_Text;
            }
        }
        
        public UEContainer cont_left
        {
            get
            {
                if ((_cont_left == null))
                {
                    this._cont_left = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
                }
                return this._cont_left;
            }
        }
        
        public UEContainer cont_topright
        {
            get
            {
                if ((_cont_topright == null))
                {
                    this._cont_topright = this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/topright");
                }
                return this._cont_topright;
            }
        }
        
        public UEButton btn_middle_close
        {
            get
            {
                if ((_btn_middle_close == null))
                {
                    this._btn_middle_close = this.m_uiTrans.FindUEComponent<UEButton>("safetyarea/topright/btn_middle_close");
                }
                return this._btn_middle_close;
            }
        }
        
        /// <summary>
        /// base.OnCreate runs first, so anything the base class sets up is already in place before
        /// the buttons are resolved and wired; the method then returns true whatever the base call
        /// returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // Reading btn_bind here performs its first lookup; if the node were missing,
            // AddClickAction would be called on a null reference.
            this.btn_bind.AddClickAction(On_ClickBtn_bind);
            this.btn_middle_close.AddClickAction(On_ClickBtn_middle_close);
            return true;
        }
        
        /// <summary>
        /// Receives the clicked button's GameObject; the body is empty, so a subclass override
        /// supplies what binding does.
        /// </summary>
        public virtual void On_ClickBtn_bind(GameObject btnGo)
        {
        }
        
        /// <summary>
        /// Also empty here; closing the panel happens only if a subclass overrides this handler.
        /// </summary>
        public virtual void On_ClickBtn_middle_close(GameObject btnGo)
        {
        }
    }
}
