/*
 * Wraps a UI GameObject and exposes three UETMPText children and one UEImage child as properties
 * that are looked up lazily. SetObjUI, which Create calls, stores the object and its transform.
 * Each property then finds its component by a path relative to that transform on first read and
 * caches it in a backing field.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using JalreRia;
using ProtoBuf;


namespace JalreRia
{
	public class UE_buddy_attr_shuxing01 : IMsgPipe
	{
	    public GameObject m_objUI;
	    /// <summary>
	    /// Only SetObjUI sets this, and every property lookup starts from it, so no property should
	    /// be read until a non-null object has been passed in.
	    /// </summary>
	    protected Transform m_uiTrans;

	    UETMPText _txt_attrgongjili01_h34_t2;
	    public UETMPText txt_attrgongjili01_h34_t2
		{
		    get
		    {
				if (_txt_attrgongjili01_h34_t2 == null)
				{
					// This path has no slash, so the child sits directly under the root, while the
					// other three components are found under list_shuxingzhi.
					_txt_attrgongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("attrgongjili01_h34_t2");
				}
				return _txt_attrgongjili01_h34_t2;
			}
		}

	    UETMPText _txt_gongjili01_h34_t2;
	    public UETMPText txt_gongjili01_h34_t2
		{
		    get
		    {
				if (_txt_gongjili01_h34_t2 == null)
				{
					_txt_gongjili01_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("list_shuxingzhi/gongjili01_h34_t2");
				}
				return _txt_gongjili01_h34_t2;
			}
		}

	    UETMPText _txt_gongji_h30_t2;
	    public UETMPText txt_gongji_h30_t2
		{
		    get
		    {
				if (_txt_gongji_h30_t2 == null)
				{
					_txt_gongji_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("list_shuxingzhi/gongji_h30_t2");
				}
				return _txt_gongji_h30_t2;
			}
		}

	    UEImage _img_cmn_icon_shuxing_gongji;
	    public UEImage img_cmn_icon_shuxing_gongji
		{
		    get
		    {
				if (_img_cmn_icon_shuxing_gongji == null)
				{
					_img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEImage>("list_shuxingzhi/cmn_icon_shuxing_gongji");
				}
				return _img_cmn_icon_shuxing_gongji;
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
		    
		    return true;
		}
	}
}
