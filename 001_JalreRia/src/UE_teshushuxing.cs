/*
 * Binds a UI object tree to one clickable icon button and several images and a text, and routes
 * that button's clicks to an overridable handler. Create stores the root through SetObjUI and then
 * calls OnCreate to register the click action. Each property looks up its path under m_uiTrans on
 * first read and caches it in its backing field.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;



namespace JalreRia
{
	public class UE_teshushuxing : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UEGUI.UEButton _btn_icon_teshu_size80;
		/// <summary>
		/// The button is found under teshu01, but the image below is looked up directly under the
		/// root.
		/// </summary>
		public UEGUI.UEButton btn_icon_teshu_size80 { get {if(_btn_icon_teshu_size80==null){ _btn_icon_teshu_size80=m_uiTrans.FindUEComponent<UEGUI.UEButton>("teshu01/icon_teshu_size80");} return _btn_icon_teshu_size80;} }
		private UEGUI.UEImage _img_icon_teshu01_1_size80;
		public UEGUI.UEImage img_icon_teshu01_1_size80 { get {if(_img_icon_teshu01_1_size80==null){ _img_icon_teshu01_1_size80=m_uiTrans.FindUEComponent<UEGUI.UEImage>("icon_teshu01_1_size80");} return _img_icon_teshu01_1_size80;} }
		private UEGUI.UEImage _img_linshi_light;
		public UEGUI.UEImage img_linshi_light { get {if(_img_linshi_light==null){ _img_linshi_light=m_uiTrans.FindUEComponent<UEGUI.UEImage>("linshi_light");} return _img_linshi_light;} }
		private UEGUI.UEImage _img_shangsuo;
		public UEGUI.UEImage img_shangsuo { get {if(_img_shangsuo==null){ _img_shangsuo=m_uiTrans.FindUEComponent<UEGUI.UEImage>("shangsuo");} return _img_shangsuo;} }
		private UEGUI.UEImage _img_teshu_xuanzhong;
		public UEGUI.UEImage img_teshu_xuanzhong { get {if(_img_teshu_xuanzhong==null){ _img_teshu_xuanzhong=m_uiTrans.FindUEComponent<UEGUI.UEImage>("teshu_xuanzhong");} return _img_teshu_xuanzhong;} }
		private UEGUI.UETMPText _txt_pointname;
		public UEGUI.UETMPText txt_pointname { get {if(_txt_pointname==null){ _txt_pointname=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("img_image/pointname");} return _txt_pointname;} }
		
		
		/// <summary>
		/// With a null argument this only logs, and the previous binding and any cached components
		/// stay as they were.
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
		/// OnCreate runs whether or not SetObjUI bound an object.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI( objUI );
			return OnCreate();
		}
		

		/// <summary>
		/// Only the icon button gets a click action. The images and the text are fetched only when
		/// something reads them. This method always returns true.
		/// </summary>
		protected virtual bool OnCreate()
		{

			btn_icon_teshu_size80.AddClickAction(On_ClickBtn_icon_teshu_size80);

			return true;
		}
		
		//on click handler
        
        public virtual void On_ClickBtn_icon_teshu_size80(GameObject btnGo){}    
            
	}
}
