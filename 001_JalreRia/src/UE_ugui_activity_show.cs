/*
 * Wraps the activity display screen: a central scroll view, left and right containers that each
 * hold a jiantou button, a back button, a title and a viewNode container. Each component is looked
 * up by path under m_uiTrans on first access and then cached. OnCreate runs the base setup and
 * then wires the three buttons to empty virtual handlers for a subclass to fill in.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events; 
using UEGUI;
using UnityEngine.EventSystems;
using TMPro;
using DG.Tweening;
using Spine;
using Spine.Unity;

namespace JalreRia
{
	public class UE_ugui_activity_show: UGUIBase
	{
		UEContainer _cont_viewNode;
		public UEContainer cont_viewNode
		{
			get
			{
				if(_cont_viewNode==null)
				{
					// Found directly under the root, outside safetyarea.
					_cont_viewNode = m_uiTrans.FindUEComponent<UEContainer>("viewNode");
				}
                return _cont_viewNode;
			}
		}
		UEScrollView _scv_ScrollView;
		public UEScrollView scv_ScrollView
		{
			get
			{
				if(_scv_ScrollView==null)
				{
					// Typed as UEScrollView, not the vertical variant that the main screen uses.
					_scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/ScrollView");
				}
                return _scv_ScrollView;
			}
		}
		
		UEContainer _cont_right;
		public UEContainer cont_right
		{
			get
			{
				if(_cont_right==null)
				{
					_cont_right = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right");
				}
                return _cont_right;
			}
		}
		UETMPButton _btn_jiantou;
		public UETMPButton btn_jiantou
		{
			get
			{
				if(_btn_jiantou==null)
				{
					_btn_jiantou = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/right/jiantou");
				}
                return _btn_jiantou;
			}
		}
		
		UEContainer _cont_left;
		public UEContainer cont_left
		{
			get
			{
				if(_cont_left==null)
				{
					_cont_left = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left");
				}
                return _cont_left;
			}
		}
		UETMPButton _btn_jiantou_1;
		public UETMPButton btn_jiantou_1
		{
			get
			{
				if(_btn_jiantou_1==null)
				{
					// The _1 suffix tells this left-side jiantou apart from the one at
					// safetyarea/right/jiantou; both nodes share the same name.
					_btn_jiantou_1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/jiantou");
				}
                return _btn_jiantou_1;
			}
		}
		UETMPButton _btn_back;
		public UETMPButton btn_back
		{
			get
			{
				if(_btn_back==null)
				{
					_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
				}
                return _btn_back;
			}
		}
		UETMPText _txt_title_s48_t4;
		public UETMPText txt_title_s48_t4
		{
			get
			{
				if(_txt_title_s48_t4==null)
				{
					_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");
				}
                return _txt_title_s48_t4;
			}
		}
		
		
		protected override bool OnCreate()
		{
			// The base setup runs before any click handler is attached, and this override returns
			// true whatever the base returns.
			base.OnCreate();
			btn_jiantou.AddClickAction(On_ClickBtn_jiantou);
			btn_jiantou_1.AddClickAction(On_ClickBtn_jiantou_1);
			btn_back.AddClickAction(On_ClickBtn_back);

            return true;
		}
		/// <summary>
		/// Handler for the right-side jiantou; On_ClickBtn_jiantou_1 handles the left one.
		/// </summary>
		public virtual void On_ClickBtn_jiantou(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_jiantou_1(GameObject btnGo)
		{
		}
		public virtual void On_ClickBtn_back(GameObject btnGo)
		{
		}
	}
}
