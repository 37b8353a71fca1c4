/*
 * Binds a UI object tree to two icon buttons in sibling cells and routes each button's clicks to
 * its own overridable handler. Create stores the root through SetObjUI and then calls OnCreate to
 * register both actions. Each property looks up its path on first read and caches the result.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;



namespace JalreRia
{
	public class UE_trainitem0 : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		private UEGUI.UEButton _btn_icon_size80_bg;
		/// <summary>
		/// The two buttons share the leaf path lianqi/icon_size80_bg. The unsuffixed one is found
		/// under lianqicell02 and the _1 one under lianqicell03.
		/// </summary>
		public UEGUI.UEButton btn_icon_size80_bg { get {if(_btn_icon_size80_bg==null){ _btn_icon_size80_bg=m_uiTrans.FindUEComponent<UEGUI.UEButton>("lianqiitem01/lianqicell02/lianqi/icon_size80_bg");} return _btn_icon_size80_bg;} }
		private UEGUI.UEButton _btn_icon_size80_bg_1;
		public UEGUI.UEButton btn_icon_size80_bg_1 { get {if(_btn_icon_size80_bg_1==null){ _btn_icon_size80_bg_1=m_uiTrans.FindUEComponent<UEGUI.UEButton>("lianqiitem01/lianqicell03/lianqi/icon_size80_bg");} return _btn_icon_size80_bg_1;} }
		
		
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
		/// OnCreate runs even if objUI was null and left m_uiTrans unset.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI( objUI );
			return OnCreate();
		}
		

		protected virtual bool OnCreate()
		{

			btn_icon_size80_bg.AddClickAction(On_ClickBtn_icon_size80_bg);
			btn_icon_size80_bg_1.AddClickAction(On_ClickBtn_icon_size80_bg_1);

			return true;
		}
		
		//on click handler
        
        public virtual void On_ClickBtn_icon_size80_bg(GameObject btnGo){}
        /// <summary>
        /// Both handlers are empty in this class, so clicks do nothing without an override.
        /// </summary>
        public virtual void On_ClickBtn_icon_size80_bg_1(GameObject btnGo){}    
            
	}
}
