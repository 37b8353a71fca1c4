/*
 * Wraps a round item slot whose children all sit below a node named "container": several images, a
 * mask group holding two icon images, an itemnumber group with two images and a label, an
 * img_image node with a count label, a delete button, a bg_unown group with its label, and a
 * fragments image. Each getter resolves its child once by a full path under m_uiTrans and stores
 * it in its own backing field, searching again while the stored value is null. OnCreate connects
 * btn_delete's click to On_ClickBtn_delete, which is empty here, so a subclass overrides it to
 * respond. Because OnCreate reads btn_delete, the object must already be bound by the time
 * OnCreate is called.
 */
using LitJson;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_ugui_common_item_round1 : UGUIBase
    {
        /// <summary> 容器 </summary>
        private UEContainer _container;
        /// <summary> 容器 </summary>
        public UEContainer container
        {
            get 
            {
                // Every other path in this class begins with "container/", so renaming or moving
                // this node breaks all the getters below, not just this one.
                if (_container == null) _container = m_uiTrans.FindUEComponent<UEContainer>("container");

                return _container;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_select;
        /// <summary> 图片 </summary>
        public UEImage img_select
        {
            get 
            {
                // Paths are written out in full, so no getter depends on its parent's getter
                // having been read first.
                if (_img_select == null) _img_select = m_uiTrans.FindUEComponent<UEImage>("container/select");

                return _img_select;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_bg_playerpanel_select;
        /// <summary> 图片 </summary>
        public UEImage img_bg_playerpanel_select
        {
            get 
            {
                if (_img_bg_playerpanel_select == null) _img_bg_playerpanel_select = m_uiTrans.FindUEComponent<UEImage>("container/bg_playerpanel_select");

                return _img_bg_playerpanel_select;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_bg_item;
        /// <summary> 图片 </summary>
        public UEImage img_bg_item
        {
            get 
            {
                if (_img_bg_item == null) _img_bg_item = m_uiTrans.FindUEComponent<UEImage>("container/bg_item");

                return _img_bg_item;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_bg_gradeframe;
        /// <summary> 图片 </summary>
        public UEImage img_bg_gradeframe
        {
            get 
            {
                if (_img_bg_gradeframe == null) _img_bg_gradeframe = m_uiTrans.FindUEComponent<UEImage>("container/bg_gradeframe");

                return _img_bg_gradeframe;
            }
        }


        /// <summary> 容器 </summary>
        private UEContainer _cont_mask;
        /// <summary> 容器 </summary>
        public UEContainer cont_mask
        {
            get 
            {
                if (_cont_mask == null) _cont_mask = m_uiTrans.FindUEComponent<UEContainer>("container/mask");

                return _cont_mask;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_herohead;
        /// <summary> 图片 </summary>
        public UEImage img_herohead
        {
            get 
            {
                // img_herohead and img_itemicon both sit under container/mask, so deactivating
                // cont_mask's GameObject hides both icons at once.
                if (_img_herohead == null) _img_herohead = m_uiTrans.FindUEComponent<UEImage>("container/mask/img_herohead");

                return _img_herohead;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_itemicon;
        /// <summary> 图片 </summary>
        public UEImage img_itemicon
        {
            get 
            {
                if (_img_itemicon == null) _img_itemicon = m_uiTrans.FindUEComponent<UEImage>("container/mask/img_itemicon");

                return _img_itemicon;
            }
        }


        /// <summary> 容器 </summary>
        private UEContainer _cont_itemnumber;
        /// <summary> 容器 </summary>
        public UEContainer cont_itemnumber
        {
            get 
            {
                // This group holds di_lan, di_huang and txt_itemnumber; deactivating its
                // GameObject hides all three together.
                if (_cont_itemnumber == null) _cont_itemnumber = m_uiTrans.FindUEComponent<UEContainer>("container/itemnumber");

                return _cont_itemnumber;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_di_lan;
        /// <summary> 图片 </summary>
        public UEImage img_di_lan
        {
            get 
            {
                if (_img_di_lan == null) _img_di_lan = m_uiTrans.FindUEComponent<UEImage>("container/itemnumber/di_lan");

                return _img_di_lan;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_di_huang;
        /// <summary> 图片 </summary>
        public UEImage img_di_huang
        {
            get 
            {
                if (_img_di_huang == null) _img_di_huang = m_uiTrans.FindUEComponent<UEImage>("container/itemnumber/di_huang");

                return _img_di_huang;
            }
        }


        /// <summary> 文本框 </summary>
        private UETMPText _txt_itemnumber;
        /// <summary> 文本框 </summary>
        public UETMPText txt_itemnumber
        {
            get 
            {
                if (_txt_itemnumber == null) _txt_itemnumber = m_uiTrans.FindUEComponent<UETMPText>("container/itemnumber/txt_itemnumber");

                return _txt_itemnumber;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_image;
        /// <summary> 图片 </summary>
        public UEImage img_image
        {
            get 
            {
                // img_image is also the parent of txt_needandcurnum, so hiding this image's
                // GameObject hides that label too.
                if (_img_image == null) _img_image = m_uiTrans.FindUEComponent<UEImage>("container/img_image");

                return _img_image;
            }
        }


        /// <summary> 文本框 </summary>
        private UETMPText _txt_needandcurnum;
        /// <summary> 文本框 </summary>
        public UETMPText txt_needandcurnum
        {
            get 
            {
                if (_txt_needandcurnum == null) _txt_needandcurnum = m_uiTrans.FindUEComponent<UETMPText>("container/img_image/txt_needandcurnum");

                return _txt_needandcurnum;
            }
        }


        /// <summary> 按钮 </summary>
        private UEButton _btn_delete;
        /// <summary> 按钮 </summary>
        public UEButton btn_delete
        {
            get 
            {
                if (_btn_delete == null) _btn_delete = m_uiTrans.FindUEComponent<UEButton>("container/btn_delete");

                return _btn_delete;
            }
        }


        /// <summary> 文本框 </summary>
        private UEText _txt_show;
        /// <summary> 文本框 </summary>
        public UEText txt_show
        {
            get 
            {
                // txt_show and txt_unown are requested as UEText, unlike the other labels here,
                // which are requested as UETMPText.
                if (_txt_show == null) _txt_show = m_uiTrans.FindUEComponent<UEText>("container/txt_show");

                return _txt_show;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_bg_unown;
        /// <summary> 图片 </summary>
        public UEImage img_bg_unown
        {
            get 
            {
                // bg_unown is the parent of txt_unown, so deactivating it also hides that label.
                if (_img_bg_unown == null) _img_bg_unown = m_uiTrans.FindUEComponent<UEImage>("container/bg_unown");

                return _img_bg_unown;
            }
        }


        /// <summary> Text </summary>
        private UEText _txt_unown;
        /// <summary> Text </summary>
        public UEText txt_unown
        {
            get 
            {
                if (_txt_unown == null) _txt_unown = m_uiTrans.FindUEComponent<UEText>("container/bg_unown/txt_unown");

                return _txt_unown;
            }
        }


        /// <summary> 图片 </summary>
        private UEImage _img_fragments;
        /// <summary> 图片 </summary>
        public UEImage img_fragments
        {
            get 
            {
                if (_img_fragments == null) _img_fragments = m_uiTrans.FindUEComponent<UEImage>("container/fragments");

                return _img_fragments;
            }
        }


		/// <summary> 自定义创建 </summary>
		protected override bool OnCreate()
        {
            // The base result is discarded; this override returns true whatever base.OnCreate
            // reports.
            base.OnCreate();
            // This is the first read of btn_delete, so its lookup happens here, and m_uiTrans must
            // already point at the bound object.
            btn_delete.AddClickAction(On_ClickBtn_delete);

            return true;
        }


        /// <summary> 点击消息事件:btn_delete </summary>
        public virtual void On_ClickBtn_delete(GameObject btnGo){}
    }
}
