/*
 * Binds a list panel's child widgets to typed properties and wires three of them to overridable
 * handlers. Each property finds its widget by a slash-separated path under m_uiTrans the first
 * time it is read, then keeps it in a private field so later reads skip the search. OnCreate reads
 * tog_shaixuan, btn_iconbtn and tog_shoucangtoggle, which forces those three lookups. It hooks
 * each one to an empty virtual method that a subclass overrides to react. Paths that begin with
 * lviewlist/item point at the single item object beside Viewport, not at anything under Content.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_alltradeList : UGUIBase
    {
        private UEGUI.UETMPText _txt_title2;
        public UEGUI.UETMPText txt_title2
        { 
            get
            {
                // When the lookup returns null, the field stays null, so a widget missing from the
                // hierarchy is searched for again on every read rather than once.
                if (_txt_title2 == null) _txt_title2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"title2");
                return _txt_title2;
            }
        }
        private UEGUI.UETMPText _txt_title;
        public UEGUI.UETMPText txt_title
        { 
            get
            {
                if (_txt_title == null) _txt_title = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"title");
                return _txt_title;
            }
        }
        private UEGUI.UEToggle _tog_shaixuan;
        public UEGUI.UEToggle tog_shaixuan
        { 
            get
            {
                if (_tog_shaixuan == null) _tog_shaixuan = UnityExtensions.FindUEComponent<UEGUI.UEToggle>(m_uiTrans,"shaixuan");
                return _tog_shaixuan;
            }
        }
        private UEGUI.UEScrollView _scv_lviewlist;
        public UEGUI.UEScrollView scv_lviewlist
        { 
            get
            {
                if (_scv_lviewlist == null) _scv_lviewlist = UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(m_uiTrans,"lviewlist");
                return _scv_lviewlist;
            }
        }
        private UEGUI.UEContainer _cont_Content;
        public UEGUI.UEContainer cont_Content
        { 
            get
            {
                // Content sits under lviewlist/Viewport, while the item properties below resolve
                // under lviewlist/item directly, so they bind to that one item object and not to
                // anything under Content.
                if (_cont_Content == null) _cont_Content = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans,"lviewlist/Viewport/Content");
                return _cont_Content;
            }
        }
        private UEGUI.UEContainer _cont_item;
        public UEGUI.UEContainer cont_item
        { 
            get
            {
                if (_cont_item == null) _cont_item = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans,"lviewlist/item");
                return _cont_item;
            }
        }
        private UEGUI.UEImage _img_itembg;
        public UEGUI.UEImage img_itembg
        { 
            get
            {
                if (_img_itembg == null) _img_itembg = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans,"lviewlist/item/itembg");
                return _img_itembg;
            }
        }
        private UEGUI.UEButton _btn_iconbtn;
        public UEGUI.UEButton btn_iconbtn
        { 
            get
            {
                if (_btn_iconbtn == null) _btn_iconbtn = UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans,"lviewlist/item/iconbtn");
                return _btn_iconbtn;
            }
        }
        private UEGUI.UETMPText _txt_num;
        public UEGUI.UETMPText txt_num
        { 
            get
            {
                // num is nested under iconbtn, so this text is found as a child of the button's
                // object rather than of the item itself.
                if (_txt_num == null) _txt_num = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"lviewlist/item/iconbtn/num");
                return _txt_num;
            }
        }
        private UEGUI.UETMPText _txt_pricetitle;
        public UEGUI.UETMPText txt_pricetitle
        { 
            get
            {
                if (_txt_pricetitle == null) _txt_pricetitle = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"lviewlist/item/pricetitle");
                return _txt_pricetitle;
            }
        }
        private UEGUI.UETMPText _txt_itemname;
        public UEGUI.UETMPText txt_itemname
        { 
            get
            {
                if (_txt_itemname == null) _txt_itemname = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"lviewlist/item/itemname");
                return _txt_itemname;
            }
        }
        private UEGUI.UETMPText _txt_pricenum;
        public UEGUI.UETMPText txt_pricenum
        { 
            get
            {
                if (_txt_pricenum == null) _txt_pricenum = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans,"lviewlist/item/pricenum");
                return _txt_pricenum;
            }
        }
        private UEGUI.UEToggle _tog_shoucangtoggle;
        public UEGUI.UEToggle tog_shoucangtoggle
        { 
            get
            {
                if (_tog_shoucangtoggle == null) _tog_shoucangtoggle = UnityExtensions.FindUEComponent<UEGUI.UEToggle>(m_uiTrans,"lviewlist/item/shoucangtoggle");
                return _tog_shoucangtoggle;
            }
        }
    	/// <summary>
    	/// Returns true without calling base.OnCreate. Each registration reads its property, so
    	/// these three lookups happen here, while the remaining properties are still resolved on
    	/// first read.
    	/// </summary>
    	protected override bool OnCreate()
        {
            tog_shaixuan.AddToggleAction(On_tog_shaixuan);
            btn_iconbtn.AddClickAction(On_btn_iconbtn);
            tog_shoucangtoggle.AddToggleAction(On_tog_shoucangtoggle);
            return true;
        }
        /// <summary>
        /// Empty here. Because the delegate was created from a virtual method, a subclass override
        /// is what runs when the toggle changes, and it receives the toggle's new bool.
        /// </summary>
        public virtual void On_tog_shaixuan(bool value)
        {
        }
        /// <summary>
        /// Receives the GameObject passed by the click action; with no override, a click does
        /// nothing.
        /// </summary>
        public virtual void On_btn_iconbtn(GameObject obj)
        {
        }
        public virtual void On_tog_shoucangtoggle(bool value)
        {
        }
    }
}
