/*
 * Binds one report-row UI instance to typed accessors for its text, image and container nodes,
 * each found by a path under a root transform. Create stores the root through SetObjUI and then
 * runs OnCreate, which in this class only reports success and can be overridden. Each property
 * looks up its node on first read and caches it, so m_uiTrans must be set before any property is
 * touched. The nodes form two mirrored groups under list/wofang and list/duifang, plus two texts
 * directly under list, and the duifang copies carry a _1 suffix where node names repeat.
 */
using UnityEngine.Events;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;
using LitJson;

namespace JalreRia
{
public class UE_heroWarReportitem : IMsgPipe
{
	/// <summary>
	/// Root GameObject stored by SetObjUI; it is public, so callers can reach the whole bound
	/// instance through it.
	/// </summary>
	public GameObject m_objUI;
	
	/// <summary>
	/// Transform of m_objUI; every lazy lookup below searches relative to it, so it must be
	/// assigned through SetObjUI before any property is read.
	/// </summary>
	protected Transform m_uiTrans;
	
	private UETMPText _txt_zhanlizhi_h34_t4;
	public UETMPText txt_zhanlizhi_h34_t4
	{
		get{
			// Only a non-null lookup result is kept; if the node is missing, the field stays null
			// and the next read searches again.
			if(_txt_zhanlizhi_h34_t4 == null){
				_txt_zhanlizhi_h34_t4 = m_uiTrans.FindUEComponent<UETMPText>("list/wofang/zhanli/zhanlizhi_h34_t4");
			}
			return _txt_zhanlizhi_h34_t4;
		}
	}
	private UETMPText _txt_weishangban_h34_t5;
	public UETMPText txt_weishangban_h34_t5
	{
		get{
			if(_txt_weishangban_h34_t5 == null){
				_txt_weishangban_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/wofang/paimingxinxi/weishangban_h34_t5");
			}
			return _txt_weishangban_h34_t5;
		}
	}
	private UEImage _img_leftImage;
	public UEImage img_leftImage
	{
		get{
			if(_img_leftImage == null){
				_img_leftImage = m_uiTrans.FindUEComponent<UEImage>("list/wofang/paimingxinxi/leftImage");
			}
			return _img_leftImage;
		}
	}
	private UEImage _img_cmn_icon_up01_size140;
	public UEImage img_cmn_icon_up01_size140
	{
		get{
			if(_img_cmn_icon_up01_size140 == null){
				_img_cmn_icon_up01_size140 = m_uiTrans.FindUEComponent<UEImage>("list/wofang/cmn_icon_up01_size140");
			}
			return _img_cmn_icon_up01_size140;
		}
	}
	private UEImage _img_cmn_icon_down01_size140;
	public UEImage img_cmn_icon_down01_size140
	{
		get{
			if(_img_cmn_icon_down01_size140 == null){
				_img_cmn_icon_down01_size140 = m_uiTrans.FindUEComponent<UEImage>("list/wofang/cmn_icon_down01_size140");
			}
			return _img_cmn_icon_down01_size140;
		}
	}
	private UEContainer _cont_leftheroPt;
	public UEContainer cont_leftheroPt
	{
		get{
			if(_cont_leftheroPt == null){
				_cont_leftheroPt = m_uiTrans.FindUEComponent<UEContainer>("list/wofang/leftheroPt");
			}
			return _cont_leftheroPt;
		}
	}
	private UETMPText _txt_name_h30_t4;
	public UETMPText txt_name_h30_t4
	{
		get{
			if(_txt_name_h30_t4 == null){
				_txt_name_h30_t4 = m_uiTrans.FindUEComponent<UETMPText>("list/wofang/name_h30_t4");
			}
			return _txt_name_h30_t4;
		}
	}
	private UEImage _img_icon_gong;
	public UEImage img_icon_gong
	{
		get{
			if(_img_icon_gong == null){
				_img_icon_gong = m_uiTrans.FindUEComponent<UEImage>("list/wofang/zhuangtai/icon_gong");
			}
			return _img_icon_gong;
		}
	}
	private UEImage _img_icon_fang;
	public UEImage img_icon_fang
	{
		get{
			if(_img_icon_fang == null){
				_img_icon_fang = m_uiTrans.FindUEComponent<UEImage>("list/wofang/zhuangtai/icon_fang");
			}
			return _img_icon_fang;
		}
	}
	/// <summary>
	/// Same node name as the wofang counterpart but found under list/duifang; the _1 suffix keeps
	/// the two property names distinct.
	/// </summary>
	private UETMPText _txt_zhanlizhi_h34_t4_1;
	public UETMPText txt_zhanlizhi_h34_t4_1
	{
		get{
			if(_txt_zhanlizhi_h34_t4_1 == null){
				_txt_zhanlizhi_h34_t4_1 = m_uiTrans.FindUEComponent<UETMPText>("list/duifang/zhanli/zhanlizhi_h34_t4");
			}
			return _txt_zhanlizhi_h34_t4_1;
		}
	}
	private UETMPText _txt_weishangban_h34_t5_1;
	public UETMPText txt_weishangban_h34_t5_1
	{
		get{
			if(_txt_weishangban_h34_t5_1 == null){
				_txt_weishangban_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("list/duifang/paimingxinxi/weishangban_h34_t5");
			}
			return _txt_weishangban_h34_t5_1;
		}
	}
	private UEImage _img_rightImage;
	public UEImage img_rightImage
	{
		get{
			if(_img_rightImage == null){
				_img_rightImage = m_uiTrans.FindUEComponent<UEImage>("list/duifang/paimingxinxi/rightImage");
			}
			return _img_rightImage;
		}
	}
	private UEImage _img_cmn_icon_up01_size140_1;
	public UEImage img_cmn_icon_up01_size140_1
	{
		get{
			if(_img_cmn_icon_up01_size140_1 == null){
				_img_cmn_icon_up01_size140_1 = m_uiTrans.FindUEComponent<UEImage>("list/duifang/cmn_icon_up01_size140");
			}
			return _img_cmn_icon_up01_size140_1;
		}
	}
	private UEImage _img_cmn_icon_down01_size140_1;
	public UEImage img_cmn_icon_down01_size140_1
	{
		get{
			if(_img_cmn_icon_down01_size140_1 == null){
				_img_cmn_icon_down01_size140_1 = m_uiTrans.FindUEComponent<UEImage>("list/duifang/cmn_icon_down01_size140");
			}
			return _img_cmn_icon_down01_size140_1;
		}
	}
	private UEContainer _cont_rightHeropt;
	public UEContainer cont_rightHeropt
	{
		get{
			if(_cont_rightHeropt == null){
				_cont_rightHeropt = m_uiTrans.FindUEComponent<UEContainer>("list/duifang/rightHeropt");
			}
			return _cont_rightHeropt;
		}
	}
	private UETMPText _txt_name_h30_t3;
	public UETMPText txt_name_h30_t3
	{
		get{
			if(_txt_name_h30_t3 == null){
				_txt_name_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("list/duifang/name_h30_t3");
			}
			return _txt_name_h30_t3;
		}
	}
	private UEImage _img_icon_gong_1;
	public UEImage img_icon_gong_1
	{
		get{
			if(_img_icon_gong_1 == null){
				_img_icon_gong_1 = m_uiTrans.FindUEComponent<UEImage>("list/duifang/zhuangtai/icon_gong");
			}
			return _img_icon_gong_1;
		}
	}
	private UEImage _img_icon_fang_1;
	public UEImage img_icon_fang_1
	{
		get{
			if(_img_icon_fang_1 == null){
				_img_icon_fang_1 = m_uiTrans.FindUEComponent<UEImage>("list/duifang/zhuangtai/icon_fang");
			}
			return _img_icon_fang_1;
		}
	}
	private UETMPText _txt_time_h24_t5;
	/// <summary>
	/// This node sits directly under list, outside both the wofang and duifang subtrees.
	/// </summary>
	public UETMPText txt_time_h24_t5
	{
		get{
			if(_txt_time_h24_t5 == null){
				_txt_time_h24_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/time_h24_t5");
			}
			return _txt_time_h24_t5;
		}
	}
	private UETMPText _txt_name_s34_t5;
	public UETMPText txt_name_s34_t5
	{
		get{
			if(_txt_name_s34_t5 == null){
				_txt_name_s34_t5 = m_uiTrans.FindUEComponent<UETMPText>("list/name_s34_t5");
			}
			return _txt_name_s34_t5;
		}
	}

	/// <summary>
	/// Stores the root and its transform only when objUI is non-null; on null it logs an error and
	/// leaves any earlier values untouched. Cached properties are not cleared here, so references
	/// already found keep pointing into the hierarchy they came from.
	/// </summary>
	public virtual void SetObjUI( GameObject objUI )
	{
		if( objUI != null )
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			Debug.LogError( "SetObjUI objUI == null" );
		}
	}

	/// <summary>
	/// Binds the root first, then returns OnCreate's result; OnCreate still runs when objUI was
	/// null, because SetObjUI only logs in that case.
	/// </summary>
	public virtual bool Create( GameObject objUI )
	{
		SetObjUI( objUI );
		return OnCreate();
	}
	
	/// <summary>
	/// Setup hook that runs after binding; this base version does no setup and always returns true.
	/// </summary>
	protected virtual bool OnCreate()
	{
		return true;
	}
}
}
