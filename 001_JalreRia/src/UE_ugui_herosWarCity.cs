/*
 * Binds one screen's UI hierarchy to typed properties and wires its ten buttons to click handlers
 * that a subclass can override. Each property finds its component by a slash-separated path under
 * m_uiTrans on first read and keeps it in a private field, so later reads skip the search.
 * OnCreate runs the base setup, then reads every button property, which forces those lookups, and
 * registers one handler per button. The handlers here are empty; a derived class overrides them
 * and uses the other properties to fill the texts, images, containers and scroll view.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// Derives from UGUIBase, which supplies m_uiTrans and the OnCreate hook overridden below.
    /// </summary>
    public class UE_ugui_herosWarCity : UGUIBase
    {

        /// <summary>
        /// Backing field for the lazy getter on the next line; it stays null until the first read.
        /// </summary>
        private UEGUI.UETMPButton _btn_back;
        /// <summary>
        /// The first read searches m_uiTrans for "safetyarea/topleft/back" and stores the result.
        /// Because the guard tests for null, a lookup that yields null is not cached and is
        /// repeated on every later read.
        /// </summary>
        public UEGUI.UETMPButton btn_back { get { if (this._btn_back == null) this._btn_back = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back"); return this._btn_back; } }

        private UEGUI.UETMPText _txt_title_s48_t4;
        public UEGUI.UETMPText txt_title_s48_t4 { get { if (this._txt_title_s48_t4 == null) this._txt_title_s48_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/topleft/title_s48_t4"); return this._txt_title_s48_t4; } }

        private UEGUI.UETMPButton _btn_xinxi;
        public UEGUI.UETMPButton btn_xinxi { get { if (this._btn_xinxi == null) this._btn_xinxi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/xinxi"); return this._btn_xinxi; } }

        private UEGUI.UELoopScrollView _lscv_duishouScrollView;
        /// <summary>
        /// The scroll view and the content container below are found separately, though one is a
        /// child of the other.
        /// </summary>
        public UEGUI.UELoopScrollView lscv_duishouScrollView { get { if (this._lscv_duishouScrollView == null) this._lscv_duishouScrollView = m_uiTrans.FindUEComponent<UEGUI.UELoopScrollView>("safetyarea/center/duishouScrollView"); return this._lscv_duishouScrollView; } }

        private UEGUI.UEContainer _cont_Content;
        /// <summary>
        /// The path runs through duishouScrollView/Viewport, so renaming or moving the scroll view
        /// in the hierarchy breaks this path as well as the one above.
        /// </summary>
        public UEGUI.UEContainer cont_Content { get { if (this._cont_Content == null) this._cont_Content = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/duishouScrollView/Viewport/Content"); return this._cont_Content; } }

        private UEGUI.UEContainer _cont_duiwu;
        public UEGUI.UEContainer cont_duiwu { get { if (this._cont_duiwu == null) this._cont_duiwu = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/duiwu"); return this._cont_duiwu; } }

        private UEGUI.UETMPText _txt_title_h34_t1;
        public UEGUI.UETMPText txt_title_h34_t1 { get { if (this._txt_title_h34_t1 == null) this._txt_title_h34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottom/duiwu/title_h34_t1"); return this._txt_title_h34_t1; } }

        private UEGUI.UEContainer _cont_zhuli;
        /// <summary>
        /// The zhuli container holds the button and text that follow. Their paths repeat its full
        /// path rather than searching from this property.
        /// </summary>
        public UEGUI.UEContainer cont_zhuli { get { if (this._cont_zhuli == null) this._cont_zhuli = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/duiwu/zhuli"); return this._cont_zhuli; } }

        private UEGUI.UETMPButton _btn_cmn_zhanli_big_size60;
        /// <summary>
        /// This button is a child of zhuli, so it is found only while that container keeps its name
        /// and place under duiwu.
        /// </summary>
        public UEGUI.UETMPButton btn_cmn_zhanli_big_size60 { get { if (this._btn_cmn_zhanli_big_size60 == null) this._btn_cmn_zhanli_big_size60 = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottom/duiwu/zhuli/cmn_zhanli_big_size60"); return this._btn_cmn_zhanli_big_size60; } }

        private UEGUI.UETMPText _txt_zhanlizhi_h38_t4;
        public UEGUI.UETMPText txt_zhanlizhi_h38_t4 { get { if (this._txt_zhanlizhi_h38_t4 == null) this._txt_zhanlizhi_h38_t4 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottom/duiwu/zhuli/zhanlizhi_h38_t4"); return this._txt_zhanlizhi_h38_t4; } }

        private UEGUI.UEContainer _cont_zhanli;
        public UEGUI.UEContainer cont_zhanli { get { if (this._cont_zhanli == null) this._cont_zhanli = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/duiwu/zhanli"); return this._cont_zhanli; } }

        private UEGUI.UETMPText _txt_zhanlizhi_h38_t4_1;
        /// <summary>
        /// The _1 suffix only keeps this name apart from txt_zhanlizhi_h38_t4. Both paths end in a
        /// child named zhanlizhi_h38_t4, but this one sits under zhanli rather than zhuli, so they
        /// are two separate components.
        /// </summary>
        public UEGUI.UETMPText txt_zhanlizhi_h38_t4_1 { get { if (this._txt_zhanlizhi_h38_t4_1 == null) this._txt_zhanlizhi_h38_t4_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottom/duiwu/zhanli/zhanlizhi_h38_t4"); return this._txt_zhanlizhi_h38_t4_1; } }

        private UEGUI.UEContainer _cont_bottompaimingxinxi;
        public UEGUI.UEContainer cont_bottompaimingxinxi { get { if (this._cont_bottompaimingxinxi == null) this._cont_bottompaimingxinxi = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/duiwu/bottompaimingxinxi"); return this._cont_bottompaimingxinxi; } }

        private UEGUI.UEImage _img_paiming_numdi;
        public UEGUI.UEImage img_paiming_numdi { get { if (this._img_paiming_numdi == null) this._img_paiming_numdi = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/duiwu/bottompaimingxinxi/paiming_numdi"); return this._img_paiming_numdi; } }

        private UEGUI.UEImage _img_bottompaiming_bai_num4;
        /// <summary>
        /// This image and txt_unline below share the bottompaimingxinxi parent with paiming_numdi.
        /// All three paths must change together if that node is renamed.
        /// </summary>
        public UEGUI.UEImage img_bottompaiming_bai_num4 { get { if (this._img_bottompaiming_bai_num4 == null) this._img_bottompaiming_bai_num4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/bottom/duiwu/bottompaimingxinxi/bottompaiming_bai_num4"); return this._img_bottompaiming_bai_num4; } }

        private UEGUI.UETMPText _txt_unline;
        public UEGUI.UETMPText txt_unline { get { if (this._txt_unline == null) this._txt_unline = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottom/duiwu/bottompaimingxinxi/txt_unline"); return this._txt_unline; } }

        private UEGUI.UEContainer _cont_heroptNull;
        /// <summary>
        /// heroptNull and heropt are siblings under duiwu. Each has its own property and no lookup
        /// links them.
        /// </summary>
        public UEGUI.UEContainer cont_heroptNull { get { if (this._cont_heroptNull == null) this._cont_heroptNull = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/duiwu/heroptNull"); return this._cont_heroptNull; } }

        private UEGUI.UEContainer _cont_heropt;
        public UEGUI.UEContainer cont_heropt { get { if (this._cont_heropt == null) this._cont_heropt = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/bottom/duiwu/heropt"); return this._cont_heropt; } }

        private UEGUI.UETMPButton _btn_jiangli;
        public UEGUI.UETMPButton btn_jiangli { get { if (this._btn_jiangli == null) this._btn_jiangli = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomleft/jiangli"); return this._btn_jiangli; } }

        private UEGUI.UETMPButton _btn_fudixinxi;
        public UEGUI.UETMPButton btn_fudixinxi { get { if (this._btn_fudixinxi == null) this._btn_fudixinxi = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomleft/fudixinxi"); return this._btn_fudixinxi; } }

        private UEGUI.UETMPButton _btn_zhanbao;
        public UEGUI.UETMPButton btn_zhanbao { get { if (this._btn_zhanbao == null) this._btn_zhanbao = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomleft/zhanbao"); return this._btn_zhanbao; } }

        private UEGUI.UETMPButton _btn_BTN_beizhan;
        public UEGUI.UETMPButton btn_BTN_beizhan { get { if (this._btn_BTN_beizhan == null) this._btn_BTN_beizhan = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/BTN_beizhan"); return this._btn_BTN_beizhan; } }

        private UEGUI.UETMPText _txt_beizhan_desc;
        /// <summary>
        /// This text is a child of the BTN_beizhan button, so its path goes through the button's
        /// node.
        /// </summary>
        public UEGUI.UETMPText txt_beizhan_desc { get { if (this._txt_beizhan_desc == null) this._txt_beizhan_desc = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/BTN_beizhan/beizhan_desc"); return this._txt_beizhan_desc; } }

        private UEGUI.UETMPText _txt_shuzhi_h30_t1;
        /// <summary>
        /// No property exists for the cishu node itself. Its two texts and the zengjia button are
        /// each looked up by a full path through it.
        /// </summary>
        public UEGUI.UETMPText txt_shuzhi_h30_t1 { get { if (this._txt_shuzhi_h30_t1 == null) this._txt_shuzhi_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/cishu/shuzhi_h30_t1"); return this._txt_shuzhi_h30_t1; } }

        private UEGUI.UETMPText _txt_title_h30_t1;
        public UEGUI.UETMPText txt_title_h30_t1 { get { if (this._txt_title_h30_t1 == null) this._txt_title_h30_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/bottomright/cishu/title_h30_t1"); return this._txt_title_h30_t1; } }

        private UEGUI.UETMPButton _btn_zengjia;
        public UEGUI.UETMPButton btn_zengjia { get { if (this._btn_zengjia == null) this._btn_zengjia = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/bottomright/cishu/zengjia"); return this._btn_zengjia; } }

        private UEGUI.UETMPButton _btn_ljiantou;
        public UEGUI.UETMPButton btn_ljiantou { get { if (this._btn_ljiantou == null) this._btn_ljiantou = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/left/ljiantou"); return this._btn_ljiantou; } }

        private UEGUI.UETMPText _txt_shengyu_h28_t1;
        public UEGUI.UETMPText txt_shengyu_h28_t1 { get { if (this._txt_shengyu_h28_t1 == null) this._txt_shengyu_h28_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/xinshitishi/shengyu_h28_t1"); return this._txt_shengyu_h28_t1; } }

        private UEGUI.UETMPButton _btn_rjiantou;
        public UEGUI.UETMPButton btn_rjiantou { get { if (this._btn_rjiantou == null) this._btn_rjiantou = m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/rjiantou"); return this._btn_rjiantou; } }

        private UEGUI.UETMPText _txt_shengyu_h28_t1_1;
        /// <summary>
        /// The _1 suffix keeps this apart from txt_shengyu_h28_t1. The two share a leaf name but
        /// sit under the right and left xinshitishi nodes.
        /// </summary>
        public UEGUI.UETMPText txt_shengyu_h28_t1_1 { get { if (this._txt_shengyu_h28_t1_1 == null) this._txt_shengyu_h28_t1_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinshitishi/shengyu_h28_t1"); return this._txt_shengyu_h28_t1_1; } }

        /// <summary>
        /// Every getter uses m_uiTrans, so it must already refer to the screen root when this runs.
        /// Reading each button property here is what first resolves those ten components.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base setup runs before any button is resolved or wired.
            base.OnCreate();
            // Each line pairs one button with the handler of the matching name. Adding a button
            // means adding a field, a getter, a virtual handler and a line here.
            this.btn_back.AddClickAction(On_ClickBtn_back);
            this.btn_xinxi.AddClickAction(On_ClickBtn_xinxi);
            this.btn_cmn_zhanli_big_size60.AddClickAction(On_ClickBtn_cmn_zhanli_big_size60);
            this.btn_jiangli.AddClickAction(On_ClickBtn_jiangli);
            this.btn_fudixinxi.AddClickAction(On_ClickBtn_fudixinxi);
            this.btn_zhanbao.AddClickAction(On_ClickBtn_zhanbao);
            this.btn_BTN_beizhan.AddClickAction(On_ClickBtn_BTN_beizhan);
            this.btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
            this.btn_ljiantou.AddClickAction(On_ClickBtn_ljiantou);
            this.btn_rjiantou.AddClickAction(On_ClickBtn_rjiantou);
            // Reports success once all ten registrations have been made.
            return true;
        }

        /// <summary>
        /// Empty here; a subclass overrides it to act on the back button. The GameObject parameter
        /// is the argument the click action passes in.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
            
        }

        public virtual void On_ClickBtn_xinxi(GameObject btnGo)
        {
            
        }

        public virtual void On_ClickBtn_cmn_zhanli_big_size60(GameObject btnGo)
        {
            
        }

        public virtual void On_ClickBtn_jiangli(GameObject btnGo)
        {
            
        }

        public virtual void On_ClickBtn_fudixinxi(GameObject btnGo)
        {
            
        }

        public virtual void On_ClickBtn_zhanbao(GameObject btnGo)
        {
            
        }

        /// <summary>
        /// Like the other handlers, this does nothing until overridden. Its text child is reached
        /// through txt_beizhan_desc, not through this argument.
        /// </summary>
        public virtual void On_ClickBtn_BTN_beizhan(GameObject btnGo)
        {
            
        }

        /// <summary>
        /// Empty hook for the zengjia button, which sits under cishu next to the two texts a
        /// subclass would update.
        /// </summary>
        public virtual void On_ClickBtn_zengjia(GameObject btnGo)
        {
            
        }

        /// <summary>
        /// The left and right arrow handlers are independent. Any paging state they share must live
        /// in the subclass that overrides them.
        /// </summary>
        public virtual void On_ClickBtn_ljiantou(GameObject btnGo)
        {
            
        }

        public virtual void On_ClickBtn_rjiantou(GameObject btnGo)
        {
            
        }

    }
}
