/*
 * Binds the parts of an item cell to typed handles. Each public property resolves one component
 * under m_uiTrans by a fixed path below "container" the first time it is read, stores it in its
 * private field, and returns the stored value after that. The cache test is a null check, so a
 * lookup that finds nothing is tried again on every later read instead of being remembered.
 * OnCreate reads btn_delete, which resolves the button, and attaches On_ClickBtn_delete to its
 * click. Nothing in this class sets visibility or content; callers drive the cell through these
 * properties.
 */
using UnityEngine;


using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// m_uiTrans is not declared here, so it comes from UGUIBase or its ancestors, and every path
    /// in this class is resolved relative to it.
    /// </summary>
    public class UE_ugui_common_item : UGUIBase
    {
        #region ui component definition
        /// <summary>
        /// Stays null until the getter first runs, and stays null after that if the lookup returns
        /// no component.
        /// </summary>
        private UEContainer _container;
        /// <summary>
        /// Root of the cell; every other path in this class starts with "container/", so all the
        /// other nodes lie inside this one.
        /// </summary>
        public UEContainer container
        {
            get
            {
                if (this._container == null)
                {
                    // This is the pattern every property here repeats: look up once on a null
                    // field, store the result, then return the field.
                    this._container = this.m_uiTrans.FindUEComponent<UEContainer>("container");
                }

                return this._container;
            }
        }
        /// <summary>
        /// bg_item and bg_gradeframe are sibling nodes directly under container, resolved
        /// separately so each image can be set on its own.
        /// </summary>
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
        /// The select node is also the parent of gou, so img_select and img_gou come from the same
        /// branch of the tree.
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
        private UEImage _img_gou;
        public UEImage img_gou
        {
            get
            {
                if (this._img_gou == null)
                {
                    // The path "container/select/gou" nests this image inside the node img_select
                    // returns. Anything applied to the select node's GameObject, such as
                    // deactivating it, also affects this image.
                    this._img_gou = this.m_uiTrans.FindUEComponent<UEImage>("container/select/gou");
                }

                return this._img_gou;
            }
        }
        /// <summary>
        /// lock and lock_bp are separate nodes under container, each with its own handle and cache
        /// field.
        /// </summary>
        private UEImage _img_lock;
        public UEImage img_lock
        {
            get
            {
                if (this._img_lock == null)
                {
                    this._img_lock = this.m_uiTrans.FindUEComponent<UEImage>("container/lock");
                }

                return this._img_lock;
            }
        }
        private UEImage _img_lock_bp;
        public UEImage img_lock_bp
        {
            get
            {
                if (this._img_lock_bp == null)
                {
                    this._img_lock_bp = this.m_uiTrans.FindUEComponent<UEImage>("container/lock_bp");
                }

                return this._img_lock_bp;
            }
        }
        /// <summary>
        /// The name is kept as it stands. The node it resolves is sign/shouci, one of several
        /// markers under container/sign; the others are bide, gailv, xin, kejihuo, yiyongyou and
        /// shuangbei.
        /// </summary>
        private UEImage _img_frist;
        public UEImage img_frist
        {
            get
            {
                if (this._img_frist == null)
                {
                    this._img_frist = this.m_uiTrans.FindUEComponent<UEImage>("container/sign/shouci");
                }

                return this._img_frist;
            }
        }
        /// <summary>
        /// Resolved as a UETMPText child of the same shouci node that img_frist returns, not as a
        /// UEText.
        /// </summary>
        private UETMPText _img_fristText;
        public UETMPText img_fristText
        {
            get
            {
                if (this._img_fristText == null)
                {
                    this._img_fristText = this.m_uiTrans.FindUEComponent<UETMPText>("container/sign/shouci/text");
                }

                return this._img_fristText;
            }
        }        
        private UEImage _img_itemicon;
        public UEImage img_itemicon
        {
            get
            {
                if (this._img_itemicon == null)
                {
                    this._img_itemicon = this.m_uiTrans.FindUEComponent<UEImage>("container/img_itemicon");
                }

                return this._img_itemicon;
            }
        }
        /// <summary>
        /// txt_itemnumber and txt_needandcurnum are both UETMPText nodes directly under container,
        /// and each is cached separately.
        /// </summary>
        private UETMPText _txt_itemnumber;
        public UETMPText txt_itemnumber
        {
            get
            {
                if (this._txt_itemnumber == null)
                {
                    this._txt_itemnumber = this.m_uiTrans.FindUEComponent<UETMPText>("container/txt_itemnumber");
                }

                return this._txt_itemnumber;
            }
        }
        private UETMPText _txt_needandcurnum;
        public UETMPText txt_needandcurnum
        {
            get
            {
                if (this._txt_needandcurnum == null)
                {
                    this._txt_needandcurnum = this.m_uiTrans.FindUEComponent<UETMPText>("container/txt_needandcurnum");
                }

                return this._txt_needandcurnum;
            }
        }
        /// <summary>
        /// The only button in the cell. OnCreate reads this property, so its lookup normally
        /// happens during creation rather than on first use elsewhere.
        /// </summary>
        private UEButton _btn_delete;
        public UEButton btn_delete
        {
            get
            {
                if (this._btn_delete == null)
                {
                    this._btn_delete = this.m_uiTrans.FindUEComponent<UEButton>("container/btn_delete");
                }

                return this._btn_delete;
            }
        }
        /// <summary>
        /// Typed as UEText, unlike the UETMPText fields. Code that sets this text has to use the
        /// UEText component type.
        /// </summary>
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
        /// <summary>
        /// bg_unown is the parent node of txt_unown, so the text sits inside this image's branch.
        /// </summary>
        private UEImage _img_bg_unown;
        public UEImage img_bg_unown
        {
            get
            {
                if (this._img_bg_unown == null)
                {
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
                    // The path runs through bg_unown, so the text is a child of the node
                    // img_bg_unown returns.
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
        private UEImage _img_cmn_icon_huo;
        public UEImage img_cmn_icon_huo
        {
            get
            {
                if (this._img_cmn_icon_huo == null)
                {
                    this._img_cmn_icon_huo = this.m_uiTrans.FindUEComponent<UEImage>("container/cmn_icon_huo");
                }

                return this._img_cmn_icon_huo;
            }
        }

        /// <summary>
        /// Group node whose child text is txt_baozhuLV_h38_t1. Both are resolved by separate
        /// lookups, and each has its own cache.
        /// </summary>
        private UEContainer _con_baozhuLV;
        public UEContainer con_baozhuLV
        {
            get
            {
                if (this._con_baozhuLV == null)
                {
                    this._con_baozhuLV = this.m_uiTrans.FindUEComponent<UEContainer>("container/baozhuLV");
                }

                return this._con_baozhuLV;
            }
        }

        private UETMPText _txt_baozhuLV_h38_t1;
        public UETMPText txt_baozhuLV_h38_t1
        {
            get
            {
                if (this._txt_baozhuLV_h38_t1 == null)
                {
                    this._txt_baozhuLV_h38_t1 = this.m_uiTrans.FindUEComponent<UETMPText>("container/baozhuLV/baozhuLV_h38_t1");
                }

                return this._txt_baozhuLV_h38_t1;
            }
        }

        /// <summary>
        /// Same parent and child layout as con_baozhuLV: a container under container with one
        /// UETMPText child.
        /// </summary>
        private UEContainer _con_xingji;
        public UEContainer con_xingji
        {
            get
            {
                if (this._con_xingji == null)
                {
                    this._con_xingji = this.m_uiTrans.FindUEComponent<UEContainer>("container/xingji");
                }

                return this._con_xingji;
            }
        }

        private UETMPText _txt_xingji_h30_t1;
        public UETMPText txt_xingji_h30_t1
        {
            get
            {
                if (this._txt_xingji_h30_t1 == null)
                {
                    this._txt_xingji_h30_t1 = this.m_uiTrans.FindUEComponent<UETMPText>("container/xingji/xingji_h30_t1");
                }

                return this._txt_xingji_h30_t1;
            }
        }

        /// <summary>
        /// con_bide, con_gailv and con_xin are all containers under container/sign, alongside the
        /// image markers at that level.
        /// </summary>
        private UEContainer _con_bide;
        public UEContainer con_bide
        {
            get
            {
                if (this._con_bide == null)
                {
                    this._con_bide = this.m_uiTrans.FindUEComponent<UEContainer>("container/sign/bide");
                }

                return this._con_bide;
            }
        }

        private UEContainer _con_gailv;
        public UEContainer con_gailv
        {
            get
            {
                if (this._con_gailv == null)
                {
                    this._con_gailv = this.m_uiTrans.FindUEComponent<UEContainer>("container/sign/gailv");
                }

                return this._con_gailv;
            }
        }

        private UEContainer _con_xin;
        public UEContainer con_xin
        {
            get
            {
                if (this._con_xin == null)
                {
                    this._con_xin = this.m_uiTrans.FindUEComponent<UEContainer>("container/sign/xin");
                }

                return this._con_xin;
            }
        }

        /// <summary>
        /// The property name and the node name differ: this resolves sign/kejihuo. When tracing it
        /// in the prefab, search by the path, not by the property name.
        /// </summary>
        private UEContainer _con_unActive;
        public UEContainer con_unActive
        {
            get
            {
                if (this._con_unActive == null)
                {
                    this._con_unActive = this.m_uiTrans.FindUEComponent<UEContainer>("container/sign/kejihuo");
                }

                return this._con_unActive;
            }
        }

        /// <summary>
        /// An image marker under sign; its text child is resolved separately as img_yiyongyou_text.
        /// </summary>
        private UEImage _img_yiyongyou;
        public UEImage img_yiyongyou
        {
            get
            {
                if (this._img_yiyongyou == null)
                {
                    this._img_yiyongyou = this.m_uiTrans.FindUEComponent<UEImage>("container/sign/yiyongyou");
                }

                return this._img_yiyongyou;
            }
        }

        /// <summary>
        /// Although the name starts with img_, this is a UETMPText at sign/yiyongyou/text.
        /// </summary>
        private UETMPText _img_yiyongyou_text;
        public UETMPText img_yiyongyou_text
        {
            get
            {
                if (this._img_yiyongyou_text == null)
                {
                    this._img_yiyongyou_text = this.m_uiTrans.FindUEComponent<UETMPText>("container/sign/yiyongyou/text");
                }

                return this._img_yiyongyou_text;
            }
        }

        private UEContainer _con_shuangbei;
        public UEContainer con_shuangbei
        {
            get
            {
                if (this._con_shuangbei == null)
                {
                    this._con_shuangbei = this.m_uiTrans.FindUEComponent<UEContainer>("container/sign/shuangbei");
                }

                return this._con_shuangbei;
            }
        }

        /// <summary>
        /// Separate from img_select: it is resolved at container/cmn_xuanzhong, not under
        /// container/select.
        /// </summary>
        private UEImage _img_cmn_xuanzhong;
        public UEImage img_cmn_xuanzhong
        {
            get
            {
                if (this._img_cmn_xuanzhong == null)
                {
                    this._img_cmn_xuanzhong = this.m_uiTrans.FindUEComponent<UEImage>("container/cmn_xuanzhong");
                }

                return this._img_cmn_xuanzhong;
            }
        }

        /// <summary>
        /// childNode and hongdian are plain containers directly under container, with no children
        /// resolved in this class.
        /// </summary>
        private UEContainer _con_childNode;
        public UEContainer con_childNode
        {
            get
            {
                if (this._con_childNode == null)
                {
                    this._con_childNode = this.m_uiTrans.FindUEComponent<UEContainer>("container/childNode");
                }

                return this._con_childNode;
            }
        }

        private UEContainer _con_hongdian;
        public UEContainer con_hongdian
        {
            get
            {
                if (this._con_hongdian == null)
                {
                    this._con_hongdian = this.m_uiTrans.FindUEComponent<UEContainer>("container/hongdian");
                }

                return this._con_hongdian;
            }
        }
        #endregion

        /// <summary>
        /// Reading btn_delete here triggers its lazy lookup, then registers the handler. The method
        /// returns true once that is done.
        /// </summary>
        protected override bool OnCreate()
        {
            // The delegate is built from the virtual method group on this instance. At runtime the
            // most-derived override of On_ClickBtn_delete is the one bound to the click, so a
            // subclass changes the delete behavior by overriding it.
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
