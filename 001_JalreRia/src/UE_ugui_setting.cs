/*
 * Base view for a settings screen with a back button and four tab buttons, each tab matched by its
 * last path segment to a detail container. Every widget is found under m_uiTrans on first access
 * through a lazy property and cached in its protected field. OnCreate registers the five click
 * handlers and OnDestroy removes the same five before calling the base. The handlers are empty
 * virtual methods, so any behaviour comes from overriding them.
 */
using UnityEngine;

using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
public class UE_ugui_setting : UGUIBase 
{
	// Widget
	protected UETMPButton _btn_back ;
	/// <summary>
	/// The path is searched only while the cached field is null, so a failed find is retried on the
	/// next access; the other widget properties follow the same pattern.
	/// </summary>
	public UETMPButton btn_back 
	{
		get 
		{
			if(_btn_back == null)
			{
				_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
			}
			return _btn_back ;
		}
	}
	protected UETMPButton _btn_zhanghu ;
	public UETMPButton btn_zhanghu 
	{
		get 
		{
			if(_btn_zhanghu == null)
			{
				_btn_zhanghu = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/part_btns/zuoqieye/zhanghu");
			}
			return _btn_zhanghu ;
		}
	}
	protected UETMPButton _btn_shengyin ;
	public UETMPButton btn_shengyin 
	{
		get 
		{
			if(_btn_shengyin == null)
			{
				_btn_shengyin = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/part_btns/zuoqieye/shengyin");
			}
			return _btn_shengyin ;
		}
	}
	protected UETMPButton _btn_yuyin ;
	public UETMPButton btn_yuyin 
	{
		get 
		{
			if(_btn_yuyin == null)
			{
				_btn_yuyin = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/part_btns/zuoqieye/yuyin");
			}
			return _btn_yuyin ;
		}
	}
	protected UETMPButton _btn_huamian ;
	public UETMPButton btn_huamian 
	{
		get 
		{
			if(_btn_huamian == null)
			{
				_btn_huamian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/part_btns/zuoqieye/huamian");
			}
			return _btn_huamian ;
		}
	}
	protected UEContainer _con_zhanghu ;
	public UEContainer con_zhanghu 
	{
		get 
		{
			if(_con_zhanghu == null)
			{
				_con_zhanghu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/part_detail/zhanghu");
			}
			return _con_zhanghu ;
		}
	}
	protected UEContainer _con_shengyin ;
	public UEContainer con_shengyin 
	{
		get 
		{
			if(_con_shengyin == null)
			{
				_con_shengyin = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/part_detail/shengyin");
			}
			return _con_shengyin ;
		}
	}
	protected UEContainer _con_yuyin ;
	public UEContainer con_yuyin 
	{
		get 
		{
			if(_con_yuyin == null)
			{
				_con_yuyin = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/part_detail/yuyin");
			}
			return _con_yuyin ;
		}
	}
	protected UEContainer _con_huamian ;
	public UEContainer con_huamian 
	{
		get 
		{
			if(_con_huamian == null)
			{
				_con_huamian = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/part_detail/huamian");
			}
			return _con_huamian ;
		}
	}

	/// <summary>
	/// Each property read below performs and caches its lookup before the handler is attached.
	/// </summary>
	protected override bool OnCreate()
	{
		base.OnCreate();

		btn_back.AddClickAction(On_ClickBtn_back);
		btn_zhanghu.AddClickAction(On_ClickBtn_zhanghu);
		btn_shengyin.AddClickAction(On_ClickBtn_shengyin);
		btn_yuyin.AddClickAction(On_ClickBtn_yuyin);
		btn_huamian.AddClickAction(On_ClickBtn_huamian);

		return true;
	}
	public override void Hide()
	{
		base.Hide();
	}
	/// <summary>
	/// Handlers are removed before base.OnDestroy, while the cached widgets are still reachable;
	/// removal matches only because the same method references are passed as in OnCreate.
	/// </summary>
	public override void OnDestroy()
	{
		btn_back.RemoveClickAction(On_ClickBtn_back);
		btn_zhanghu.RemoveClickAction(On_ClickBtn_zhanghu);
		btn_shengyin.RemoveClickAction(On_ClickBtn_shengyin);
		btn_yuyin.RemoveClickAction(On_ClickBtn_yuyin);
		btn_huamian.RemoveClickAction(On_ClickBtn_huamian);
		base.OnDestroy();
	}
	/// <summary>
	/// Empty hook that receives the clicked button's GameObject; the four tab handlers below are
	/// likewise empty and virtual.
	/// </summary>
	public virtual void On_ClickBtn_back(GameObject btnGo)
	{
	}
	public virtual void On_ClickBtn_zhanghu(GameObject btnGo)
	{
	}
	public virtual void On_ClickBtn_shengyin(GameObject btnGo)
	{
	}
	public virtual void On_ClickBtn_yuyin(GameObject btnGo)
	{
	}
	public virtual void On_ClickBtn_huamian(GameObject btnGo)
	{
	}
}
}
