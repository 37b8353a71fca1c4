/*
 * Lazily resolved handles to the child widgets of a view that adds a uid text and a copy button to
 * the same layout used by the next-day view. Each property looks up its node under m_uiTrans on
 * first read and caches it. OnCreate binds three buttons (ok, copy and close) to virtual handlers
 * that are empty here, leaving the actual click behaviour to subclasses.
 */
using DG.Tweening;
using System.Runtime.CompilerServices;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// The two strings passed to UIMenu are this view's only metadata. The widget lookups rely on
    /// m_uiTrans from UGUIBase.
    /// </summary>
    [UIMenu("活动界面", "调查问卷")]
    public class UE_ugui_activity_questionnaire : UGUIBase
    {
        
        #region ui path and index
        
        private UEGUI.UEImage _img_di;
        /// <summary>
        /// The cached field is checked first, so the path search runs again on every read until it
        /// finds a component.
        /// </summary>
        public UEGUI.UEImage img_di{ get
			{
				if (_img_di == null)
				{
					// This path is a direct child of m_uiTrans. Every other path below is nested
					// under safetyarea with '/' separators.
					_img_di = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "img_di" );
				}
				return _img_di;
			}}
        
        private UEGUI.UEContainer _cont_safetyarea;
        public UEGUI.UEContainer cont_safetyarea{ get
			{
				if (_cont_safetyarea == null)
				{
					_cont_safetyarea = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "safetyarea" );
				}
				return _cont_safetyarea;
			}}
        
        private UEGUI.UEContainer _cont_topleft;
        public UEGUI.UEContainer cont_topleft{ get
			{
				if (_cont_topleft == null)
				{
					_cont_topleft = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "safetyarea/topleft" );
				}
				return _cont_topleft;
			}}
        
        private UEGUI.UEContainer _cont_center;
        public UEGUI.UEContainer cont_center{ get
			{
				if (_cont_center == null)
				{
					_cont_center = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "safetyarea/center" );
				}
				return _cont_center;
			}}
        
        private UEGUI.UEImage _img_huodong;
        public UEGUI.UEImage img_huodong{ get
			{
				if (_img_huodong == null)
				{
					_img_huodong = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "safetyarea/center/img_huodong" );
				}
				return _img_huodong;
			}}
        
        private UEGUI.UETMPText _txt_title;
        public UEGUI.UETMPText txt_title{ get
			{
				if (_txt_title == null)
				{
					_txt_title = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "safetyarea/center/txt_title" );
				}
				return _txt_title;
			}}
        
        private UEGUI.UETMPText _txt_notice;
        public UEGUI.UETMPText txt_notice{ get
			{
				if (_txt_notice == null)
				{
					_txt_notice = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "safetyarea/center/txt_notice" );
				}
				return _txt_notice;
			}}
        
        private UEGUI.UEButton _btn_ok;
        public UEGUI.UEButton btn_ok{ get
			{
				if (_btn_ok == null)
				{
					_btn_ok = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "safetyarea/center/btn_ok" );
				}
				return _btn_ok;
			}}
        
        private UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text{ get
			{
				if (_txt_Text == null)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "safetyarea/center/btn_ok/Text" );
				}
				return _txt_Text;
			}}
        
        private UEGUI.UETMPText _txt_uid;
        public UEGUI.UETMPText txt_uid{ get
			{
				if (_txt_uid == null)
				{
					// The uid text and the copy button are siblings under safetyarea/center, next
					// to the title, notice and ok button.
					_txt_uid = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "safetyarea/center/txt_uid" );
				}
				return _txt_uid;
			}}
        
        private UEGUI.UEButton _btn_copy;
        public UEGUI.UEButton btn_copy{ get
			{
				if (_btn_copy == null)
				{
					_btn_copy = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "safetyarea/center/btn_copy" );
				}
				return _btn_copy;
			}}
        
        /// <summary>
        /// The _1 suffix keeps this name distinct from txt_title. Both nodes are named txt_title,
        /// but this one is the label inside btn_copy rather than the one directly under center.
        /// </summary>
        private UEGUI.UETMPText _txt_title_1;
        public UEGUI.UETMPText txt_title_1{ get
			{
				if (_txt_title_1 == null)
				{
					_txt_title_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "safetyarea/center/btn_copy/txt_title" );
				}
				return _txt_title_1;
			}}
        
        private UEGUI.UEContainer _cont_left;
        public UEGUI.UEContainer cont_left{ get
			{
				if (_cont_left == null)
				{
					_cont_left = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "safetyarea/left" );
				}
				return _cont_left;
			}}
        
        private UEGUI.UEContainer _cont_topright;
        public UEGUI.UEContainer cont_topright{ get
			{
				if (_cont_topright == null)
				{
					_cont_topright = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "safetyarea/topright" );
				}
				return _cont_topright;
			}}
        
        private UEGUI.UEButton _btn_middle_close;
        public UEGUI.UEButton btn_middle_close{ get
			{
				if (_btn_middle_close == null)
				{
					_btn_middle_close = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "safetyarea/topright/btn_middle_close" );
				}
				return _btn_middle_close;
			}}
        
        #endregion
        protected override bool OnCreate()
		{
			// Base initialisation comes before the buttons are resolved. Its return value is
			// discarded, and this override returns true.
			base.OnCreate();
			btn_ok.AddClickAction(On_ClickBtn_ok);
			// Reading btn_copy here resolves its path at creation. Binding order matches the
			// property order and does not affect which handler a click reaches.
			btn_copy.AddClickAction(On_ClickBtn_copy);
			btn_middle_close.AddClickAction(On_ClickBtn_middle_close);
			return true;
		}
		public virtual void On_ClickBtn_ok(GameObject btnGo) { }
		/// <summary>
		/// Like the other two handlers, this is empty here; a subclass override supplies the copy
		/// action.
		/// </summary>
		public virtual void On_ClickBtn_copy(GameObject btnGo) { }
		public virtual void On_ClickBtn_middle_close(GameObject btnGo) { }
    }
}
