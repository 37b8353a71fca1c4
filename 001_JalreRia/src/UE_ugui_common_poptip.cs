/*
 * Holds the handles for a pop-up tip page. page_ugui_common_poptip is taken from the root
 * transform itself with GetComponent, while the container, the content area and three tip slots
 * are found by path with FindComponent, each stored in its private field on first read. The slots
 * tip1 to tip3 are UEEmpty nodes under Container/Content. OnCreate only runs the base setup and
 * reports success.
 */
using UnityEngine;


using UEGUI;

namespace JalreRia
{
    public class UE_ugui_common_poptip : UGUIBase
    {
        #region ui component definition
        private UEPage _page_ugui_common_poptip;
        public UEPage page_ugui_common_poptip
        {
            get
            {
                if (this._page_ugui_common_poptip == null)
                {
                    // There is no path here: the UEPage is looked up on the same object as
                    // m_uiTrans, not on a child.
                    this._page_ugui_common_poptip = this.m_uiTrans.GetComponent<UEPage>();
                }

                return this._page_ugui_common_poptip;
            }
        }
        
        private UEContainer _cont_Container;
        public UEContainer cont_Container
        {
            get
            {
                if (this._cont_Container == null)
                {
                    // Uses FindComponent, unlike the FindUEComponent calls in the item cells, and
                    // paths start at "Container" with a capital C.
                    this._cont_Container = this.m_uiTrans.FindComponent<UEContainer>("Container");
                }

                return this._cont_Container;
            }
        }
        private UEContainer _cont_Content;
        public UEContainer cont_Content
        {
            get
            {
                if (this._cont_Content == null)
                {
                    this._cont_Content = this.m_uiTrans.FindComponent<UEContainer>("Container/Content");
                }

                return this._cont_Content;
            }
        }
        private UEEmpty _empty_tip1;
        public UEEmpty empty_tip1
        {
            get
            {
                if (this._empty_tip1 == null)
                {
                    // There are exactly three fixed slots, tip1 to tip3. A fourth would need both
                    // a new node and a new property.
                    this._empty_tip1 = this.m_uiTrans.FindComponent<UEEmpty>("Container/Content/tip1");
                }

                return this._empty_tip1;
            }
        }
        private UEEmpty _empty_tip2;
        public UEEmpty empty_tip2
        {
            get
            {
                if (this._empty_tip2 == null)
                {
                    this._empty_tip2 = this.m_uiTrans.FindComponent<UEEmpty>("Container/Content/tip2");
                }

                return this._empty_tip2;
            }
        }
        private UEEmpty _empty_tip3;
        public UEEmpty empty_tip3
        {
            get
            {
                if (this._empty_tip3 == null)
                {
                    this._empty_tip3 = this.m_uiTrans.FindComponent<UEEmpty>("Container/Content/tip3");
                }

                return this._empty_tip3;
            }
        }
        #endregion

        protected override bool OnCreate()
        {
            // The base result is ignored, and this override always returns true.
            base.OnCreate();
            
            return true;
        }
    }
}
