/*
 * Exposes an image and a text found by name directly under a UI root, as lazily resolved, cached
 * properties. Create stores the root through SetObjUI and then runs OnCreate, which registers
 * nothing here and returns true.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
public class UE_detail_halidomItem_base : global::IMsgPipe
{
	public GameObject m_objUI = null;
	protected Transform m_uiTrans = null;


	private UEImage _img_icon_shengwutubiao = null;
	private UETMPText _txt_baozhuLV_h38_t1 = null;

	public UEImage img_icon_shengwutubiao
	{
		get {
			if (_img_icon_shengwutubiao == null) {
				_img_icon_shengwutubiao = m_uiTrans.FindUEComponent<UEImage> ("icon_shengwutubiao");
			}
			return _img_icon_shengwutubiao;
		}
	}


	public UETMPText txt_baozhuLV_h38_t1
	{
		get {
			if (_txt_baozhuLV_h38_t1 == null) {
				// Before Create sets m_uiTrans, this lookup runs against a null transform.
				_txt_baozhuLV_h38_t1 = m_uiTrans.FindUEComponent<UETMPText> ("baozhuLV_h38_t1");
			}
			return _txt_baozhuLV_h38_t1;
		}
	}

	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null)
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
			Debug.LogError("SetObjUI objUI == null");
	}

	public virtual bool Create(GameObject objUI)
	{
		SetObjUI (objUI);
		return OnCreate ();
	}

	protected virtual bool OnCreate()
	{

		return true;
	}

}
}
