/*
 * Wraps a reward-row prefab whose three text widgets, one button and one horizontal scroll view
 * are located lazily under the root transform and cached after the first successful lookup. Create
 * sets the root through SetObjUI and then runs OnCreate, which attaches the button's click to
 * On_ClickBtn_lingqu, an empty virtual for subclasses to fill.
 */
namespace JalreRia 
{
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using UnityEngine.Events;
using UEGUI;

[System.Serializable]
public class UE_perfectRewardItem_base : IMsgPipe//perfectRewardItem
{
	public GameObject m_objUI;		//整个UI
	protected Transform m_uiTrans;	//ui的transform组件

//以下写控件的 get方法
    UETMPText _txt_weidacheng_h38;
    UETMPText _txt_yilingqi_h38;
    UETMPButton _btn_lingqu;
    UETMPText _txt_shuoming_h30;
    UEScrollView_horizontal _cont_jiangliScrollView;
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
    public UETMPText txt_yilingqi_h38
    {
        get
        {
            if (_txt_yilingqi_h38 == null)
            {
                _txt_yilingqi_h38 = m_uiTrans.FindUEComponent<UETMPText>("yilingqi_h38");
            }
            return _txt_yilingqi_h38;
        }
    }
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
    public UETMPText txt_shuoming_h30
    {
        get
        {
            if (_txt_shuoming_h30 == null)
            {
                _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuoming_h30");
            }
            return _txt_shuoming_h30;
        }
    }
    public UEScrollView_horizontal cont_jiangliScrollView
    {
        get
        {
            if (_cont_jiangliScrollView == null)
            {
                // The child's name contains a literal dot; Transform.Find splits paths only on
                // '/', so 'jiangli.ScrollView' is matched as one name. A missing child makes Find
                // return null and GetComponent then throws.
                _cont_jiangliScrollView = m_uiTrans.Find("jiangli.ScrollView").GetComponent<UEScrollView_horizontal>();
            }
            return _cont_jiangliScrollView;
        }
    }
//以上写控件的 get方法


	//设置 ObjUI (有时viewLayer的时间较慢)
	public virtual void SetObjUI(GameObject objUI)
	{
		if (objUI != null) 
		{
			m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
		}
		else Debug.LogError("SetObjUI objUI == null");
	}
	
	//外界新创建时调用此方法
	public virtual bool Create(GameObject objUI)
	{
		SetObjUI(objUI);
		return OnCreate();
	}

	protected virtual bool OnCreate()	//创建时回调（用于添加控件事件）
	{
		// Must run after SetObjUI, because btn_lingqu searches under m_uiTrans.
		btn_lingqu.AddClickAction(On_ClickBtn_lingqu);
		return true;
	}

	//以下事件可以覆盖
	public virtual void On_ClickBtn_lingqu(GameObject btnGo){}



}

} // namespace JalreRia
