/*
 * Wraps one entry item's GameObject: Create stores the object and its transform through SetObjUI,
 * then OnCreate hooks the 'btn' click to a virtual handler. Each component property looks up a
 * child by path under m_uiTrans on first access and keeps the result, so later reads skip the
 * search. Because every lookup goes through m_uiTrans, Create or SetObjUI must run with a non-null
 * object before any component is read. Subclasses override On_ClickBtn_btn to react to the click,
 * since the handler here does nothing.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using GameData;

namespace JalreRia
{
	/// <summary>
	/// 竞技场item
	/// </summary>
	public class UE_PvpItem_base : IMsgPipe
	{
		public GameObject m_objUI;						// UGUI
		/// <summary>
		/// Root for every component path below; stays null until SetObjUI gets a non-null object.
		/// </summary>
		protected Transform m_uiTrans = null;			// UI transform

		/** 组件缓存 **/
		private UEImage _img_jingji_rukou01 = null;
		/// <summary>
		/// 组件: 'btn/mask/Image'
		/// </summary>
		public UEImage img_jingji_rukou01
		{
			get {
				// The search runs only while the cached field is null, so the first read pays for
				// the lookup and later reads return the same reference; every property below
				// follows this pattern.
				if(_img_jingji_rukou01 == null) {
					_img_jingji_rukou01 = m_uiTrans.FindUEComponent<UEImage>("btn/mask/Image");
				}
				return _img_jingji_rukou01;
			}
		}

		private UEImage _img_item_text = null;
		/// <summary>
		/// 组件: 'btn/img_title'
		/// </summary>
		public UEImage img_item_text
		{
			get {
				if(_img_item_text == null) {
					_img_item_text = m_uiTrans.FindUEComponent<UEImage>("btn/img_title");
				}
				return _img_item_text;
			}
		}

		private UEImage _img_titlebg = null;
		/// <summary>
		/// 组件: 'btn/img_titlebg'
		/// </summary>
		public UEImage img_titlebg
		{
			get {
				if(_img_titlebg == null) {
					_img_titlebg = m_uiTrans.FindUEComponent<UEImage>("btn/img_titlebg");
				}
				return _img_titlebg;
			}
		}

		private UEImage _img_image = null;
		/// <summary>
		/// 组件: 'img_image'
		/// </summary>
		public UEImage img_image
		{
			get {
				if(_img_image == null) {
					_img_image = m_uiTrans.FindUEComponent<UEImage>("img_image");
				}
				return _img_image;
			}
		}

		private UETMPText _txt_shuoming_h30 = null;
		/// <summary>
		/// 组件: 'btn/shuoming_h30'
		/// </summary>
		public UETMPText txt_shuoming_h30
		{
			get {
				if(_txt_shuoming_h30 == null) {
					_txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("btn/shuoming_h30");
				}
				return _txt_shuoming_h30;
			}
		}

		private UEImage _img_redpoint = null;
		/// <summary>
		/// 组件: 'rukou01/redpoint'
		/// </summary>
		public UEImage img_redpoint
		{
			get {
				if(_img_redpoint == null) {
					_img_redpoint = m_uiTrans.FindUEComponent<UEImage>("rukou01/redpoint");
				}
				return _img_redpoint;
			}
		}

		private UETMPButton _btn_btn = null;
		/// <summary>
		/// 组件: 'btn'
		/// </summary>
		public UETMPButton btn_btn
		{
			get {
				if(_btn_btn == null) {
					_btn_btn = m_uiTrans.FindUEComponent<UETMPButton>("btn");
				}
				return _btn_btn;
			}
		}

		private UEContainer _cont_timeNode = null;
		/// <summary>
		/// 组件: 'btn/timeNode'
		/// </summary>
		public UEContainer cont_timeNode
		{
			get {
				if(_cont_timeNode == null) {
					_cont_timeNode = m_uiTrans.FindUEComponent<UEContainer>("btn/timeNode");
				}
				return _cont_timeNode;
			}
		}

		private UETMPText _txt_timeText = null;
		/// <summary>
		/// 组件: 'btn/timeNode/timeText'
		/// </summary>
		public UETMPText txt_timeText
		{
			get {
				if(_txt_timeText == null) {
					_txt_timeText = m_uiTrans.FindUEComponent<UETMPText>("btn/timeNode/timeText");
				}
				return _txt_timeText;
			}
		}

		/// <summary>
		/// Set by the first OnCreate so a later call knows the click handler is already registered.
		/// </summary>
		bool bCreate = false;
		/** 持有ui物体 **/
		public virtual void SetObjUI(GameObject objUI)
		{
			// On null the error is logged and the previous object and transform are kept, so
			// component reads keep using the old root, or a null one if none was ever set.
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

		/** 创建事件 **/
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			// On a repeat OnCreate, the handler added by the earlier call is removed before being
			// added again.
			if (bCreate)
			{
				btn_btn.RemoveClickAction(On_ClickBtn_btn);
			}
			bCreate = true;
			btn_btn.AddClickAction(On_ClickBtn_btn);

			// Always reports success; nothing here can fail the creation.
			return true;
		}
		
		/// <summary>
		/// 响应点击: 'btn'
		/// </summary>
		public virtual void On_ClickBtn_btn(GameObject btnGo)
		{
		}
	}
}
