#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class UE_battlePassTaskitem_base : IMsgPipe {
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		UEContainer _con_paixu;
		public UEContainer con_paixu { get {
			if (_con_paixu == null)
				_con_paixu = m_uiTrans.FindUEComponent<UEContainer>("paixu");
			return _con_paixu;
		} }
		UETMPText _txt_renwuneirong_h30_t5;
		public UETMPText txt_renwuneirong_h30_t5 { get {
			if (_txt_renwuneirong_h30_t5 == null)
				_txt_renwuneirong_h30_t5 = m_uiTrans.FindUEComponent<UETMPText>("renwuneirong_h30_t5");
			return _txt_renwuneirong_h30_t5;
		} }
		UETMPText _txt_title_h38_t5;
		public UETMPText txt_title_h38_t5 { get {
			if (_txt_title_h38_t5 == null)
				_txt_title_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("paixu/title_h38_t5");
			return _txt_title_h38_t5;
		} }
		UETMPText _txt_cishu_h38_t5;
		public UETMPText txt_cishu_h38_t5 { get {
			if (_txt_cishu_h38_t5 == null)
				_txt_cishu_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("paixu/cishu_h38_t5");
			return _txt_cishu_h38_t5;
		} }
		UEContainer _con_rewardNode;
		public UEContainer con_rewardNode { get {
			if (_con_rewardNode == null)
				_con_rewardNode = m_uiTrans.FindUEComponent<UEContainer>("rewardNode");
			return _con_rewardNode;
		} }
		UETMPText _txt_shuliang_h34_t5;
		public UETMPText txt_shuliang_h34_t5 { get {
			if (_txt_shuliang_h34_t5 == null)
				_txt_shuliang_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("shuliang_h34_t5");
			return _txt_shuliang_h34_t5;
		} }
		UETMPButton _btn_qianwang_2nd01;
		public UETMPButton btn_qianwang_2nd01 { get {
			if (_btn_qianwang_2nd01 == null)
				_btn_qianwang_2nd01 = m_uiTrans.FindUEComponent<UETMPButton>("qianwang_2nd01");
			return _btn_qianwang_2nd01;
		} }
		UETMPButton _btn_lingqu_2nd01;
		public UETMPButton btn_lingqu_2nd01 { get {
			if (_btn_lingqu_2nd01 == null)
				_btn_lingqu_2nd01 = m_uiTrans.FindUEComponent<UETMPButton>("lingqu_2nd01");
			return _btn_lingqu_2nd01;
		} }
		UETMPButton _btn_yilingqu;
		public UETMPButton btn_yilingqu { get {
			if (_btn_yilingqu == null)
				_btn_yilingqu = m_uiTrans.FindUEComponent<UETMPButton>("yilingqu");
			return _btn_yilingqu;
		} }
		UETMPButton _btn_shuaxin;
		public UETMPButton btn_shuaxin { get {
			if (_btn_shuaxin == null)
				_btn_shuaxin = m_uiTrans.FindUEComponent<UETMPButton>("paixu/chakanNode/shuaxin");
			return _btn_shuaxin;
		} }
		public virtual void SetObjUI(GameObject objUI) {
			if (objUI != null) {
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			} else {
				Debug.LogError("SetObjUI objUI == null");
				return;
			}
		}
		public virtual bool Create(GameObject objUI) {
			SetObjUI(objUI);
			return OnCreate();
		}
		protected virtual bool OnCreate() {
			if (bCreate)
			{
				btn_qianwang_2nd01.RemoveClickAction(On_ClickBtn_qianwang_2nd01);
				btn_lingqu_2nd01.RemoveClickAction(On_ClickBtn_lingqu_2nd01);
				btn_yilingqu.RemoveClickAction(On_ClickBtn_yilingqu);
				btn_shuaxin.RemoveClickAction(On_ClickBtn_shuaxin);
			}
			bCreate = true;
			btn_qianwang_2nd01.AddClickAction(On_ClickBtn_qianwang_2nd01);
			btn_lingqu_2nd01.AddClickAction(On_ClickBtn_lingqu_2nd01);
			btn_yilingqu.AddClickAction(On_ClickBtn_yilingqu);
			btn_shuaxin.AddClickAction(On_ClickBtn_shuaxin);
			return true;
		}
		bool bCreate = false;
		public virtual void On_ClickBtn_qianwang_2nd01(GameObject btnGo) { }
		public virtual void On_ClickBtn_lingqu_2nd01(GameObject btnGo) { }
		public virtual void On_ClickBtn_yilingqu(GameObject btnGo) { }
		public virtual void On_ClickBtn_shuaxin(GameObject btnGo) { }
	}
}
