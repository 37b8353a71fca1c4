/*
 * Binds one list-item prefab to typed accessors: each property finds a child component by its path
 * under the root transform the first time it is read and keeps it in a private field. Create must
 * run first, because it stores the root through SetObjUI and then calls OnCreate, which reads
 * btn_lingqu to attach the click handler. Until a root is stored, m_uiTrans is null and every
 * accessor would search from null. The click handler is an empty virtual method, so any behaviour
 * comes from an override.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using UnityEngine.Events;

namespace JalreRia
{
public class UE_dailyweekItem : IMsgPipe
{
	/// <summary>
	/// Root object of the item, assigned only through SetObjUI.
	/// </summary>
	public GameObject m_objUI;
	/// <summary>
	/// Starting point for every lookup path in the accessors below; it stays null until SetObjUI
	/// gets a non-null object.
	/// </summary>
	protected Transform m_uiTrans;

	//Global
	private UEImage _img_common_XinxiPanel01;
	/// <summary>
	/// Every accessor follows this pattern: it searches only while its field is null, so a found
	/// component is reused, and a failed lookup is tried again on the next read.
	/// </summary>
	public UEImage img_common_XinxiPanel01
	{
		get
		{
			if (_img_common_XinxiPanel01 == null)
			{
				_img_common_XinxiPanel01 = m_uiTrans.FindUEComponent<UEImage>("common_XinxiPanel01");
			}
			return _img_common_XinxiPanel01;
		}
	}

	private UEImage _img_line_shu;
	public UEImage img_line_shu
	{
		get
		{
			if (_img_line_shu == null)
			{
				_img_line_shu = m_uiTrans.FindUEComponent<UEImage>("line_shu");
			}
			return _img_line_shu;
		}
	}

	private UETMPText _txt_title_h38;
	public UETMPText txt_title_h38
	{
		get
		{
			if (_txt_title_h38 == null)
			{
				_txt_title_h38 = m_uiTrans.FindUEComponent<UETMPText>("title_h38");
			}
			return _txt_title_h38;
		}
	}

	private UETMPText _txt_renwuneirong_h30;
	public UETMPText txt_renwuneirong_h30
	{
		get
		{
			if (_txt_renwuneirong_h30 == null)
			{
				_txt_renwuneirong_h30 = m_uiTrans.FindUEComponent<UETMPText>("renwuneirong_h30");
			}
			return _txt_renwuneirong_h30;
		}
	}

	private UETMPButton _btn_lingqu;
	public UETMPButton btn_lingqu
	{
		get
		{
			if (_btn_lingqu == null)
			{
				_btn_lingqu = m_uiTrans.FindUEComponent<UETMPButton>("lingqu");
			}
			return _btn_lingqu;
		}
	}

	private UETMPText _txt_Text;
	public UETMPText txt_Text
	{
		get
		{
			if (_txt_Text == null)
			{
				// This path runs through the lingqu button, so it finds a text that sits inside
				// that button rather than beside it.
				_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("lingqu/Text");
			}
			return _txt_Text;
		}
	}
	
	

	private UETMPText _txt_weidacheng_h38;
	public UETMPText txt_weidacheng_h38
	{
		get
		{
			if (_txt_weidacheng_h38 == null)
			{
				_txt_weidacheng_h38 = m_uiTrans.FindUEComponent<UETMPText>("weidacheng_h38");
			}
			return _txt_weidacheng_h38;
		}
	}

	private UEImage _img_icon_di;
	public UEImage img_icon_di
	{
		get
		{
			if (_img_icon_di == null)
			{
				_img_icon_di = m_uiTrans.FindUEComponent<UEImage>("icon_di");
			}
			return _img_icon_di;
		}
	}

	private UEImage _img_icon_renwu_baoxiang;
	public UEImage img_icon_renwu_baoxiang
	{
		get
		{
			if (_img_icon_renwu_baoxiang == null)
			{
				_img_icon_renwu_baoxiang = m_uiTrans.FindUEComponent<UEImage>("icon_renwu_baoxiang");
			}
			return _img_icon_renwu_baoxiang;
		}
	}

	private UEContainer _cont_pt;
	public UEContainer cont_pt
	{
		get
		{
			if (_cont_pt == null)
			{
				_cont_pt = m_uiTrans.FindUEComponent<UEContainer>("pt");
			}
			return _cont_pt;
		}
	}

	private UEImage _img_common_daojukuang7;
	public UEImage img_common_daojukuang7
	{
		get
		{
			if (_img_common_daojukuang7 == null)
			{
				// This path and the next five all reach into pt/daojukuang_big_size60, one fixed
				// child under the cont_pt container.
				_img_common_daojukuang7 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/common_daojukuang7");
			}
			return _img_common_daojukuang7;
		}
	}

	private UEImage _img_suipian;
	public UEImage img_suipian
	{
		get
		{
			if (_img_suipian == null)
			{
				_img_suipian = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/suipian");
			}
			return _img_suipian;
		}
	}

	private UETMPText _txt_shuliang_h30;
	public UETMPText txt_shuliang_h30
	{
		get
		{
			if (_txt_shuliang_h30 == null)
			{
				_txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("pt/daojukuang_big_size60/shuliang_h30");
			}
			return _txt_shuliang_h30;
		}
	}

	private UEImage _img_huo;
	public UEImage img_huo
	{
		get
		{
			if (_img_huo == null)
			{
				_img_huo = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/wuxing/huo");
			}
			return _img_huo;
		}
	}

	private UEImage _img_zhehei_mask60;
	public UEImage img_zhehei_mask60
	{
		get
		{
			if (_img_zhehei_mask60 == null)
			{
				_img_zhehei_mask60 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/zhehei_mask60");
			}
			return _img_zhehei_mask60;
		}
	}

	private UEImage _img_yilingqu;
	public UEImage img_yilingqu
	{
		get
		{
			if (_img_yilingqu == null)
			{
				_img_yilingqu = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/yilingqu");
			}
			return _img_yilingqu;
		}
	}

	//clone 1
	private UEImage _img_common_daojukuang7_1;
	/// <summary>
	/// The "_1" accessors use exactly the same paths as the unsuffixed group above, so each one
	/// finds whatever FindUEComponent returns for that path and caches it separately.
	/// </summary>
	public UEImage img_common_daojukuang7_1
	{
		get
		{
			if (_img_common_daojukuang7_1 == null)
			{
				_img_common_daojukuang7_1 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/common_daojukuang7");
			}
			return _img_common_daojukuang7_1;
		}
	}

	private UEImage _img_suipian_1;
	public UEImage img_suipian_1
	{
		get
		{
			if (_img_suipian_1 == null)
			{
				_img_suipian_1 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/suipian");
			}
			return _img_suipian_1;
		}
	}

	private UETMPText _txt_shuliang_h30_1;
	public UETMPText txt_shuliang_h30_1
	{
		get
		{
			if (_txt_shuliang_h30_1 == null)
			{
				_txt_shuliang_h30_1 = m_uiTrans.FindUEComponent<UETMPText>("pt/daojukuang_big_size60/shuliang_h30");
			}
			return _txt_shuliang_h30_1;
		}
	}

	private UEImage _img_huo_1;
	public UEImage img_huo_1
	{
		get
		{
			if (_img_huo_1 == null)
			{
				_img_huo_1 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/wuxing/huo");
			}
			return _img_huo_1;
		}
	}

	private UEImage _img_zhehei_mask60_1;
	public UEImage img_zhehei_mask60_1
	{
		get
		{
			if (_img_zhehei_mask60_1 == null)
			{
				_img_zhehei_mask60_1 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/zhehei_mask60");
			}
			return _img_zhehei_mask60_1;
		}
	}

	private UEImage _img_yilingqu_1;
	public UEImage img_yilingqu_1
	{
		get
		{
			if (_img_yilingqu_1 == null)
			{
				_img_yilingqu_1 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/yilingqu");
			}
			return _img_yilingqu_1;
		}
	}

	//clone 2
	private UEImage _img_common_daojukuang7_2;
	/// <summary>
	/// The "_2" accessors repeat those same paths again, each with its own cache field.
	/// </summary>
	public UEImage img_common_daojukuang7_2
	{
		get
		{
			if (_img_common_daojukuang7_2 == null)
			{
				_img_common_daojukuang7_2 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/common_daojukuang7");
			}
			return _img_common_daojukuang7_2;
		}
	}

	private UEImage _img_suipian_2;
	public UEImage img_suipian_2
	{
		get
		{
			if (_img_suipian_2 == null)
			{
				_img_suipian_2 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/suipian");
			}
			return _img_suipian_2;
		}
	}

	private UETMPText _txt_shuliang_h30_2;
	public UETMPText txt_shuliang_h30_2
	{
		get
		{
			if (_txt_shuliang_h30_2 == null)
			{
				_txt_shuliang_h30_2 = m_uiTrans.FindUEComponent<UETMPText>("pt/daojukuang_big_size60/shuliang_h30");
			}
			return _txt_shuliang_h30_2;
		}
	}

	private UEImage _img_huo_2;
	public UEImage img_huo_2
	{
		get
		{
			if (_img_huo_2 == null)
			{
				_img_huo_2 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/wuxing/huo");
			}
			return _img_huo_2;
		}
	}

	private UEImage _img_zhehei_mask60_2;
	public UEImage img_zhehei_mask60_2
	{
		get
		{
			if (_img_zhehei_mask60_2 == null)
			{
				_img_zhehei_mask60_2 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/zhehei_mask60");
			}
			return _img_zhehei_mask60_2;
		}
	}

	private UEImage _img_yilingqu_2;
	public UEImage img_yilingqu_2
	{
		get
		{
			if (_img_yilingqu_2 == null)
			{
				_img_yilingqu_2 = m_uiTrans.FindUEComponent<UEImage>("pt/daojukuang_big_size60/yilingqu");
			}
			return _img_yilingqu_2;
		}
	}

	



	/// <summary>
	/// A null argument only logs an error and keeps the previous root. Cached components are never
	/// cleared here, so after a switch to a different object, accessors that were already read
	/// still point into the old hierarchy.
	/// </summary>
	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null)
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			Debug.LogError($"SetObjUI objUI == null");
		}
	}

	/// <summary>
	/// The result is whatever OnCreate returns. OnCreate runs even when SetObjUI rejected a null
	/// object.
	/// </summary>
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	
	/// <summary>
	/// Reading btn_lingqu here is the first lookup, so the root must already be set. The base
	/// version always returns true.
	/// </summary>
	protected virtual bool OnCreate()
	{
		btn_lingqu.AddClickAction(On_ClickBtn_lingqu);
		return true;
	}

	/// <summary>
	/// Receives the clicked button's GameObject; the base version does nothing.
	/// </summary>
	public virtual void On_ClickBtn_lingqu(GameObject btnGo)
	{
		
	}
}

}
