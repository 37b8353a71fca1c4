/*
 * Wraps a dialog under safetyarea/center/tishitankuang. It holds two cost texts in the sibling
 * nodes 01 and 02, an icon in 01, and three buttons: BTN_jiage with its own Text label, BTN_qita
 * and guanbi. Widgets are found by path on first read and cached. OnCreate attaches each button to
 * an empty virtual handler for a subclass to override.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
//this file was created by tools
//don't change it

namespace JalreRia
{
//*UI模块
public class UE_ugui_giftStore_buyTipsDialog : UGUIBase
{
	//元素文本txt_jiage_h34_t5

	private UETMPText _txt_jiage_h34_t5;

	public UETMPText txt_jiage_h34_t5 {
		get {
			if (_txt_jiage_h34_t5 == null) {
					// This getter and txt_jiage_h34_t5_1 target nodes with the same name,
					// jiage_h34_t5. Only the parent differs, 02 here and 01 for the _1 getter, so
					// the two paths must stay distinct.
					_txt_jiage_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishitankuang/02/jiage_h34_t5");
			}
			return _txt_jiage_h34_t5;
		}
	}
	//元素文本txt_jiage_h34_t5

	private UETMPText _txt_jiage_h34_t5_1;

	public UETMPText txt_jiage_h34_t5_1 {
		get {
			if (_txt_jiage_h34_t5_1 == null) {
					_txt_jiage_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishitankuang/01/jiage_h34_t5");
			}
			return _txt_jiage_h34_t5_1;
		}
	}
	//元素图标img_54_size50

	private UEImage _img_54_size50;

	public UEImage img_54_size50 {
		get {
			if (_img_54_size50 == null) {
					_img_54_size50 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/tishitankuang/01/54_size50");
			}
			return _img_54_size50;
		}
	}
	//元素按钮btn_BTN_jiage

	private UETMPButton _btn_BTN_jiage;

	public UETMPButton btn_BTN_jiage {
		get {
			if (_btn_BTN_jiage == null) {
					_btn_BTN_jiage = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tishitankuang/BTN_jiage");
			}
			return _btn_BTN_jiage;
		}
	}
	//元素文本txt_Text

	private UETMPText _txt_Text;

	public UETMPText txt_Text {
		get {
			if (_txt_Text == null) {
					// This label is a child of BTN_jiage, so its path has to follow that button if
					// the button moves.
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/tishitankuang/BTN_jiage/Text");
			}
			return _txt_Text;
		}
	}
	//元素按钮btn_BTN_qita

	private UETMPButton _btn_BTN_qita;

	public UETMPButton btn_BTN_qita {
		get {
			if (_btn_BTN_qita == null) {
					_btn_BTN_qita = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tishitankuang/BTN_qita");
			}
			return _btn_BTN_qita;
		}
	}
	//元素按钮btn_guanbi

	private UETMPButton _btn_guanbi;

	public UETMPButton btn_guanbi {
		get {
			if (_btn_guanbi == null) {
					_btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/tishitankuang/guanbi");
			}
			return _btn_guanbi;
		}
	}
	protected override bool OnCreate()
	{
		// The base setup runs first and its result is discarded. The three handlers are then
		// registered, and the method reports true regardless.
		base.OnCreate ();
		btn_BTN_jiage.AddClickAction(On_ClickBtn_BTN_jiage);
		btn_BTN_qita.AddClickAction(On_ClickBtn_BTN_qita);
		btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
		return true;
	}
	//On_Click_BTN_jiage: 
	public virtual void On_ClickBtn_BTN_jiage(GameObject btnGo)
	{

	}

	//On_Click_BTN_qita: 
	public virtual void On_ClickBtn_BTN_qita(GameObject btnGo)
	{

	}

	//On_Click_guanbi: 
	public virtual void On_ClickBtn_guanbi(GameObject btnGo)
	{

	}
}//class end
}//namespace end
