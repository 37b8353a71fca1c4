/*
 * Binds a UI object tree to a name text, an image, a title, four buttons, a scroll view and a lock
 * image, and routes the four buttons' clicks to overridable handlers. Create stores the root
 * through SetObjUI and then calls OnCreate, which reads each button property and registers its
 * handler. Each property looks up its path under m_uiTrans on first read and caches it in its
 * backing field, so a successful SetObjUI must come first. The base handlers are empty, so click
 * behaviour comes from subclasses.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;



namespace JalreRia
{
	public class UE_trainCenter : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UEGUI.UETMPText _txt_train_name_h50;
		public UEGUI.UETMPText txt_train_name_h50 { get {if(_txt_train_name_h50==null){ _txt_train_name_h50=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("train_name_h50");} return _txt_train_name_h50;} }
		private UEGUI.UEImage _img_train_huo_big;
		public UEGUI.UEImage img_train_huo_big { get {if(_img_train_huo_big==null){ _img_train_huo_big=m_uiTrans.FindUEComponent<UEGUI.UEImage>("train_huo_big");} return _img_train_huo_big;} }
		private UEGUI.UETMPText _txt_title_s34;
		/// <summary>
		/// The title and three of the buttons live under traintitle, but each is looked up by its
		/// full path from the root.
		/// </summary>
		public UEGUI.UETMPText txt_title_s34 { get {if(_txt_title_s34==null){ _txt_title_s34=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("traintitle/title_s34");} return _txt_title_s34;} }
		private UEGUI.UETMPButton _btn_jingjiexinxi;
		public UEGUI.UETMPButton btn_jingjiexinxi { get {if(_btn_jingjiexinxi==null){ _btn_jingjiexinxi=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("traintitle/jingjiexinxi");} return _btn_jingjiexinxi;} }
		private UEGUI.UETMPButton _btn_jiantou02;
		public UEGUI.UETMPButton btn_jiantou02 { get {if(_btn_jiantou02==null){ _btn_jiantou02=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("traintitle/jiantou02");} return _btn_jiantou02;} }
		private UEGUI.UETMPButton _btn_jiantou01;
		public UEGUI.UETMPButton btn_jiantou01 { get {if(_btn_jiantou01==null){ _btn_jiantou01=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("traintitle/jiantou01");} return _btn_jiantou01;} }
		private UEGUI.UEScrollView _scv_trainlianqi_ScrollView;
		/// <summary>
		/// The scroll view is only fetched. Nothing here fills it or attaches handlers to it.
		/// </summary>
		public UEGUI.UEScrollView scv_trainlianqi_ScrollView { get {if(_scv_trainlianqi_ScrollView==null){ _scv_trainlianqi_ScrollView=m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("trainlianqi_ScrollView");} return _scv_trainlianqi_ScrollView;} }
		private UEGUI.UEImage _img_lock;
		public UEGUI.UEImage img_lock { get {if(_img_lock==null){ _img_lock=m_uiTrans.FindUEComponent<UEGUI.UEImage>("lock");} return _img_lock;} }
		private UEGUI.UETMPButton _btn_trainxinxi;
		public UEGUI.UETMPButton btn_trainxinxi { get {if(_btn_trainxinxi==null){ _btn_trainxinxi=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("trainxinxi");} return _btn_trainxinxi;} }
		
		
		/// <summary>
		/// A null argument is logged and otherwise ignored, so m_uiTrans keeps any earlier value.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
            if (objUI != null)
            {
				m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }


            
		}


		/// <summary>
		/// The result is whatever OnCreate returns, and OnCreate runs even after a null argument.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI( objUI );
			return OnCreate();
		}
		

		/// <summary>
		/// Registers four handlers in order. Each property read here performs that button's first
		/// lookup. Virtual dispatch sends clicks to subclass overrides. The base version always
		/// returns true.
		/// </summary>
		protected virtual bool OnCreate()
		{

			btn_jingjiexinxi.AddClickAction(On_ClickBtn_jingjiexinxi);
			btn_jiantou02.AddClickAction(On_ClickBtn_jiantou02);
			btn_jiantou01.AddClickAction(On_ClickBtn_jiantou01);
			btn_trainxinxi.AddClickAction(On_ClickBtn_trainxinxi);

			return true;
		}
		
		//on click handler
        
        public virtual void On_ClickBtn_jingjiexinxi(GameObject btnGo){}
        /// <summary>
        /// The remaining handlers are also empty until a subclass overrides them.
        /// </summary>
        public virtual void On_ClickBtn_jiantou02(GameObject btnGo){}
        public virtual void On_ClickBtn_jiantou01(GameObject btnGo){}
        public virtual void On_ClickBtn_trainxinxi(GameObject btnGo){}    
            
	}
}
