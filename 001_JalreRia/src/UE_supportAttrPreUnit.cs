/*
 * Binds an attribute preview row's two texts and its icon, all under list/shuxing_list, to handles
 * that are found on first read and cached. Create stores the root and runs OnCreate, which wires
 * nothing and returns true. The root must therefore be set before any handle is read.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UEGUI;

namespace JalreRia
{
public class UE_supportAttrPreUnit : IMsgPipe
{
	public GameObject m_objUI;
	protected Transform m_uiTrans;

	private UETMPText _txt_gongji_h30_t5;
	public UETMPText txt_gongji_h30_t5
	{
		get
		{
			if (_txt_gongji_h30_t5 == null)
			{
				// A null result is not cached, so a missing node is searched for again on every
				// read.
				_txt_gongji_h30_t5 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "list/shuxing_list/gongji_h30_t5");
			}
			return _txt_gongji_h30_t5;
		}
	}

	private UETMPText _txt_gongjili01_h34_t5;
	public UETMPText txt_gongjili01_h34_t5
	{
		get
		{
			if (_txt_gongjili01_h34_t5 == null)
			{
				_txt_gongjili01_h34_t5 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "list/shuxing_list/gongjili01_h34_t5");
			}
			return _txt_gongjili01_h34_t5;
		}
	}

	private UEImage _img_cmn_icon_shuxing_gongji;
	public UEImage img_cmn_icon_shuxing_gongji
	{
		get
		{
			if (_img_cmn_icon_shuxing_gongji == null)
			{
				_img_cmn_icon_shuxing_gongji = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "list/shuxing_list/cmn_icon_shuxing_gongji");
			}
			return _img_cmn_icon_shuxing_gongji;
		}
	}

	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null)
		{
			m_objUI = objUI ;
			m_uiTrans = m_objUI.transform ;
		}
		else
		{
			Debug.LogError("SetObjUI objUI == null");
		}
	}

	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	protected virtual bool OnCreate() 
	{
		// There are no buttons to bind. A subclass adds its setup by overriding this method.
		return true;
	}

}
}
