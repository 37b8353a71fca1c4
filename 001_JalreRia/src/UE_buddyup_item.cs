/*
 * Wraps a UI GameObject and exposes its icon images, a stars container and six star images as
 * properties that are looked up lazily. Create hands the object to SetObjUI, which stores it and
 * its transform, and then runs OnCreate, which here only returns true. Each property finds its
 * component by a path relative to the stored transform on first read and caches it, so a lookup
 * that succeeds is not repeated.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;
using JalreRia;
using ProtoBuf;


namespace JalreRia
{
	public class UE_buddyup_item : IMsgPipe
	{
	    public GameObject m_objUI;
	    protected Transform m_uiTrans;

	    UEImage _img_icon_bg;
	    public UEImage img_icon_bg
		{
		    get
		    {
				// A null field means the component has not been looked up yet or was not found;
				// either way, the next read searches the hierarchy again.
				if (_img_icon_bg == null)
				{
					_img_icon_bg = m_uiTrans.FindUEComponent<UEImage>("icon_bg");
				}
				return _img_icon_bg;
			}
		}

	    UEImage _img_icon;
	    public UEImage img_icon
		{
		    get
		    {
				if (_img_icon == null)
				{
					_img_icon = m_uiTrans.FindUEComponent<UEImage>("icon");
				}
				return _img_icon;
			}
		}

	    UEImage _img_ele;
	    public UEImage img_ele
		{
		    get
		    {
				if (_img_ele == null)
				{
					_img_ele = m_uiTrans.FindUEComponent<UEImage>("ele");
				}
				return _img_ele;
			}
		}

	    UEContainer _cont_stars;
	    public UEContainer cont_stars
		{
		    get
		    {
				if (_cont_stars == null)
				{
					_cont_stars = m_uiTrans.FindUEComponent<UEContainer>("stars");
				}
				return _cont_stars;
			}
		}

	    UEImage _img_star0;
	    public UEImage img_star0
		{
		    get
		    {
				if (_img_star0 == null)
				{
					// Each star image sits two levels down, at stars/starbgN/starN, with N running
					// from 0 to 5 across the six star properties.
					_img_star0 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg0/star0");
				}
				return _img_star0;
			}
		}

	    UEImage _img_star1;
	    public UEImage img_star1
		{
		    get
		    {
				if (_img_star1 == null)
				{
					_img_star1 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg1/star1");
				}
				return _img_star1;
			}
		}

	    UEImage _img_star2;
	    public UEImage img_star2
		{
		    get
		    {
				if (_img_star2 == null)
				{
					_img_star2 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg2/star2");
				}
				return _img_star2;
			}
		}

	    UEImage _img_star3;
	    public UEImage img_star3
		{
		    get
		    {
				if (_img_star3 == null)
				{
					_img_star3 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg3/star3");
				}
				return _img_star3;
			}
		}

	    UEImage _img_star4;
	    public UEImage img_star4
		{
		    get
		    {
				if (_img_star4 == null)
				{
					_img_star4 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg4/star4");
				}
				return _img_star4;
			}
		}

	    UEImage _img_star5;
	    public UEImage img_star5
		{
		    get
		    {
				if (_img_star5 == null)
				{
					_img_star5 = m_uiTrans.FindUEComponent<UEImage>("stars/starbg5/star5");
				}
				return _img_star5;
			}
		}
	    


	    public virtual void SetObjUI(GameObject objUI)
		{
			// A null object is only logged. m_objUI and m_uiTrans keep whatever they held before,
			// and Create still goes on to call OnCreate.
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
