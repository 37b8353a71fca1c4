/*
 * Holds a UI GameObject and exposes three text components and one image, each found by a fixed
 * child path under its transform on first read and then cached. Create must run first with a
 * non-null object, because SetObjUI stores the transform that every getter searches from. OnCreate
 * is the hook for subclasses and here only returns true.
 */
using System.Runtime;
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	public class UE_supportStarUpUnit : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		/// <summary>
		/// These fields start null, and a getter repeats its lookup on every read until a lookup
		/// returns non-null.
		/// </summary>
		UETMPText _txt_gongjili01_h34_t2;
		UETMPText _txt_gongjili01_h34_t2_1;
		UETMPText _txt_gongji_h30_t2;
		UEImage _img_cmn_icon_shuxing_gongji;
		public UETMPText txt_gongjili01_h34_t2
		{
			get
			{
				if (_txt_gongjili01_h34_t2 == null)
					_txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("shuxing02/gongjili01_h34_t2");
				return _txt_gongjili01_h34_t2;
			}
		}
		public UETMPText txt_gongjili01_h34_t2_1
		{
			get
			{
				// Two text paths end in the same leaf name, so this one is told apart by its
				// list_shuxingzhi parent.
				if (_txt_gongjili01_h34_t2_1 == null)
					_txt_gongjili01_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("shuxing02/list_shuxingzhi/gongjili01_h34_t2");
				return _txt_gongjili01_h34_t2_1;
			}
		}
		public UETMPText txt_gongji_h30_t2
		{
			get
			{
				if (_txt_gongji_h30_t2 == null)
					_txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("shuxing02/list_shuxingzhi/gongji_h30_t2");
				return _txt_gongji_h30_t2;
			}
		}
		public UEImage img_cmn_icon_shuxing_gongji
		{
			get
			{
				if (_img_cmn_icon_shuxing_gongji == null)
					_img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("shuxing02/list_shuxingzhi/cmn_icon_shuxing_gongji");
				return _img_cmn_icon_shuxing_gongji;
			}
		}
		/// <summary>
		/// On null only an error is logged, and the earlier object and transform stay in place.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				this.m_objUI = objUI;
				this.m_uiTrans = this.m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}
		public virtual bool Create(GameObject objUI)
		{
			this.SetObjUI(objUI);
			return this.OnCreate();
		}
		protected virtual bool OnCreate()
		{

			return true;
		}

	}
}
