/*
 * Declares a UGUIBase screen with two containers, playerInfo_Node and otherInfo_Node, under
 * safetyarea/center, and a back button under safetyarea/topleft. Each is found through the
 * inherited m_uiTrans and then cached.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

namespace JalreRia
{
    [System.Serializable]
    public class UE_playerInfo_compare:UGUIBase
    {
		UEGUI.UEContainer _cont_playerInfo_Node;
		public UEGUI.UEContainer cont_playerInfo_Node
		{
			get{
				if(_cont_playerInfo_Node==null)
					_cont_playerInfo_Node=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/playerInfo_Node");
				return _cont_playerInfo_Node;
			}
		}
		UEGUI.UEContainer _cont_otherInfo_Node;
		public UEGUI.UEContainer cont_otherInfo_Node
		{
			get{
				if(_cont_otherInfo_Node==null)
					_cont_otherInfo_Node=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/otherInfo_Node");
				return _cont_otherInfo_Node;
			}
		}
		UEGUI.UETMPButton _btn_back;
		public UEGUI.UETMPButton btn_back
		{
			get{
				if(_btn_back==null)
					_btn_back=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/topleft/back");
				return _btn_back;
			}
		}

        // 创建时调用
        protected override bool OnCreate()
        {
            // The base setup runs before the back button is wired; its return value is discarded,
            // and this override returns true.
            base.OnCreate();
            btn_back.AddClickAction(On_ClickBtn_back);
			return true;
        }

        // 当btn_back点击时触发
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {

        }
    }
}
