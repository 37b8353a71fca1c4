/*
 * Lazily resolved handles to the child widgets of one UI view, plus click wiring for two buttons.
 * Each property searches m_uiTrans by a relative path on first read and caches the result in its
 * backing field. OnCreate reads btn_ok and btn_middle_close, which triggers their lookups, and
 * binds them to virtual handlers that are empty here, so click behaviour comes from overrides.
 */
using DG.Tweening;
using System.Runtime.CompilerServices;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// The two strings passed to UIMenu are the view's only metadata. The lookups below depend on
    /// m_uiTrans, which UGUIBase supplies.
    /// </summary>
    [UIMenu("活动界面", "次日礼")]
    public class UE_ugui_activity_nextday : UGUIBase
    {
        
        #region ui path and index
        
        private UEGUI.UEImage _img_di;
        /// <summary>
        /// The search runs only while the cached field is null. A lookup that finds nothing is
        /// therefore retried on every read rather than remembered.
        /// </summary>
        public UEGUI.UEImage img_di{ get
			{
				if (_img_di == null)
				{
					// Paths are relative to m_uiTrans and use '/' for nesting. For example,
					// "safetyarea/topleft" is the topleft child of safetyarea, so renaming or
					// moving a node in the view's hierarchy means changing its string here.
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
					// The Text label sits under the ok button, so its path extends btn_ok's path
					// by one segment.
					_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "safetyarea/center/btn_ok/Text" );
				}
				return _txt_Text;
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
			// The base setup runs before any button is looked up. Its result is ignored, and this
			// override returns true regardless.
			base.OnCreate();
			// This is the first read of btn_ok, so its hierarchy lookup happens at creation time
			// rather than on the first click.
			btn_ok.AddClickAction(On_ClickBtn_ok);
			btn_middle_close.AddClickAction(On_ClickBtn_middle_close);
			return true;
		}
		/// <summary>
		/// Both handlers take the GameObject passed by the click action and do nothing here. A
		/// subclass overrides them to give the buttons behaviour.
		/// </summary>
		public virtual void On_ClickBtn_ok(GameObject btnGo) { }
		public virtual void On_ClickBtn_middle_close(GameObject btnGo) { }
    }
}
