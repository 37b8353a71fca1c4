/*
 * Binds two texts and an icon under list_shuxingzhi, using the same pattern as the preview row:
 * each is found from m_uiTrans on first read and cached. Create sets the root through SetObjUI,
 * and OnCreate only returns true because the row has no buttons to wire.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UEGUI;

namespace JalreRia
{
public class UE_supportAttrUnit : IMsgPipe
{
	public GameObject m_objUI;
	protected Transform m_uiTrans;

	private UETMPText _txt_gongjili01_h34_t2;
	public UETMPText txt_gongjili01_h34_t2
	{
		get
		{
			if (_txt_gongjili01_h34_t2 == null)
			{
				// The texts and the icon share the list_shuxingzhi parent, so moving that node in
				// the prefab breaks all three lookups.
				_txt_gongjili01_h34_t2 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "list_shuxingzhi/gongjili01_h34_t2");
			}
			return _txt_gongjili01_h34_t2;
		}
	}

	private UETMPText _txt_gongji_h30_t2;
	public UETMPText txt_gongji_h30_t2
	{
		get
		{
			if (_txt_gongji_h30_t2 == null)
			{
				_txt_gongji_h30_t2 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "list_shuxingzhi/gongji_h30_t2");
			}
			return _txt_gongji_h30_t2;
		}
	}

	private UEImage _img_cmn_icon_shuxing_gongji;
	public UEImage img_cmn_icon_shuxing_gongji
	{
		get
		{
			if (_img_cmn_icon_shuxing_gongji == null)
			{
				_img_cmn_icon_shuxing_gongji = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "list_shuxingzhi/cmn_icon_shuxing_gongji");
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
		// Returns true unconditionally. An override decides what Create reports.
		return true;
	}

}
}
