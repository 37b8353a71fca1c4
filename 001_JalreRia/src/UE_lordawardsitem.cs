/*
 * Finds and caches UI components under one root GameObject: a scroll view with its content node, a
 * 'tesujiangli' group and a 'paimingxinxi' group. Create stores the root through SetObjUI and then
 * calls OnCreate, which here reports success without touching any component. Each property looks
 * up its component by a fixed path relative to the root on first read and keeps it in a private
 * field. SetObjUI must have succeeded before any property is read.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using GameData;
using DG.Tweening;

namespace JalreRia
{
	public class UE_lordawardsitem : IMsgPipe
	{
		public GameObject m_objUI;
		/// <summary>
		/// Root for every path lookup below. Only SetObjUI assigns it, so it stays null until a
		/// non-null GameObject is passed in.
		/// </summary>
		protected Transform m_uiTrans;
		private UEScrollView _scv_jiangliScrollView;
		private UEContainer _cont_subContent;
		private UEContainer _cont_tesujiangli;
		private UEContainer _cont_pt;
		private UETMPText _txt_xianmeng_h24_t5;
		private UEImage _img_dongtian_paimingbg;
		private UEContainer _cont_extra;
		private UEImage _img_dongtian_paiming01;
		public UEScrollView scv_jiangliScrollView
		{
			get {
				// Searches only while the field is null. If the lookup yields null, the field
				// stays null and the next read searches again.
				if(_scv_jiangliScrollView==null)
				{
					_scv_jiangliScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("list/jiangliScrollView");
				}
				return _scv_jiangliScrollView;
			}
		}
		public UEContainer cont_subContent
		{
			get {
				if(_cont_subContent==null)
				{
					_cont_subContent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/jiangliScrollView/Viewport/subContent");
				}
				return _cont_subContent;
			}
		}
		public UEContainer cont_tesujiangli
		{
			get {
				if(_cont_tesujiangli==null)
				{
					_cont_tesujiangli = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/tesujiangli");
				}
				return _cont_tesujiangli;
			}
		}
		public UEContainer cont_pt
		{
			get {
				if(_cont_pt==null)
				{
					_cont_pt = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/tesujiangli/pt");
				}
				return _cont_pt;
			}
		}
		public UETMPText txt_xianmeng_h24_t5
		{
			get {
				if(_txt_xianmeng_h24_t5==null)
				{
					_txt_xianmeng_h24_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("list/tesujiangli/xianmeng_h24_t5");
				}
				return _txt_xianmeng_h24_t5;
			}
		}
		public UEImage img_dongtian_paimingbg
		{
			get {
				if(_img_dongtian_paimingbg==null)
				{
					_img_dongtian_paimingbg = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/paimingxinxi/dongtian_paimingbg");
				}
				return _img_dongtian_paimingbg;
			}
		}
		public UEContainer cont_extra
		{
			get {
				if(_cont_extra==null)
				{
					_cont_extra = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("list/paimingxinxi/extra");
				}
				return _cont_extra;
			}
		}
		public UEImage img_dongtian_paiming01
		{
			get {
				if(_img_dongtian_paiming01==null)
				{
					_img_dongtian_paiming01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("list/paimingxinxi/dongtian_paiming01");
				}
				return _img_dongtian_paiming01;
			}
		}

		public virtual void SetObjUI(GameObject objUI)
		{
			if( objUI != null )
			{
				// Changing to a new root does not clear fields already filled, so properties read
				// before keep pointing into the earlier hierarchy.
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
				return;
			}
			// A null argument only logs an error and leaves any earlier root in place.
			Debug.LogError("SetObjUI objUI == null");
		}

		public virtual bool Create(GameObject objUI)
		{
			// OnCreate runs whether or not SetObjUI accepted the argument, and its result is what
			// Create returns.
			SetObjUI(objUI);
			return OnCreate();
		}
		protected virtual bool OnCreate()
		{
			return true;
		}
	}
}
