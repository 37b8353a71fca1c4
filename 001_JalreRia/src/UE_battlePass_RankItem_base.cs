#if UNITY_EDITOR
using UnityEditor;
#endif
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class UE_battlePass_RankItem_base : IMsgPipe {
		public GameObject m_objUI;
		protected Transform m_uiTrans;
		UEImage _img_common_paiming01di;
		public UEImage img_common_paiming01di { get {
			if (_img_common_paiming01di == null)
				_img_common_paiming01di = m_uiTrans.FindUEComponent<UEImage>("common_paiming01di");
			return _img_common_paiming01di;
		} }
		UEImage _img_paiming_numdi;
		public UEImage img_paiming_numdi { get {
			if (_img_paiming_numdi == null)
				_img_paiming_numdi = m_uiTrans.FindUEComponent<UEImage>("paiming_numdi");
			return _img_paiming_numdi;
		} }
		UEText _txt_paiming_num0_9;
		public UEText txt_paiming_num0_9 { get {
			if (_txt_paiming_num0_9 == null)
				_txt_paiming_num0_9 = m_uiTrans.FindUEComponent<UEText>("paiming_numdi/paiming_num0_9");
			return _txt_paiming_num0_9;
		} }
		UEImage _img_icon_paiming01;
		public UEImage img_icon_paiming01 { get {
			if (_img_icon_paiming01 == null)
				_img_icon_paiming01 = m_uiTrans.FindUEComponent<UEImage>("icon_paiming01");
			return _img_icon_paiming01;
		} }
		UEImage _img_txt_weishangbang;
		public UEImage img_txt_weishangbang { get {
			if (_img_txt_weishangbang == null)
				_img_txt_weishangbang = m_uiTrans.FindUEComponent<UEImage>("txt_weishangbang");
			return _img_txt_weishangbang;
		} }
		UEContainer _cont_playerHeadNode50;
		public UEContainer cont_playerHeadNode50 { get {
			if (_cont_playerHeadNode50 == null)
				_cont_playerHeadNode50 = m_uiTrans.FindUEComponent<UEContainer>("heroInfo/playerHeadNode50");
			return _cont_playerHeadNode50;
		} }
		UETMPText _txt_name_h34_t5;
		public UETMPText txt_name_h34_t5 { get {
			if (_txt_name_h34_t5 == null)
				_txt_name_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("heroInfo/name_h34_t5");
			return _txt_name_h34_t5;
		} }
		UEImage _img_chenhao_626002_size50;
		public UEImage img_chenhao_626002_size50 { get {
			if (_img_chenhao_626002_size50 == null)
				_img_chenhao_626002_size50 = m_uiTrans.FindUEComponent<UEImage>("heroInfo/chenhao_626002_size50");
			return _img_chenhao_626002_size50;
		} }
		UETMPText _txt_dengji_h34_t5;
		public UETMPText txt_dengji_h34_t5 { get {
			if (_txt_dengji_h34_t5 == null)
				_txt_dengji_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("dengji_h34_t5");
			return _txt_dengji_h34_t5;
		} }
		UETMPText _txt_dianzan_h34_t5;
		public UETMPText txt_dianzan_h34_t5 { get {
			if (_txt_dianzan_h34_t5 == null)
				_txt_dianzan_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("dianzan_h34_t5");
			return _txt_dianzan_h34_t5;
		} }
		UETMPButton _btn_dianzan;
		public UETMPButton btn_dianzan { get {
			if (_btn_dianzan == null)
				_btn_dianzan = m_uiTrans.FindUEComponent<UETMPButton>("dianzan");
			return _btn_dianzan;
		} }
		Transform _eff_dianzan;
		public Transform eff_dianzan { get {
			if (_eff_dianzan == null)
				_eff_dianzan = m_uiTrans.Find("dianzan/eff_battlePass_rank_01");
			return _eff_dianzan;
		} }
		UETMPText _txt_yidianzan_h34_t5;
		public UETMPText txt_yidianzan_h34_t5 { get {
			if (_txt_yidianzan_h34_t5 == null)
				_txt_yidianzan_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("yidianzan_h34_t5");
			return _txt_yidianzan_h34_t5;
		} }
		UETMPText _txt_qufu_h22_t4;
		public UETMPText txt_qufu_h22_t4 { get {
			if (_txt_qufu_h22_t4 == null)
				_txt_qufu_h22_t4 = m_uiTrans.FindUEComponent<UETMPText>("qufu_di/qufu_h22_t4");
			return _txt_qufu_h22_t4;
		} }
		public virtual void SetObjUI(GameObject objUI) {
			if (objUI != null) {
				bool mapped = false;
				if (m_objUI != null) {
					btn_dianzan.RemoveClickAction(On_ClickBtn_dianzan);
					mapped = true;
				}
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
				if (mapped) {
					_img_common_paiming01di = null;
					_img_paiming_numdi = null;
					_txt_paiming_num0_9 = null;
					_img_icon_paiming01 = null;
					_img_txt_weishangbang = null;
					_cont_playerHeadNode50 = null;
					_txt_name_h34_t5 = null;
					_img_chenhao_626002_size50 = null;
					_txt_dengji_h34_t5 = null;
					_txt_dianzan_h34_t5 = null;
					_btn_dianzan = null;
					_txt_yidianzan_h34_t5 = null;
					_txt_qufu_h22_t4 = null;
				}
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
			btn_dianzan.AddClickAction(On_ClickBtn_dianzan);
			return true;
		}
		public virtual void On_ClickBtn_dianzan(GameObject btnGo) { }
	}
}
