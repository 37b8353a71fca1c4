/*
 * Binds a dialog derived from UGUIBase, whose m_uiTrans is used for lazy widget lookups under the
 * safetyarea/center branch. OnCreate adds a click handler for the queding button on top of the
 * base setup, and that handler is an empty virtual for subclasses.
 */
namespace JalreRia 
{
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;
using UnityEngine.Events;
using UEGUI;

public class UE_runningHero_AutoFight : UGUIBase
{

//以下写控件的 get方法
    UETMPText _txt_title_s34;
    UETMPButton _btn_queding;
    UEScrollView_Vertical _cont_zidongScrollView;
    public UETMPText txt_title_s34
    {
        get
        {
            if (_txt_title_s34 == null)
            {
                _txt_title_s34 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34");
            }
            return _txt_title_s34;
        }
    }
    public UETMPButton btn_queding
    {
        get
        {
            if (_btn_queding == null)
            {
                _btn_queding = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/queding");
            }
            return _btn_queding;
        }
    }
    public UEScrollView_Vertical cont_zidongScrollView
    {
        get
        {
            if (_cont_zidongScrollView == null)
            {
                // A missing path segment makes Find return null, and GetComponent then throws
                // rather than leaving the field null.
                _cont_zidongScrollView = m_uiTrans.Find("safetyarea/center/zidong.ScrollView").GetComponent<UEScrollView_Vertical>();
            }
            return _cont_zidongScrollView;
        }
    }
//以上写控件的 get方法

	protected override bool OnCreate()
	{
		// The base result is ignored, so this override reports true whatever the base returns.
		base.OnCreate();
		btn_queding.AddClickAction(On_ClickBtn_queding);
		return true;
	}

	//以下事件可以覆盖
	public virtual void On_ClickBtn_queding(GameObject btnGo){}



}

} // namespace JalreRia
