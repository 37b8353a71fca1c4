/*
 * Binds a UI hierarchy to typed properties and wires nine buttons to click handlers that
 * subclasses can override. Create stores the root through SetObjUI and then calls OnCreate.
 * OnCreate reads each button property and registers the matching On_ClickBtn method. Every
 * property finds its component on first read with FindUEComponent, using a path relative to
 * m_uiTrans, and caches it in a private backing field. The root must therefore be set before any
 * property is read. The cached fields are shared by all later reads and are not cleared when the
 * root changes.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
public class UE_RoleUpStarView: IMsgPipe
{

	/// <summary>
	/// Root object last accepted by SetObjUI; it stays unchanged when SetObjUI receives null.
	/// </summary>
	public GameObject m_objUI;
	/// <summary>
	/// Transform of m_objUI and the base for every lookup path below; it stays null until SetObjUI
	/// first succeeds.
	/// </summary>
	protected Transform m_uiTrans;
	/// <summary>
	/// Backing field for the property below. A null value means the component was not looked up yet
	/// or was not found, so the getter searches again on the next read instead of caching a miss.
	/// </summary>
	UEGUI.UEImage _img_xingline10_02;
	public UEGUI.UEImage img_xingline10_02
	{
		get
		{
			if (_img_xingline10_02 == null)
			{
				// The path is resolved from m_uiTrans: this lookup walks content, then shengji,
				// then Progress6, then xingline10_02.
				_img_xingline10_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/Progress6/xingline10_02"); 
			}
			return _img_xingline10_02;
		}
	}
	UEGUI.UEImage _img_xingline8_02;
	public UEGUI.UEImage img_xingline8_02
	{
		get
		{
			if (_img_xingline8_02 == null)
			{
				_img_xingline8_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/Progress5/xingline8_02"); 
			}
			return _img_xingline8_02;
		}
	}
	UEGUI.UEImage _img_xingline6_02;
	public UEGUI.UEImage img_xingline6_02
	{
		get
		{
			if (_img_xingline6_02 == null)
			{
				_img_xingline6_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/Progress4/xingline6_02"); 
			}
			return _img_xingline6_02;
		}
	}
	UEGUI.UEImage _img_xingline4_02;
	public UEGUI.UEImage img_xingline4_02
	{
		get
		{
			if (_img_xingline4_02 == null)
			{
				_img_xingline4_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/Progress3/xingline4_02"); 
			}
			return _img_xingline4_02;
		}
	}
	/// <summary>
	/// Progress2 is fetched as a container, while Progress3 to Progress6 are reached only through
	/// their inner images, so only this progress group has a handle of its own.
	/// </summary>
	UEGUI.UEContainer _cont_Progress2;
	public UEGUI.UEContainer cont_Progress2
	{
		get
		{
			if (_cont_Progress2 == null)
			{
				_cont_Progress2 = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "content/shengji/Progress2"); 
			}
			return _cont_Progress2;
		}
	}
	UEGUI.UEImage _img_xingline2_02;
	public UEGUI.UEImage img_xingline2_02
	{
		get
		{
			if (_img_xingline2_02 == null)
			{
				_img_xingline2_02 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/Progress2/xingline2_02"); 
			}
			return _img_xingline2_02;
		}
	}
	/// <summary>
	/// The six buttons below sit side by side under xing_big and differ only in the trailing digit
	/// of the path. OnCreate wires each one to the handler with the same digit.
	/// </summary>
	UEGUI.UEButton _btn_dianxing1;
	public UEGUI.UEButton btn_dianxing1
	{
		get
		{
			if (_btn_dianxing1 == null)
			{
				_btn_dianxing1 = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "content/shengji/xing_big/dianxing1"); 
			}
			return _btn_dianxing1;
		}
	}
	UEGUI.UEButton _btn_dianxing2;
	public UEGUI.UEButton btn_dianxing2
	{
		get
		{
			if (_btn_dianxing2 == null)
			{
				_btn_dianxing2 = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "content/shengji/xing_big/dianxing2"); 
			}
			return _btn_dianxing2;
		}
	}
	UEGUI.UEButton _btn_dianxing3;
	public UEGUI.UEButton btn_dianxing3
	{
		get
		{
			if (_btn_dianxing3 == null)
			{
				_btn_dianxing3 = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "content/shengji/xing_big/dianxing3"); 
			}
			return _btn_dianxing3;
		}
	}
	UEGUI.UEButton _btn_dianxing4;
	public UEGUI.UEButton btn_dianxing4
	{
		get
		{
			if (_btn_dianxing4 == null)
			{
				_btn_dianxing4 = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "content/shengji/xing_big/dianxing4"); 
			}
			return _btn_dianxing4;
		}
	}
	UEGUI.UEButton _btn_dianxing5;
	public UEGUI.UEButton btn_dianxing5
	{
		get
		{
			if (_btn_dianxing5 == null)
			{
				_btn_dianxing5 = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "content/shengji/xing_big/dianxing5"); 
			}
			return _btn_dianxing5;
		}
	}
	UEGUI.UEButton _btn_dianxing6;
	public UEGUI.UEButton btn_dianxing6
	{
		get
		{
			if (_btn_dianxing6 == null)
			{
				_btn_dianxing6 = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "content/shengji/xing_big/dianxing6"); 
			}
			return _btn_dianxing6;
		}
	}
	/// <summary>
	/// The images named 1 to 6 share the xing_big parent with the dianxing buttons but are not
	/// wired to handlers. They change only through code that uses these properties.
	/// </summary>
	UEGUI.UEImage _img_1;
	public UEGUI.UEImage img_1
	{
		get
		{
			if (_img_1 == null)
			{
				_img_1 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/xing_big/1"); 
			}
			return _img_1;
		}
	}
	UEGUI.UEImage _img_2;
	public UEGUI.UEImage img_2
	{
		get
		{
			if (_img_2 == null)
			{
				_img_2 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/xing_big/2"); 
			}
			return _img_2;
		}
	}
	UEGUI.UEImage _img_3;
	public UEGUI.UEImage img_3
	{
		get
		{
			if (_img_3 == null)
			{
				_img_3 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/xing_big/3"); 
			}
			return _img_3;
		}
	}
	UEGUI.UEImage _img_4;
	public UEGUI.UEImage img_4
	{
		get
		{
			if (_img_4 == null)
			{
				_img_4 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/xing_big/4"); 
			}
			return _img_4;
		}
	}
	UEGUI.UEImage _img_5;
	public UEGUI.UEImage img_5
	{
		get
		{
			if (_img_5 == null)
			{
				_img_5 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/xing_big/5"); 
			}
			return _img_5;
		}
	}
	UEGUI.UEImage _img_6;
	public UEGUI.UEImage img_6
	{
		get
		{
			if (_img_6 == null)
			{
				_img_6 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/xing_big/6"); 
			}
			return _img_6;
		}
	}
	UEGUI.UEImage _img_shengjijiantou;
	public UEGUI.UEImage img_shengjijiantou
	{
		get
		{
			if (_img_shengjijiantou == null)
			{
				_img_shengjijiantou = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/shengjijiantou"); 
			}
			return _img_shengjijiantou;
		}
	}
	UEGUI.UEContainer _cont_dangqian;
	public UEGUI.UEContainer cont_dangqian
	{
		get
		{
			if (_cont_dangqian == null)
			{
				_cont_dangqian = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "content/shengji/shuxing/dangqian"); 
			}
			return _cont_dangqian;
		}
	}
	/// <summary>
	/// The dangqian and xiajieduan containers hold the same set of attack, defense, health and
	/// title texts. In the second group the text names carry a next prefix.
	/// </summary>
	UEGUI.UETMPText _txt_attack;
	public UEGUI.UETMPText txt_attack
	{
		get
		{
			if (_txt_attack == null)
			{
				_txt_attack = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/shuxing/dangqian/attack"); 
			}
			return _txt_attack;
		}
	}
	UEGUI.UETMPText _txt_defense;
	public UEGUI.UETMPText txt_defense
	{
		get
		{
			if (_txt_defense == null)
			{
				_txt_defense = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/shuxing/dangqian/defense"); 
			}
			return _txt_defense;
		}
	}
	UEGUI.UETMPText _txt_health;
	public UEGUI.UETMPText txt_health
	{
		get
		{
			if (_txt_health == null)
			{
				_txt_health = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/shuxing/dangqian/health"); 
			}
			return _txt_health;
		}
	}
	/// <summary>
	/// Both containers have a child called title. This one keeps the plain name and the one under
	/// xiajieduan becomes txt_title_1, so swapping the two paths would send text meant for one
	/// container to the other.
	/// </summary>
	UEGUI.UETMPText _txt_title;
	public UEGUI.UETMPText txt_title
	{
		get
		{
			if (_txt_title == null)
			{
				_txt_title = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/shuxing/dangqian/title"); 
			}
			return _txt_title;
		}
	}
	UEGUI.UEContainer _cont_xiajieduan;
	public UEGUI.UEContainer cont_xiajieduan
	{
		get
		{
			if (_cont_xiajieduan == null)
			{
				_cont_xiajieduan = m_uiTrans.FindUEComponent<UEGUI.UEContainer>( "content/shengji/shuxing/xiajieduan"); 
			}
			return _cont_xiajieduan;
		}
	}
	UEGUI.UETMPText _txt_nextattack;
	public UEGUI.UETMPText txt_nextattack
	{
		get
		{
			if (_txt_nextattack == null)
			{
				_txt_nextattack = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/shuxing/xiajieduan/nextattack"); 
			}
			return _txt_nextattack;
		}
	}
	UEGUI.UETMPText _txt_nextdefense;
	public UEGUI.UETMPText txt_nextdefense
	{
		get
		{
			if (_txt_nextdefense == null)
			{
				_txt_nextdefense = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/shuxing/xiajieduan/nextdefense"); 
			}
			return _txt_nextdefense;
		}
	}
	UEGUI.UETMPText _txt_nexthealth;
	public UEGUI.UETMPText txt_nexthealth
	{
		get
		{
			if (_txt_nexthealth == null)
			{
				_txt_nexthealth = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/shuxing/xiajieduan/nexthealth"); 
			}
			return _txt_nexthealth;
		}
	}
	UEGUI.UETMPText _txt_title_1;
	public UEGUI.UETMPText txt_title_1
	{
		get
		{
			if (_txt_title_1 == null)
			{
				_txt_title_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/shuxing/xiajieduan/title"); 
			}
			return _txt_title_1;
		}
	}
	/// <summary>
	/// Every component from here through txt_Text_1 lives under consumeRoot, so they all share its
	/// active state in the hierarchy.
	/// </summary>
	UEGUI.UEEmpty _empty_consumeRoot;
	public UEGUI.UEEmpty empty_consumeRoot
	{
		get
		{
			if (_empty_consumeRoot == null)
			{
				_empty_consumeRoot = m_uiTrans.FindUEComponent<UEGUI.UEEmpty>( "content/shengji/consumeRoot"); 
			}
			return _empty_consumeRoot;
		}
	}
	UEGUI.UEImage _img_common_daojukuang06;
	public UEGUI.UEImage img_common_daojukuang06
	{
		get
		{
			if (_img_common_daojukuang06 == null)
			{
				_img_common_daojukuang06 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/consumeRoot/Consume/daojukuang/common_daojukuang06"); 
			}
			return _img_common_daojukuang06;
		}
	}
	UEGUI.UEImage _img_Role01;
	public UEGUI.UEImage img_Role01
	{
		get
		{
			if (_img_Role01 == null)
			{
				_img_Role01 = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/consumeRoot/Consume/Role01"); 
			}
			return _img_Role01;
		}
	}
	UEGUI.UEImage _img_suipian;
	public UEGUI.UEImage img_suipian
	{
		get
		{
			if (_img_suipian == null)
			{
				_img_suipian = m_uiTrans.FindUEComponent<UEGUI.UEImage>( "content/shengji/consumeRoot/Consume/suipian"); 
			}
			return _img_suipian;
		}
	}
	UEGUI.UETMPText _txt_shuliang;
	public UEGUI.UETMPText txt_shuliang
	{
		get
		{
			if (_txt_shuliang == null)
			{
				_txt_shuliang = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/consumeRoot/shuliang"); 
			}
			return _txt_shuliang;
		}
	}
	UEGUI.UEButton _btn_shengxin;
	public UEGUI.UEButton btn_shengxin
	{
		get
		{
			if (_btn_shengxin == null)
			{
				_btn_shengxin = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "content/shengji/consumeRoot/shengxin"); 
			}
			return _btn_shengxin;
		}
	}
	/// <summary>
	/// Three labels share the child name Text under different buttons. The _1 and _2 suffixes only
	/// keep the property names apart; each path includes its button, so the lookups do not collide.
	/// </summary>
	UEGUI.UETMPText _txt_Text;
	public UEGUI.UETMPText txt_Text
	{
		get
		{
			if (_txt_Text == null)
			{
				_txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/consumeRoot/shengxin/Text"); 
			}
			return _txt_Text;
		}
	}
	UEGUI.UEButton _btn_zhaomu;
	public UEGUI.UEButton btn_zhaomu
	{
		get
		{
			if (_btn_zhaomu == null)
			{
				_btn_zhaomu = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "content/shengji/consumeRoot/zhaomu"); 
			}
			return _btn_zhaomu;
		}
	}
	UEGUI.UETMPText _txt_Text_1;
	public UEGUI.UETMPText txt_Text_1
	{
		get
		{
			if (_txt_Text_1 == null)
			{
				_txt_Text_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "content/shengji/consumeRoot/zhaomu/Text"); 
			}
			return _txt_Text_1;
		}
	}
	UEGUI.UEButton _btn_tianfu;
	public UEGUI.UEButton btn_tianfu
	{
		get
		{
			if (_btn_tianfu == null)
			{
				// Unlike the rest, this path starts at the root itself rather than under
				// content/shengji, so moving or renaming that branch does not affect this lookup.
				_btn_tianfu = m_uiTrans.FindUEComponent<UEGUI.UEButton>( "tianfu"); 
			}
			return _btn_tianfu;
		}
	}
	UEGUI.UETMPText _txt_Text_2;
	public UEGUI.UETMPText txt_Text_2
	{
		get
		{
			if (_txt_Text_2 == null)
			{
				_txt_Text_2 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>( "tianfu/Text"); 
			}
			return _txt_Text_2;
		}
	}
	/// <summary>
	/// Accepts a new root; a null argument only logs an error and keeps the previous root. Cached
	/// components are not reset, so after a call with another object, any property already read
	/// still returns its component from the old hierarchy.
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
	/// Sets the root and then registers the handlers, returning whatever OnCreate returns. OnCreate
	/// runs even when objUI was null; its lookups then use the earlier root, or none on a first
	/// call.
	/// </summary>
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	/// <summary>
	/// The first read of each button property happens here, so all nine button paths must exist
	/// under the root by now. The registered delegates point at virtual methods, so a subclass
	/// override is what runs on click. Returns true unconditionally.
	/// </summary>
	protected virtual bool OnCreate()
	{
		this.btn_dianxing1.AddClickAction(this.On_ClickBtn_dianxing1);
		this.btn_dianxing2.AddClickAction(this.On_ClickBtn_dianxing2);
		this.btn_dianxing3.AddClickAction(this.On_ClickBtn_dianxing3);
		this.btn_dianxing4.AddClickAction(this.On_ClickBtn_dianxing4);
		this.btn_dianxing5.AddClickAction(this.On_ClickBtn_dianxing5);
		this.btn_dianxing6.AddClickAction(this.On_ClickBtn_dianxing6);
		this.btn_shengxin.AddClickAction(this.On_ClickBtn_shengxin);
		this.btn_zhaomu.AddClickAction(this.On_ClickBtn_zhaomu);
		this.btn_tianfu.AddClickAction(this.On_ClickBtn_tianfu);

		return true;
	}
	
		
		
	/// <summary>
	/// Empty default handlers that take a GameObject argument; a subclass overrides one to respond
	/// to that button.
	/// </summary>
	public virtual void On_ClickBtn_dianxing1(GameObject btnGo){}
	public virtual void On_ClickBtn_dianxing2(GameObject btnGo){}
	public virtual void On_ClickBtn_dianxing3(GameObject btnGo){}
	public virtual void On_ClickBtn_dianxing4(GameObject btnGo){}
	public virtual void On_ClickBtn_dianxing5(GameObject btnGo){}
	public virtual void On_ClickBtn_dianxing6(GameObject btnGo){}
	public virtual void On_ClickBtn_shengxin(GameObject btnGo){}
	public virtual void On_ClickBtn_zhaomu(GameObject btnGo){}
	public virtual void On_ClickBtn_tianfu(GameObject btnGo){}
}

}
