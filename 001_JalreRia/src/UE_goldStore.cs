//this file is generate by UIGen. don't modify it!

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
    /// <summary>
    /// Exposes the store screen's UI nodes, found by path under m_uiTrans, and wires its back
    /// button. Each node has a property that finds the component on first read and keeps it in a
    /// private field. OnCreate runs the base setup and then reads btn_back, which triggers that
    /// button's lookup. It then registers the overridable back handler.
    /// </summary>
    public class UE_goldStore : UGUIBase
    {
        #region UI节点声明
        /// <summary>
        /// These cache fields stay null until their property is first read. Nothing in this class
        /// resets them.
        /// </summary>
        private UEGUI.UEContainer _cont_viewNode; 
		private UEGUI.UEContainer _cont_topleft; 
		private UEGUI.UETMPButton _btn_back; 
		private UEGUI.UEContainer _cont_left; 
		private UEGUI.UEScrollView_Vertical _scv_storeTypeScrollView; // 脚本
		/// <summary>
		/// A null lookup result is not kept, so the next read searches again. A found component is
		/// returned from the field from then on.
		/// </summary>
		public UEGUI.UEContainer cont_viewNode
        {
            get
            {
                if (_cont_viewNode == null)
                {
    				_cont_viewNode = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "viewNode");
                }
                return _cont_viewNode;
            }
        } 
		public UEGUI.UEContainer cont_topleft
        {
            get
            {
                if (_cont_topleft == null)
                {
    				_cont_topleft = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/topleft");
                }
                return _cont_topleft;
            }
        } 
		public UEGUI.UETMPButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
    				_btn_back = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/topleft/back");
                }
                return _btn_back;
            }
        } 
		public UEGUI.UEContainer cont_left
        {
            get
            {
                if (_cont_left == null)
                {
    				_cont_left = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left");
                }
                return _cont_left;
            }
        } 
		/// <summary>
		/// This property calls Transform.Find and GetComponent directly. Find yields null for a
		/// missing path, so "safetyarea/left/zuoqieye/storeTypeScrollView" must exist under
		/// m_uiTrans when the property is first read.
		/// </summary>
		public UEGUI.UEScrollView_Vertical scv_storeTypeScrollView
        {
            get
            {
                if (_scv_storeTypeScrollView == null)
                {
					_scv_storeTypeScrollView = m_uiTrans.Find("safetyarea/left/zuoqieye/storeTypeScrollView").GetComponent<UEGUI.UEScrollView_Vertical>();
                }
                return _scv_storeTypeScrollView;
            }
        } 
        #endregion

        #region OnCreate & OnDestroy & OnUpdate

        protected override bool OnCreate()
        {
            base.OnCreate();

			// Reading btn_back here runs its path lookup, so m_uiTrans must already point at the
			// screen root once base.OnCreate returns. The return value of base.OnCreate is not
			// used.
			btn_back.AddClickAction(On_ClickBtn_back); 
			return true;
        }

    
        #endregion

        #region 事件响应

        /// <summary>
        /// This method is registered in OnCreate as a delegate to a virtual method, so a subclass
        /// override receives the back clicks without registering again.
        /// </summary>
        public virtual void On_ClickBtn_back(UnityEngine.GameObject btnGo) 
        {
            
        } 

        #endregion
    }
}
