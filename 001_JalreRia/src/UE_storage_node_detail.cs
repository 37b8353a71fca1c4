/*
 * Binds one instantiated UI object and serves its descendants as typed UEGUI components, each
 * searched for by a fixed path on first read and then held in a private field. Create hands the
 * object to SetObjUI, which records it and its transform, and then calls OnCreate, which attaches
 * On_ClickBtn_merge to the merge button. That handler is empty here. Most elements live under
 * shuoming, with a baozhushuxing group of texts inside it, while holding_h30_t1, merge and Text
 * are resolved directly under the root.
 */
#pragma warning disable 1591

using UEGUI;

namespace JalreRia
{
public class UE_storage_node_detail : global::IMsgPipe
{
	public UnityEngine.GameObject m_objUI;
	protected UnityEngine.Transform m_uiTrans;

	#region UIAttribute

	/// <summary>
	/// Filled on first read; when the search yields null nothing is stored, so the search is
	/// repeated on the next read.
	/// </summary>
	private UEGUI.UEImage _img_beibao_daojukuang2_big;
	/// <summary>
	/// shuoming/pinzhidi/beibao_daojukuang2_big[UEImage]
	/// </summary>
	public UEGUI.UEImage img_beibao_daojukuang2_big
	{ 
		get
		{
			if(_img_beibao_daojukuang2_big == null)
			{
				// The path goes two levels below shuoming, through pinzhidi, which has no accessor
				// of its own.
				_img_beibao_daojukuang2_big = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shuoming/pinzhidi/beibao_daojukuang2_big");
			}
			return _img_beibao_daojukuang2_big;
		}
	}

	private UEGUI.UEImage _img_icon;
	/// <summary>
	/// shuoming/icon[UEImage]
	/// </summary>
	public UEGUI.UEImage img_icon
	{ 
		get
		{
			if(_img_icon == null)
			{
				_img_icon = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "shuoming/icon");
			}
			return _img_icon;
		}
	}

	private UEGUI.UETMPText _txt_title_h34_t1;
	/// <summary>
	/// shuoming/title_h34_t1[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_title_h34_t1
	{ 
		get
		{
			if(_txt_title_h34_t1 == null)
			{
				_txt_title_h34_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shuoming/title_h34_t1");
			}
			return _txt_title_h34_t1;
		}
	}

	private UEGUI.UETMPText _txt_shuoming_h30_t5;
	/// <summary>
	/// shuoming/shuoming_h30_t5[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_shuoming_h30_t5
	{ 
		get
		{
			if(_txt_shuoming_h30_t5 == null)
			{
				_txt_shuoming_h30_t5 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shuoming/shuoming_h30_t5");
			}
			return _txt_shuoming_h30_t5;
		}
	}

	private UEGUI.UETMPText _txt_leixing_h30_t1_name;
	/// <summary>
	/// shuoming/baozhushuxing/leixing_h30_t1_name[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_leixing_h30_t1_name
	{ 
		get
		{
			if(_txt_leixing_h30_t1_name == null)
			{
				// baozhushuxing is only an intermediate node; the five text lookups from
				// leixing_h30_t1_name to title_h30_t1 all pass through it.
				_txt_leixing_h30_t1_name = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shuoming/baozhushuxing/leixing_h30_t1_name");
			}
			return _txt_leixing_h30_t1_name;
		}
	}

	private UEGUI.UETMPText _txt_dengji_h30_t1;
	/// <summary>
	/// shuoming/baozhushuxing/dengji_h30_t1[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_dengji_h30_t1
	{ 
		get
		{
			if(_txt_dengji_h30_t1 == null)
			{
				_txt_dengji_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shuoming/baozhushuxing/dengji_h30_t1");
			}
			return _txt_dengji_h30_t1;
		}
	}

	private UEGUI.UETMPText _txt_dengji_h40_t1_number;
	/// <summary>
	/// shuoming/baozhushuxing/dengji_h40_t1_number[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_dengji_h40_t1_number
	{ 
		get
		{
			if(_txt_dengji_h40_t1_number == null)
			{
				_txt_dengji_h40_t1_number = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shuoming/baozhushuxing/dengji_h40_t1_number");
			}
			return _txt_dengji_h40_t1_number;
		}
	}

	private UEGUI.UETMPText _txt_shuxingzhi_h40_t1;
	/// <summary>
	/// shuoming/baozhushuxing/shuxingzhi_h40_t1[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_shuxingzhi_h40_t1
	{ 
		get
		{
			if(_txt_shuxingzhi_h40_t1 == null)
			{
				_txt_shuxingzhi_h40_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shuoming/baozhushuxing/shuxingzhi_h40_t1");
			}
			return _txt_shuxingzhi_h40_t1;
		}
	}

	private UEGUI.UETMPText _txt_title_h30_t1;
	/// <summary>
	/// shuoming/baozhushuxing/title_h30_t1[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_title_h30_t1
	{ 
		get
		{
			if(_txt_title_h30_t1 == null)
			{
				_txt_title_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shuoming/baozhushuxing/title_h30_t1");
			}
			return _txt_title_h30_t1;
		}
	}

	private UEGUI.UETMPText _txt_holding_h30_t1;
	/// <summary>
	/// holding_h30_t1[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_holding_h30_t1
	{ 
		get
		{
			if(_txt_holding_h30_t1 == null)
			{
				// Resolved from the root rather than under shuoming, so moving the node into that
				// group requires changing this string.
				_txt_holding_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "holding_h30_t1");
			}
			return _txt_holding_h30_t1;
		}
	}

	private UEGUI.UETMPButton _btn_merge;
	/// <summary>
	/// merge[UETMPButton]
	/// </summary>
	public UEGUI.UETMPButton btn_merge
	{ 
		get
		{
			if(_btn_merge == null)
			{
				// OnCreate reads only this property, which makes merge the only element searched
				// for during Create.
				_btn_merge = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "merge");
			}
			return _btn_merge;
		}
	}

	private UEGUI.UETMPText _txt_Text;
	/// <summary>
	/// Text[UETMPText]
	/// </summary>
	public UEGUI.UETMPText txt_Text
	{ 
		get
		{
			if(_txt_Text == null)
			{
				// The property name only adds the txt_ prefix to this root-level node name; the
				// lookup uses the bare name "Text".
				_txt_Text = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "Text");
			}
			return _txt_Text;
		}
	}

	#endregion

	/// <summary>
	/// SetObjUI
	/// </summary>
	public virtual void SetObjUI (UnityEngine.GameObject objUI)
	{
		if (objUI != null)
		{
			m_objUI = objUI;
			// Components cached from an earlier object are kept, so replacing the object after
			// properties were read mixes old and new targets.
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			// Null input only logs; both fields keep their earlier values.
			UnityEngine.Debug.LogError("SetObjUI objUI == null");
		}
	}

	/// <summary>
	/// Create
	/// </summary>
	public virtual bool Create (UnityEngine.GameObject objUI)
	{
		SetObjUI (objUI);
		// Runs whether or not SetObjUI accepted the object, and its return value is passed
		// straight back to the caller.
		return OnCreate ();
	}
	
	/// <summary>
	/// OnCreate
	/// </summary>
	protected virtual bool OnCreate ()
	{
		// The base version returns true unconditionally; an override can return false to make
		// Create report failure, and one that skips the base call leaves merge without this
		// handler.
		btn_merge.AddClickAction(On_ClickBtn_merge);
		return true;
	}

	/// <summary>
	/// On_ClickBtn_merge  
	/// </summary>
	public virtual void On_ClickBtn_merge (UnityEngine.GameObject btnGo)
	{
	}

}
}
