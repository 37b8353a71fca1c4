/*
 * Declares a UGUIBase screen with a playerInfo_Node container and three buttons, genghuanjuese,
 * duibi and yaan_mask, under safetyarea/right, plus a back button under safetyarea/topleft.
 * OnCreate lets the base finish first, then attaches each button to its own empty virtual handler
 * for a subclass to override.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using System;

namespace JalreRia
{
    [System.Serializable]
    public class UE_playerInfo_mainPanel:UGUIBase
    {
		UEGUI.UEContainer _cont_playerInfo_Node;
		public UEGUI.UEContainer cont_playerInfo_Node
		{
			// The compare screen places its playerInfo_Node under safetyarea/center, while this
			// screen places it under safetyarea/right.
			get{
				if(_cont_playerInfo_Node==null)
					_cont_playerInfo_Node=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/right/playerInfo_Node");
				return _cont_playerInfo_Node;
			}
		}
		UEGUI.UETMPButton _btn_genghuanjuese;
		public UEGUI.UETMPButton btn_genghuanjuese
		{
			get{
				if(_btn_genghuanjuese==null)
					_btn_genghuanjuese=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/genghuanjuese");
				return _btn_genghuanjuese;
			}
		}
		UEGUI.UETMPButton _btn_duibi;
		public UEGUI.UETMPButton btn_duibi
		{
			get{
				if(_btn_duibi==null)
					_btn_duibi=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/duibi");
				return _btn_duibi;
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
		/// <summary>
		/// yaan_mask is typed as a button, so it takes clicks like the other three and is wired to
		/// On_ClickBtn_yaan_mask.
		/// </summary>
		UEGUI.UETMPButton _btn_yaan_mask;
		public UEGUI.UETMPButton btn_yaan_mask
		{
			get{
				if(_btn_yaan_mask==null)
					_btn_yaan_mask=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("safetyarea/right/yaan_mask");
				return _btn_yaan_mask;
			}
		}

        // 创建时调用
        protected override bool OnCreate()
        {
            // The base OnCreate runs before any button is wired, and its return value is
            // discarded.
            base.OnCreate();
            btn_genghuanjuese.AddClickAction(On_ClickBtn_genghuanjuese);
            btn_duibi.AddClickAction(On_ClickBtn_duibi);
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_yaan_mask.AddClickAction(On_ClickBtn_yaan_mask);
			// Returns true regardless of what base.OnCreate returned.
			return true;
        }

        // 当btn_genghuanjuese点击时触发
        public virtual void On_ClickBtn_genghuanjuese(GameObject btnGo)
        {

        }

        // 当btn_duibi点击时触发
        public virtual void On_ClickBtn_duibi(GameObject btnGo)
        {

        }

        // 当btn_back点击时触发
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {

        }

        // 当btn_yaan_mask点击时触发
        public virtual void On_ClickBtn_yaan_mask(GameObject btnGo)
        {

        }
    }
}
