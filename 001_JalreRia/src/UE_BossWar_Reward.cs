/*
 * Binds one small screen's guanbi button, desc text and vertical scroll view by fixed paths under
 * m_uiTrans, each cached on first read. OnCreate attaches the button to an empty virtual handler
 * for a subclass to override.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
	public class UE_BossWar_Reward : UGUIBase
	{
        #region UI Variable Area
		private UEGUI.UETMPButton _btn_guanbi;
		public UEGUI.UETMPButton btn_guanbi{get{if (_btn_guanbi == null){_btn_guanbi = this.m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/center/guanbi");}return _btn_guanbi;}}

		private UEGUI.UETMPText _txt_desc;
		public UEGUI.UETMPText txt_desc{get{if (_txt_desc == null){_txt_desc = this.m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/desc");}return _txt_desc;}}

		/// <summary>
		/// Uses Find then GetComponent, so a missing "paimingxinx.ScrollView" object throws
		/// NullReferenceException when the getter is first read.
		/// </summary>
		private UEGUI.UEScrollView_Vertical _cont_paimingxinxScrollView;
		public UEGUI.UEScrollView_Vertical cont_paimingxinxScrollView{get{if (_cont_paimingxinxScrollView == null){_cont_paimingxinxScrollView = this.m_uiTrans.Find("safetyarea/center/paimingxinx.ScrollView").GetComponent<UEGUI.UEScrollView_Vertical>();}return _cont_paimingxinxScrollView;}}
		#endregion

		// Use this for initialization
		protected override bool OnCreate()
		{
			base.OnCreate();
            // Reading the getter resolves the button here, so a wrong guanbi path surfaces during
            // creation.
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
			return true;
		}

		#region Callback Function Area
		public virtual void On_ClickBtn_guanbi(GameObject btnGo){}
		#endregion
	}
}
