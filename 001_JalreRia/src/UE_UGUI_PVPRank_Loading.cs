/*
 * Finds named nodes of a PVP rank loading screen under m_uiTrans by hierarchy path, each through a
 * lazily cached property. The nodes form two mirrored info panels, the right one under xinxi_red
 * and the left one under xinxi_blue, plus a center group. OnCreate is the first code here to read
 * those properties. It hooks both sliders to virtual no-op handlers for subclasses to override,
 * and plays a Wwise audio event each time the center node's scale tween finishes. m_uiTrans must
 * be assigned before any property is read.
 */
using UnityEngine;

using UEGUI;

namespace JalreRia {
public class UE_UGUI_PVPRank_Loading : UGUIBase {

	/// <summary>
	/// Every property below follows one pattern: the first read calls Find or FindUEComponent with
	/// a path relative to m_uiTrans and keeps the result in its backing field, and later reads
	/// return that field. When a lookup finds nothing, the field stays null, so each following read
	/// searches again.
	/// </summary>
	private UnityEngine.Transform _trans_right_jueselist;
	public UnityEngine.Transform trans_right_jueselist
	{
		get
		{
			if(this._trans_right_jueselist == null)
			{
				this._trans_right_jueselist = this.m_uiTrans.Find("safetyarea/right/xinxi_red/jueselist");
			}
			return this._trans_right_jueselist;
		}
	}

	private UEGUI.UETMPText _txt_duanwei_h38;
	public UEGUI.UETMPText txt_duanwei_h38
	{
		get
		{
			if(this._txt_duanwei_h38 == null)
			{
				this._txt_duanwei_h38 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi_red/infoNode/duanwei_h38");
			}
			return this._txt_duanwei_h38;
		}
	}

	private UEGUI.UETMPText _txt_name_h38;
	public UEGUI.UETMPText txt_name_h38
	{
		get
		{
			if(this._txt_name_h38 == null)
			{
				this._txt_name_h38 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi_red/infoNode/name_h38");
			}
			return this._txt_name_h38;
		}
	}

	private UEGUI.UEImage _img_30301;
	public UEGUI.UEImage img_30301
	{
		get
		{
			if(this._img_30301 == null)
			{
				this._img_30301 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/right/xinxi_red/infoNode/icon_size30/30301");
			}
			return this._img_30301;
		}
	}

	private UEGUI.UESlider _slider_jindutiao;
	public UEGUI.UESlider slider_jindutiao
	{
		get
		{
			if(this._slider_jindutiao == null)
			{
				this._slider_jindutiao = this.m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/right/xinxi_red/infoNode/jindutiao");
			}
			return this._slider_jindutiao;
		}
	}

	private UEGUI.UETMPText _txt_jindu_h30;
	public UEGUI.UETMPText txt_jindu_h30
	{
		get
		{
			if(this._txt_jindu_h30 == null)
			{
				this._txt_jindu_h30 = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/right/xinxi_red/infoNode/jindutiao/jindu_h30");
			}
			return this._txt_jindu_h30;
		}
	}

	private UnityEngine.Transform _trans_left_jueselist;
	public UnityEngine.Transform trans_left_jueselist
	{
		get
		{
			if(this._trans_left_jueselist == null)
			{
				this._trans_left_jueselist = this.m_uiTrans.Find("safetyarea/left/xinxi_blue/jueselist");
			}
			return this._trans_left_jueselist;
		}
	}

	/// <summary>
	/// Only the left panel exposes a background image; the right panel has no matching property.
	/// </summary>
	private UEGUI.UEImage _img_xinxidi_blue;
	public UEGUI.UEImage img_xinxidi_blue
	{
		get
		{
			if(this._img_xinxidi_blue == null)
			{
				this._img_xinxidi_blue = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/xinxi_blue/infoNode/xinxidi_blue");
			}
			return this._img_xinxidi_blue;
		}
	}

	/// <summary>
	/// The _left properties repeat the right panel's relative paths, with
	/// safetyarea/right/xinxi_red replaced by safetyarea/left/xinxi_blue.
	/// </summary>
	private UEGUI.UETMPText _txt_duanwei_h38_left;
	public UEGUI.UETMPText txt_duanwei_h38_left
	{
		get
		{
			if(this._txt_duanwei_h38_left == null)
			{
				this._txt_duanwei_h38_left = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/xinxi_blue/infoNode/duanwei_h38");
			}
			return this._txt_duanwei_h38_left;
		}
	}

