/*
 * Exposes the widgets of a panel by hierarchy path and attaches handlers to its two buttons. Each
 * property performs a cached lookup under m_uiTrans on first read, in the same pattern as the list
 * entry class. OnCreate runs the base setup first, then wires the buttons to empty virtual
 * handlers meant for subclasses.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;

namespace JalreRia
{
	public  class UE_seven_login_main:UGUIBase
	{
		private UEImage _img_title = null;
		/// <summary>
		/// Most paths start at "safetyarea/center". Only btn_guanbi lives under
		/// "safetyarea/toplight".
		/// </summary>
		public UEImage img_title { get { if(_img_title==null) {    _img_title = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/title");  } return _img_title; } }
		private UEImage _img_banshengxiang = null;
		public UEImage img_banshengxiang { get { if(_img_banshengxiang==null) {    _img_banshengxiang = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/diqiri/jiaose_big/banshengxiang");  } return _img_banshengxiang; } }
		private UEImage _img_big_bsx = null;
		/// <summary>
		/// This image is a child of img_banshengxiang's node, so hiding that parent object also
		/// hides this one.
		/// </summary>
		public UEImage img_big_bsx { get { if(_img_big_bsx==null) {    _img_big_bsx = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/diqiri/jiaose_big/banshengxiang/big_bsx");  } return _img_big_bsx; } }
		private UEImage _img_diqiri_bg = null;
		public UEImage img_diqiri_bg { get { if(_img_diqiri_bg==null) {    _img_diqiri_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/diqiri/jiaose_big/diqiri_bg");  } return _img_diqiri_bg; } }
		private UEImage _img_diqiri_bg_1 = null;
		/// <summary>
		/// diqiri_bg_1 is nested inside diqiri_bg rather than being a sibling of it.
		/// </summary>
		public UEImage img_diqiri_bg_1 { get { if(_img_diqiri_bg_1==null) {    _img_diqiri_bg_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/diqiri/jiaose_big/diqiri_bg/diqiri_bg_1");  } return _img_diqiri_bg_1; } }
		private UETMPText _txt_name = null;
		public UETMPText txt_name { get { if(_txt_name==null) {    _txt_name = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/diqiri/jiaose_big/name/name");  } return _txt_name; } }
		private UEImage _img_pinzhi01 = null;
		/// <summary>
		/// The three sibling images pinzhi01 to pinzhi03 share the parent "pinzhi_big", and each
		/// has its own property.
		/// </summary>
		public UEImage img_pinzhi01 { get { if(_img_pinzhi01==null) {    _img_pinzhi01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/diqiri/pinzhi_big/pinzhi01");  } return _img_pinzhi01; } }
		private UEImage _img_pinzhi02 = null;
		public UEImage img_pinzhi02 { get { if(_img_pinzhi02==null) {    _img_pinzhi02 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/diqiri/pinzhi_big/pinzhi02");  } return _img_pinzhi02; } }
		private UEImage _img_pinzhi03 = null;
		public UEImage img_pinzhi03 { get { if(_img_pinzhi03==null) {    _img_pinzhi03 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/diqiri/pinzhi_big/pinzhi03");  } return _img_pinzhi03; } }
		private UETMPText _txt_shuoming_h45 = null;
		public UETMPText txt_shuoming_h45 { get { if(_txt_shuoming_h45==null) {    _txt_shuoming_h45 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/diqiri/shuoming_h45");  } return _txt_shuoming_h45; } }
		private UEContainer _cont_list = null;
		public UEContainer cont_list { get { if(_cont_list==null) {    _cont_list = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/list");  } return _cont_list; } }
		private UEContainer _cont_sevenItem = null;
		/// <summary>
		/// Only the container node is located here. Nothing in this class creates or binds
		/// UE_sevenItem instances to it.
		/// </summary>
		public UEContainer cont_sevenItem { get { if(_cont_sevenItem==null) {    _cont_sevenItem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/list/sevenItem");  } return _cont_sevenItem; } }
		private UETMPButton _btn_lingqu = null;
		/// <summary>
		/// These buttons are UETMPButton rather than the UEButton used by the list entry.
		/// AddClickAction is still called on them with the same handler signature.
		/// </summary>
		public UETMPButton btn_lingqu { get { if(_btn_lingqu==null) {    _btn_lingqu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/lingqu");  } return _btn_lingqu; } }
		private UETMPText _txt_lyiqingqu = null;
		public UETMPText txt_lyiqingqu { get { if(_txt_lyiqingqu==null) {    _txt_lyiqingqu = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/lingqu/lyiqingqu");  } return _txt_lyiqingqu; } }
		private UETMPButton _btn_guanbi = null;
		public UETMPButton btn_guanbi { get { if(_btn_guanbi==null) {    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/toplight/guanbi");  } return _btn_guanbi; } }

        /// <summary>
        /// The value returned by base.OnCreate() is discarded, and this override returns true
        /// regardless.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_lingqu.AddClickAction(On_ClickBtn_lingqu);
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return true;
        }
        /// <summary>
        /// Both handlers are empty, so the lingqu and guanbi buttons have no effect until a
        /// subclass overrides them.
        /// </summary>
        public virtual void On_ClickBtn_lingqu(GameObject btnGo){}
        public virtual void On_ClickBtn_guanbi(GameObject btnGo){}
    }
}
