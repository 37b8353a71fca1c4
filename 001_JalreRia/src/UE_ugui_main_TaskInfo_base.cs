/*
 * Binds a task-info UI object to typed accessors. SetObjUI stores the root and its transform. Each
 * property looks up its named child component under that transform on first read and caches it.
 * Create wires both buttons' click handlers and then calls OnCreate. The empty virtual methods are
 * hooks for subclasses.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia {

	public class UE_ugui_main_TaskInfo_base : IMsgPipe
	{
		public GameObject m_objUI;

		protected Transform m_uiTrans;
		private UEScrollView _scv_btn_ScrollView = null;
		private UEScrollView _scv_renwu_ScrollView = null;
		private UETMPButton _btn_openSV = null;
		private UETMPButton _btn_closeSV = null;
		public UEScrollView scv_btn_ScrollView
		{
			get
			{
				// A null lookup result is stored as null, so the search repeats on the next read.
				// m_uiTrans must already be set.
				if (_scv_btn_ScrollView == null) _scv_btn_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("btn_ScrollView");
				return _scv_btn_ScrollView;
			}
		}

		public UEScrollView scv_renwu_ScrollView
		{
			get
			{
				if (_scv_renwu_ScrollView == null) _scv_renwu_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("renwu_ScrollView");
				return _scv_renwu_ScrollView;
			}
		}

		public UETMPButton btn_openSV
		{
			get
			{
				if (_btn_openSV == null) _btn_openSV = m_uiTrans.FindUEComponent<UETMPButton>("openSV");
				return _btn_openSV;
			}
		}

		public UETMPButton btn_closeSV
		{
			get
			{
				if (_btn_closeSV == null) _btn_closeSV = m_uiTrans.FindUEComponent<UETMPButton>("closeSV");
				return _btn_closeSV;
			}
		}

		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				 m_objUI = objUI;
				 m_uiTrans = m_objUI.transform;
				return;
			}
			// On null input the earlier root and transform stay unchanged, and Create still goes
			// on to bind the buttons.
			UnityEngine.Debug.LogError("SetObjUI objUI == null");
		}
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			btn_openSV.AddClickAction(On_ClickBtn_openSV);
			btn_closeSV.AddClickAction(On_ClickBtn_closeSV);
			// Create returns OnCreate's result, which the base version always sets to true.
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			return true;
		}

		public virtual void Hide()
		{
		}

		public override void Destroy()
		{
		}
        
		public virtual void On_ClickBtn_openSV(GameObject go)
		{
		}

		public virtual void On_ClickBtn_closeSV(GameObject go)
		{
		}

	}
}
