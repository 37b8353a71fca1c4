/*
 * Binds another UI hierarchy to typed properties in the same way. Each property looks its
 * component up once by a path relative to m_uiTrans and caches it. Create sets that root before
 * OnCreate wires three buttons to handlers that subclasses can override. The root must be set
 * before any property is read, and cached components survive a later change of root.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
public class UE_role_common: IMsgPipe
{

	public GameObject m_objUI;
	protected Transform m_uiTrans;
	/// <summary>
	/// peiyan and roleRoot are direct children of the root; the other components sit under
	/// jiaoseXinxi or arrow.
	/// </summary>
	UEGUI.UEButton _btn_peiyan;
	public UEGUI.UEButton btn_peiyan
	{
		get
		{
			if (_btn_peiyan == null)
			{
				_btn_peiyan = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "peiyan"); 
			}
			return _btn_peiyan;
		}
	}
	UEGUI.UEImage _img_huo_big;
	public UEGUI.UEImage img_huo_big
	{
		get
		{
			if (_img_huo_big == null)
			{
				_img_huo_big = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "jiaoseXinxi/wuxing_big/huo_big"); 
			}
			return _img_huo_big;
		}
	}
	UEGUI.UETMPText _txt_jiaose;
	public UEGUI.UETMPText txt_jiaose
	{
		get
		{
			if (_txt_jiaose == null)
			{
				_txt_jiaose = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "jiaoseXinxi/jiaose"); 
			}
			return _txt_jiaose;
		}
	}
	UEGUI.UEImage _img_pinzhi01_big;
	public UEGUI.UEImage img_pinzhi01_big
	{
		get
		{
			if (_img_pinzhi01_big == null)
			{
				_img_pinzhi01_big = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "jiaoseXinxi/pinzhi/pinzhi01_big"); 
			}
			return _img_pinzhi01_big;
		}
	}
	/// <summary>
	/// The six xing_big images differ only in the final digit of their path under xingiji, and none
	/// of them is wired to a handler.
	/// </summary>
	UEGUI.UEImage _img_xing_big1;
	public UEGUI.UEImage img_xing_big1
	{
		get
		{
			if (_img_xing_big1 == null)
			{
				_img_xing_big1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "jiaoseXinxi/xingiji/xing_big1"); 
			}
			return _img_xing_big1;
		}
	}
	UEGUI.UEImage _img_xing_big2;
	public UEGUI.UEImage img_xing_big2
	{
		get
		{
			if (_img_xing_big2 == null)
			{
				_img_xing_big2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "jiaoseXinxi/xingiji/xing_big2"); 
			}
			return _img_xing_big2;
		}
	}
	UEGUI.UEImage _img_xing_big3;
	public UEGUI.UEImage img_xing_big3
	{
		get
		{
			if (_img_xing_big3 == null)
			{
				_img_xing_big3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "jiaoseXinxi/xingiji/xing_big3"); 
			}
			return _img_xing_big3;
		}
	}
	UEGUI.UEImage _img_xing_big4;
	public UEGUI.UEImage img_xing_big4
	{
		get
		{
			if (_img_xing_big4 == null)
			{
				_img_xing_big4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "jiaoseXinxi/xingiji/xing_big4"); 
			}
			return _img_xing_big4;
		}
	}
	UEGUI.UEImage _img_xing_big5;
	public UEGUI.UEImage img_xing_big5
	{
		get
		{
			if (_img_xing_big5 == null)
			{
				_img_xing_big5 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "jiaoseXinxi/xingiji/xing_big5"); 
			}
			return _img_xing_big5;
		}
	}
	UEGUI.UEImage _img_xing_big6;
	public UEGUI.UEImage img_xing_big6
	{
		get
		{
			if (_img_xing_big6 == null)
			{
				_img_xing_big6 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "jiaoseXinxi/xingiji/xing_big6"); 
			}
			return _img_xing_big6;
		}
	}
	UEGUI.UEButton _btn_leftjiantou;
	public UEGUI.UEButton btn_leftjiantou
	{
		get
		{
			if (_btn_leftjiantou == null)
			{
				_btn_leftjiantou = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "arrow/leftjiantou"); 
			}
			return _btn_leftjiantou;
		}
	}
	/// <summary>
	/// Both arrow buttons have a child named Text. The _1 suffix on the right one keeps the
	/// property names apart, and the paths stay distinct through their parent button.
	/// </summary>
	UEGUI.UETMPText _txt_Text;
	public UEGUI.UETMPText txt_Text
	{
		get
		{
			if (_txt_Text == null)
			{
				_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "arrow/leftjiantou/Text"); 
			}
			return _txt_Text;
		}
	}
	UEGUI.UEButton _btn_rightjiantou;
	public UEGUI.UEButton btn_rightjiantou
	{
		get
		{
			if (_btn_rightjiantou == null)
			{
				_btn_rightjiantou = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "arrow/rightjiantou"); 
			}
			return _btn_rightjiantou;
		}
	}
	UEGUI.UETMPText _txt_Text_1;
	public UEGUI.UETMPText txt_Text_1
	{
		get
		{
			if (_txt_Text_1 == null)
			{
				_txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "arrow/rightjiantou/Text"); 
			}
			return _txt_Text_1;
		}
	}
	UEGUI.UEContainer _cont_roleRoot;
	public UEGUI.UEContainer cont_roleRoot
	{
		get
		{
			if (_cont_roleRoot == null)
			{
				_cont_roleRoot = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "roleRoot"); 
			}
			return _cont_roleRoot;
		}
	}
	/// <summary>
	/// A null argument logs an error and keeps the old root. Components cached from an earlier root
	/// are not reset when a new one is set.
	/// </summary>
	public virtual void SetObjUI(GameObject objUI)
	{
		if ( objUI != null )
		{
			m_objUI = objUI;
			m_uiTrans = m_objUI.transform;
		}
		else
		{
			Debug.LogError("SetObjUI objUI == null");
		}
	}
		
	/// <summary>
	/// OnCreate runs whatever SetObjUI did, so a null objUI on a first call leaves the button
	/// lookups with no root.
	/// </summary>
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	/// <summary>
	/// The three button properties are first read here. Because the registered methods are virtual,
	/// subclass overrides receive the clicks. Always returns true.
	/// </summary>
	protected virtual bool OnCreate()
	{
		this.btn_peiyan.AddClickAction(this.On_ClickBtn_peiyan);
		this.btn_leftjiantou.AddClickAction(this.On_ClickBtn_leftjiantou);
		this.btn_rightjiantou.AddClickAction(this.On_ClickBtn_rightjiantou);

		return true;
	}
	
		
		
	/// <summary>
	/// Empty defaults that a subclass overrides to act on each button.
	/// </summary>
	public virtual void On_ClickBtn_peiyan(GameObject btnGo){}
	public virtual void On_ClickBtn_leftjiantou(GameObject btnGo){}
	public virtual void On_ClickBtn_rightjiantou(GameObject btnGo){}
}

}