	private UEGUI.UETMPText _txt_name_h38_left;
	public UEGUI.UETMPText txt_name_h38_left
	{
		get
		{
			if(this._txt_name_h38_left == null)
			{
				this._txt_name_h38_left = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/xinxi_blue/infoNode/name_h38");
			}
			return this._txt_name_h38_left;
		}
	}

	private UEGUI.UEImage _img_30301_left;
	public UEGUI.UEImage img_30301_left
	{
		get
		{
			if(this._img_30301_left == null)
			{
				this._img_30301_left = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/left/xinxi_blue/infoNode/icon_size30/30301");
			}
			return this._img_30301_left;
		}
	}

	private UEGUI.UESlider _slider_jindutiao_left;
	public UEGUI.UESlider slider_jindutiao_left
	{
		get
		{
			if(this._slider_jindutiao_left == null)
			{
				this._slider_jindutiao_left = this.m_uiTrans.FindUEComponent<UEGUI.UESlider>("safetyarea/left/xinxi_blue/infoNode/jindutiao");
			}
			return this._slider_jindutiao_left;
		}
	}

	private UEGUI.UETMPText _txt_jindu_h30_left;
	public UEGUI.UETMPText txt_jindu_h30_left
	{
		get
		{
			if(this._txt_jindu_h30_left == null)
			{
				this._txt_jindu_h30_left = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/left/xinxi_blue/infoNode/jindutiao/jindu_h30");
			}
			return this._txt_jindu_h30_left;
		}
	}

	private UEGUI.UEContainer _cont_center;
	public UEGUI.UEContainer cont_center
	{
		get
		{
			if(this._cont_center == null)
			{
				this._cont_center = this.m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center");
			}
			return this._cont_center;
		}
	}

	/// <summary>
	/// Despite the cont_ prefix, cont_s, cont_v and the two guang properties are images rather than
	/// containers; cont_s sits inside the node that tran_s1 returns.
	/// </summary>
	private UEGUI.UEImage _cont_s;
	public UEGUI.UEImage cont_s
	{
		get
		{
			if(this._cont_s == null)
			{
				this._cont_s = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/s1/s");
			}
			return this._cont_s;
		}
	}

	private UnityEngine.Transform _tran_s1;
	public UnityEngine.Transform tran_s1
	{
		get
		{
			if(this._tran_s1 == null)
			{
				this._tran_s1 = this.m_uiTrans.Find("safetyarea/center/s1");
			}
			return this._tran_s1;
		}
	}

	private UEGUI.UEImage _cont_v;
	public UEGUI.UEImage cont_v
	{
		get
		{
			if(this._cont_v == null)
			{
				this._cont_v = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/v1/v");
			}
			return this._cont_v;
		}
	}

	private UEGUI.UEImage _cont_guang02;
	public UEGUI.UEImage cont_guang02
	{
		get
		{
			if(this._cont_guang02 == null)
			{
				this._cont_guang02 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/guang02");
			}
			return this._cont_guang02;
		}
	}

	private UEGUI.UEImage _cont_guang01;
	public UEGUI.UEImage cont_guang01
	{
		get
		{
			if(this._cont_guang01 == null)
			{
				this._cont_guang01 = this.m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/guang01");
			}
			return this._cont_guang01;
		}
	}

	protected override bool OnCreate() {
		base.OnCreate();
		// Reading the slider properties here performs their first lookups, so both sliders must
		// exist at these paths or these calls dereference null.
		this.slider_jindutiao.AddValueChangedAction(this.On_slider_jindutiao);
		this.slider_jindutiao_left.AddValueChangedAction(this.On_slider_jindutiao_left);
		// The center node must carry a UETweenScale, because GetComponent's result is used
		// directly; playSound is registered to run whenever that tween reports it has finished.
		this.cont_center.GetComponent<UEGUI.UETweenScale>().AddOnFinished(playSound);
		return true;
	}

	/// <summary>
	/// Posts the named event through the Wwise manager singleton and does nothing else.
	/// </summary>
	public void playSound() {
		WwiseManager.Instance.PlayAudio("Play_UI_PVP_VS");
	}

	/// <summary>
	/// Empty here; a subclass overrides these two to react to the slider value changes registered
	/// in OnCreate.
	/// </summary>
	public virtual void On_slider_jindutiao(float value) {}

	public virtual void On_slider_jindutiao_left(float value) {}

}
}
