/*
 * Binds a team-setting panel whose widgets sit under safetyarea/center: a close button, two scroll
 * views, a button under guanfangtuijian and a boss_s38 text. Each property finds its component on
 * first read and caches it. OnCreate attaches both buttons to virtual handlers that are empty
 * here, so a derived class decides what they do.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
	public class UE_BossWar_TeamSetting : UGUIBase
	{
		private UETMPButton _btn_guanbi;
		public UETMPButton btn_guanbi
		{
			get
			{
				if(_btn_guanbi == null)
				{
					_btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
				}
				return _btn_guanbi;
			}
		}

		private UEScrollView_horizontal _cont_teamScrollView;
		public UEScrollView_horizontal cont_teamScrollView
		{
			get
			{
				if(_cont_teamScrollView == null)
				{
					// Transform.Find followed by GetComponent: if the teamScrollView node is
					// missing, the first read throws instead of returning null.
					_cont_teamScrollView = m_uiTrans.Find("safetyarea/center/teamScrollView").GetComponent<UEScrollView_horizontal>();
				}
				return _cont_teamScrollView;
			}
		}

		private UEScrollView_Vertical _cont_tuijianScrollView;
		public UEScrollView_Vertical cont_tuijianScrollView
		{
			get
			{
				if(_cont_tuijianScrollView == null)
				{
					// The node must carry exactly a UEScrollView_Vertical. A missing component
					// yields null, which is not cached.
					_cont_tuijianScrollView = m_uiTrans.Find("safetyarea/center/tuijian.ScrollView").GetComponent<UEScrollView_Vertical>();
				}
				return _cont_tuijianScrollView;
			}
		}

		private UETMPButton _btn_shiyong;
		public UETMPButton btn_shiyong
		{
			get
			{
				if(_btn_shiyong == null)
				{
					_btn_shiyong = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanfangtuijian/shiyong");
				}
				return _btn_shiyong;
			}
		}
		private UETMPText _txt_boss_s38;
		public UETMPText txt_boss_s38
		{
			get
			{
				if(_txt_boss_s38 == null)
				{
					_txt_boss_s38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/boss_s38");
				}
				return _txt_boss_s38;
			}
		}

		/// <summary>
		/// Reports success no matter what base.OnCreate returns.
		/// </summary>
		protected override bool OnCreate()
		{
			base.OnCreate();
			
			btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
		
			btn_shiyong.AddClickAction(On_ClickBtn_shiyong);
		
			return true;
		}

		#region -- 界面事件 --

		/// <summary>
		/// Both handlers are empty here and exist for a derived class to override.
		/// </summary>
		public virtual void On_ClickBtn_guanbi(GameObject btnGo)
		{
			
		}

		public virtual void On_ClickBtn_shiyong(GameObject btnGo)
		{
			
		}

		#endregion
	}
}
