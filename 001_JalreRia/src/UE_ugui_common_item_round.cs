/*
 * Lazily binds the parts of a round item cell. Each property resolves one component under
 * m_uiTrans by a fixed path the first time it is read, stores it in its private field, and looks
 * it up again while that field is still null. The layout differs from UE_ugui_common_item: the
 * hero head and the item icon both sit under container/mask, the count text sits in an itemnumber
 * group next to two background images, and the need/current text is nested under img_image.
 * OnCreate runs the base setup first, then resolves btn_delete and attaches the virtual
 * On_ClickBtn_delete to it.
 */
using UnityEngine;


using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// m_uiTrans comes from UGUIBase or its ancestors, and all paths below are resolved relative to
    /// it.
    /// </summary>
    public class UE_ugui_common_item_round : UGUIBase
    {
        #region ui component definition
        private UEContainer _container;
        public UEContainer container
        {
            get
            {
                if (this._container == null)
                {
                    this._container = this.m_uiTrans.FindUEComponent<UEContainer>("container");
                }

                return this._container;
            }
        }
        /// <summary>
        /// select and bg_playerpanel_select are separate sibling nodes under container, each with
        /// its own handle.
        /// </summary>
        private UEImage _img_select;
        public UEImage img_select
        {
            get
            {
                if (this._img_select == null)
                {
                    this._img_select = this.m_uiTrans.FindUEComponent<UEImage>("container/select");
                }

                return this._img_select;
            }
        }
        private UEImage _img_bg_playerpanel_select;
        public UEImage img_bg_playerpanel_select
        {
            get
            {
                if (this._img_bg_playerpanel_select == null)
                {
                    this._img_bg_playerpanel_select = this.m_uiTrans.FindUEComponent<UEImage>("container/bg_playerpanel_select");
                }

                return this._img_bg_playerpanel_select;
            }
        }
        private UEImage _img_bg_item;
        public UEImage img_bg_item
        {
            get
            {
                if (this._img_bg_item == null)
                {
                    this._img_bg_item = this.m_uiTrans.FindUEComponent<UEImage>("container/bg_item");
                }

                return this._img_bg_item;
            }
        }
        private UEImage _img_bg_gradeframe;
        public UEImage img_bg_gradeframe
        {
            get
            {
                if (this._img_bg_gradeframe == null)
                {
                    this._img_bg_gradeframe = this.m_uiTrans.FindUEComponent<UEImage>("container/bg_gradeframe");
                }

                return this._img_bg_gradeframe;
            }
        }
        /// <summary>
        /// Parent of both img_herohead and img_itemicon, so anything applied to this node's
        /// GameObject, such as deactivating it, affects both of them.
        /// </summary>
        private UEContainer _cont_mask;
        public UEContainer cont_mask
        {
            get
            {
                if (this._cont_mask == null)
                {
                    this._cont_mask = this.m_uiTrans.FindUEComponent<UEContainer>("container/mask");
                }

                return this._cont_mask;
            }
        }
        private UEImage _img_herohead;
        public UEImage img_herohead
        {
            get
            {
                if (this._img_herohead == null)
                {
                    // Resolved through the mask node, not directly under container as the icons in
                    // UE_ugui_common_item are.
                    this._img_herohead = this.m_uiTrans.FindUEComponent<UEImage>("container/mask/img_herohead");
                }

                return this._img_herohead;
            }
        }
        private UEImage _img_itemicon;
        public UEImage img_itemicon
        {
            get
            {
                if (this._img_itemicon == null)
                {
                    // Shares the mask parent with img_herohead. The path here is
                    // "container/mask/img_itemicon", so code ported from UE_ugui_common_item
                    // cannot assume the same path.
                    this._img_itemicon = this.m_uiTrans.FindUEComponent<UEImage>("container/mask/img_itemicon");
                }

                return this._img_itemicon;
            }
        }
        /// <summary>
        /// Group node holding di_lan, di_huang and txt_itemnumber, so the number and both
        /// backgrounds move and show together with it.
        /// </summary>
        private UEContainer _cont_itemnumber;
        public UEContainer cont_itemnumber
        {
            get
            {
                if (this._cont_itemnumber == null)
                {
                    this._cont_itemnumber = this.m_uiTrans.FindUEComponent<UEContainer>("container/itemnumber");
                }

                return this._cont_itemnumber;
            }
        }
        private UEImage _img_di_lan;
        public UEImage img_di_lan
        {
            get
            {
                if (this._img_di_lan == null)
                {
                    // di_lan and di_huang are two background images inside the itemnumber group,
                    // resolved as separate handles.
                    this._img_di_lan = this.m_uiTrans.FindUEComponent<UEImage>("container/itemnumber/di_lan");
                }

                return this._img_di_lan;
            }
        }
        private UEImage _img_di_huang;
        public UEImage img_di_huang
        {
            get
            {
                if (this._img_di_huang == null)
                {
                    this._img_di_huang = this.m_uiTrans.FindUEComponent<UEImage>("container/itemnumber/di_huang");
                }

                return this._img_di_huang;
            }
        }
        private UETMPText _txt_itemnumber;
        public UETMPText txt_itemnumber
        {
            get
            {
                if (this._txt_itemnumber == null)
                {
                    // Nested one level deeper than in UE_ugui_common_item, inside the itemnumber
                    // group.
                    this._txt_itemnumber = this.m_uiTrans.FindUEComponent<UETMPText>("container/itemnumber/txt_itemnumber");
                }

                return this._txt_itemnumber;
            }
        }
        private UEImage _img_image;
        public UEImage img_image
        {
            get
            {
                if (this._img_image == null)
                {
                    this._img_image = this.m_uiTrans.FindUEComponent<UEImage>("container/img_image");
                }

                return this._img_image;
            }
        }
        private UETMPText _txt_needandcurnum;
        public UETMPText txt_needandcurnum
        {
            get
            {
                if (this._txt_needandcurnum == null)
                {
                    // Nested under img_image rather than directly under container, so it is shown
                    // and hidden along with that image's node.
                    this._txt_needandcurnum = this.m_uiTrans.FindUEComponent<UETMPText>("container/img_image/txt_needandcurnum");
                }

                return this._txt_needandcurnum;
            }
        }
        private UEButton _btn_delete;
        public UEButton btn_delete
        {
            get
            {
                if (this._btn_delete == null)
                {
                    // The only button in this cell; OnCreate reads it to attach the click handler.
                    this._btn_delete = this.m_uiTrans.FindUEComponent<UEButton>("container/btn_delete");
                }

                return this._btn_delete;
            }
        }
        private UEText _txt_show;
        public UEText txt_show
        {
            get
            {
                if (this._txt_show == null)
                {
                    this._txt_show = this.m_uiTrans.FindUEComponent<UEText>("container/txt_show");
                }

                return this._txt_show;
            }
        }
        private UEImage _img_bg_unown;
        public UEImage img_bg_unown
        {
            get
            {
                if (this._img_bg_unown == null)
                {
                    // bg_unown is the parent of txt_unown, and the two are resolved by separate
                    // lookups.
                    this._img_bg_unown = this.m_uiTrans.FindUEComponent<UEImage>("container/bg_unown");
                }

                return this._img_bg_unown;
            }
        }
        private UEText _txt_unown;
        public UEText txt_unown
        {
            get
            {
                if (this._txt_unown == null)
                {
                    this._txt_unown = this.m_uiTrans.FindUEComponent<UEText>("container/bg_unown/txt_unown");
                }

                return this._txt_unown;
            }
        }
        private UEImage _img_fragments;
        public UEImage img_fragments
        {
            get
            {
                if (this._img_fragments == null)
                {
                    this._img_fragments = this.m_uiTrans.FindUEComponent<UEImage>("container/fragments");
                }

                return this._img_fragments;
            }
        }
        #endregion

        /// <summary>
        /// Calls base.OnCreate before wiring the click, so the base setup runs first. The base
        /// result is discarded, and this override always returns true.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // The delegate comes from the virtual method group, so a subclass override of
            // On_ClickBtn_delete is what runs on click.
            this.btn_delete.AddClickAction(On_ClickBtn_delete);
            return true;
        }

        // 在此提供ui事件响应函数
        #region ui event callback
        public virtual void On_ClickBtn_delete(GameObject btnGo)
        {
            
        }

        #endregion
    }
}
