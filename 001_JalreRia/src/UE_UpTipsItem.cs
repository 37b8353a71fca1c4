/*
 * Wraps a UI GameObject and finds two image children and two text children by name the first time
 * each is read. Create must run first: SetObjUI stores the object and its transform, and then
 * OnCreate's result is returned, which subclasses may override.
 */
using DG.Tweening;
using GFramework;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
	public class UE_UpTipsItem : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		private UEImage _img_jiachengdi;
		public UEImage img_jiachengdi
		{
			get
			{
				// Needs m_uiTrans set by SetObjUI; a null lookup result is not cached, so the
				// search repeats on the next read.
				if(null == _img_jiachengdi)
				{
					_img_jiachengdi = m_uiTrans.FindUEComponent<UEImage>("jiachengdi");
				}
				return _img_jiachengdi;
			}
		}

		private UEImage _img_tishengjiantou;
		public UEImage img_tishengjiantou
		{
			get
			{
				if(null == _img_tishengjiantou)
				{
					_img_tishengjiantou = m_uiTrans.FindUEComponent<UEImage>("tishengjiantou");
				}
				return _img_tishengjiantou;
			}
		}

		private UETMPText _txt_fangyujiacheng_h34;
		public UETMPText txt_fangyujiacheng_h34
		{
			get
			{
				if(null == _txt_fangyujiacheng_h34)
				{
					_txt_fangyujiacheng_h34 = m_uiTrans.FindUEComponent<UETMPText>("fangyujiacheng_h34");
				}
				return _txt_fangyujiacheng_h34;
			}
		}

		private UETMPText _txt_fangyujiachengzhi_h34;
		public UETMPText txt_fangyujiachengzhi_h34
		{
			get
			{
				if(null == _txt_fangyujiachengzhi_h34)
				{
					_txt_fangyujiachengzhi_h34 = m_uiTrans.FindUEComponent<UETMPText>("fangyujiachengzhi_h34");
				}
				return _txt_fangyujiachengzhi_h34;
			}
		}

		// Virtual base methods
		public virtual void SetObjUI(GameObject objUI)
		{
			// On null input, the previously stored object and transform stay unchanged and only an
			// error is logged.
			if(null != objUI)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
			    Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			// OnCreate runs even when objUI was null, since SetObjUI reports nothing back.
			return OnCreate();
		}
		protected virtual bool OnCreate()
		{
			return true;
		}
	}
}
