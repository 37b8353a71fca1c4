/*
 * Binds a view wrapper to the root GameObject of a UI piece and finds its child widgets by path.
 * Each getter searches under the stored transform on first read and caches the result, so
 * SetObjUI, usually reached through Create, has to run before any getter is used. Create then
 * calls OnCreate, which attaches On_ClickBtn_meiri to the btn_meiri button for a subclass to
 * override. Binding a second root detaches that handler from the old button and drops every cached
 * widget.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
//this file was created by tools
//don't change it

namespace JalreRia
{
//*UI组件对象（IMsgPipe）基类
public class UE_moneyStoreTypeItem_Base : IMsgPipe
{
	//根对象
	public GameObject m_objUI;
	//根节点transform
	protected Transform m_uiTrans;
	//元素按钮btn_meiri

	private UETMPButton _btn_meiri;

	public UETMPButton btn_meiri {
		get {
			// The search repeats on each read while it yields null; once a widget is found it is
			// reused until SetObjUI rebinds.
			if (_btn_meiri == null) {
					_btn_meiri = m_uiTrans.FindUEComponent<UETMPButton>("meiri");
			}
			return _btn_meiri;
		}
	}
	//元素容器cont_meiri_highlight

	private UEContainer _cont_meiri_highlight;

	public UEContainer cont_meiri_highlight {
		get {
			if (_cont_meiri_highlight == null) {
					_cont_meiri_highlight = m_uiTrans.FindUEComponent<UEContainer>("meiri_highlight");
			}
			return _cont_meiri_highlight;
		}
	}
	//元素文本txt_Text

	private UETMPText _txt_Text;

	public UETMPText txt_Text {
		get {
			if (_txt_Text == null) {
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("meiri/Text");
			}
			return _txt_Text;
		}
	}
	//元素文本txt_meiri_h34_t5

	private UETMPText _txt_meiri_h34_t5;

	public UETMPText txt_meiri_h34_t5 {
		get {
			if (_txt_meiri_h34_t5 == null) {
					_txt_meiri_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("meiri_highlight/meiri_h34_t5");
			}
			return _txt_meiri_h34_t5;
		}
	}
	//区域

	private UEContainer _con_hongdian;

	public UEContainer con_hongdian {
		get {
			if (_con_hongdian == null) {
					_con_hongdian = m_uiTrans.FindUEComponent<UEContainer>("hongdian");
			}
			return _con_hongdian;
		}
	}

	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null) {
				bool isRebind_buildUI = false;
				// Runs only on a rebind. The handler is removed before m_uiTrans changes, so it
				// comes off the old root's button rather than the new one.
				if (m_objUI != null) {
						btn_meiri.RemoveClickAction(On_ClickBtn_meiri);

						isRebind_buildUI = true;
				}

				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;

				// Clearing the caches makes every getter search under the new transform; without
				// this they would keep handing back the previous root's widgets.
				if (isRebind_buildUI) {
						_btn_meiri = null;
						_cont_meiri_highlight = null;
						_txt_Text = null;
						_txt_meiri_h34_t5 = null;
						_con_hongdian = null;
				}
		} else {
				Debug.LogError ("SetObjUI objUI == null");
		}
	}
	//不要调用两次创建，或者再调用创建前调用Destroy
	public virtual  bool Create(GameObject objUI)
	{
		SetObjUI (objUI);

		return OnCreate ();
	}

	//所有内容都创建完后调用一次 backcall
	private bool bCreate = false;

	protected virtual bool OnCreate()
	{
		// A repeated call removes the handler before adding it, so the button never holds
		// On_ClickBtn_meiri twice.
		if(bCreate) 
		{
			btn_meiri.RemoveClickAction(On_ClickBtn_meiri);
		}
		bCreate = true;
		btn_meiri.AddClickAction(On_ClickBtn_meiri);
		return true;
	}

	//On_Click_btn_meiri: 
	public virtual void On_ClickBtn_meiri(GameObject btnGo)
	{

	}
}//class end
}//namespace end
