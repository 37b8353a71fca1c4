/*
 * Wraps one round item view. The constructor builds the UI from a root object and keeps the
 * UGUIBase used for sprite loading. SetTemplateKey stores an index and a template key, and a click
 * on the round button passes both to the callback registered with SetDelegateOnClick. ResetStatus
 * and SetIcon switch between the empty state (btn_zengjia shown, img_4084 hidden) and the icon
 * state.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	public class UE_item_round_base : UE_model_item_round
	{
		private int m_index;
		private int m_templateKey;
		private UGUIBase m_uiBase;
		public delegate void Delegate_OnClick(int index, int id);
		private Delegate_OnClick m_OnClick;

		public override void On_ClickBtn_cmn_daojukuang_round_kong(GameObject btnGo)
		{
			// With no callback registered, a click is ignored. SetTemplateKey should run first, or
			// the callback receives the default values 0 and 0.
			if (m_OnClick == null)
			{
				return;
			}

			m_OnClick(m_index, m_templateKey);
		}

		public override void On_ClickBtn_zengjia(GameObject btnGo)
		{
		}

		public UE_item_round_base(GameObject root, UGUIBase uibase)
		{
			this.Create(root);
			m_uiBase = uibase;
		}

		public void SetTemplateKey(int index, int templateKey)
		{
			m_index = index;
			m_templateKey = templateKey;
        }

        public void SetVisible(bool visible)
        {
            if (m_objUI == null)
				return;
            m_objUI.Visible(visible);
        }

		public void ResetStatus()
		{
			btn_zengjia.Visible(true);
			img_4084.Visible(false);
			txt_name_h30_t3.text = string.Empty;
		}

		public void SetName(string name)
		{
			txt_name_h30_t3.text = GameData.DataLayer.Instance.languageData.GetLanguageText(name);
		}

		/// <summary>
		/// Reversed by ResetStatus, which shows btn_zengjia again and clears the name text.
		/// </summary>
		public void SetIcon(string atlas, string icon)
		{
			btn_zengjia.Visible(false);
			img_4084.Visible(true);
			m_uiBase.SetSprite(img_4084, atlas, icon);
		}

		public void SetSelect(bool isSelect = false)
		{
			img_cmn_choose_round.Visible(isSelect);
		}

		public void SetDelegateOnClick(Delegate_OnClick _onClick)
		{
			m_OnClick = _onClick;
		}
	}
}
