/*
 * Wraps one rank list item. Create takes the item's root object through SetObjUI, then runs
 * OnCreate, which here only reports success. The properties resolve children of that root by
 * relative path on first read and cache them. Any property read therefore needs a prior SetObjUI
 * with a non-null object, or m_uiTrans is unset.
 */
using GFramework;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;


namespace JalreRia
{
	public class UE_rankItem_base : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		/// <summary>
		/// Lives two levels down, in jiaose_chaoxiao/jiaose, unlike most widgets here, which are
		/// direct children of the root.
		/// </summary>
		private UEImage _img_wj_longma_size50;
		public UEImage img_wj_longma_size50
		{
			get
			{
				if(_img_wj_longma_size50 == null)
				{
					_img_wj_longma_size50 = m_uiTrans.FindUEComponent<UEImage>("jiaose_chaoxiao/jiaose/wj_longma_size50");
				}
				return _img_wj_longma_size50;
			}
		}
		/// <summary>
		/// The property name does not match its node: it is bound to
		/// jiaose_chaoxiao/ugui_common_playerHead, so searching the prefab for
		/// cont_player_yuan_xinxi finds nothing.
		/// </summary>
		private UEContainer _cont_player_yuan_xinxi;
		public UEContainer cont_player_yuan_xinxi
		{
			get
			{
				if(_cont_player_yuan_xinxi == null)
				{
					_cont_player_yuan_xinxi = m_uiTrans.FindUEComponent<UEContainer>("jiaose_chaoxiao/ugui_common_playerHead");
				}
				return _cont_player_yuan_xinxi;
			}
		}
		private UEImage _img_biaoqian_01;
		public UEImage img_biaoqian_01
		{
			get
			{
				if(_img_biaoqian_01 == null)
				{
					_img_biaoqian_01 = m_uiTrans.FindUEComponent<UEImage>("biaoqian_01");
				}
				return _img_biaoqian_01;
			}
		}
		private UETMPText _txt_LevelName;
		public UETMPText txt_LevelName
		{
			get
			{
				if(_txt_LevelName == null)
				{
					_txt_LevelName = m_uiTrans.FindUEComponent<UETMPText>("biaoqian_01/LevelName");
				}
				return _txt_LevelName;
			}
		}
		private UETMPText _txt_name_h30;
		public UETMPText txt_name_h30
		{
			get
			{
				if(_txt_name_h30 == null)
				{
					_txt_name_h30 = m_uiTrans.FindUEComponent<UETMPText>("name_h30");
				}
				return _txt_name_h30;
			}
		}
		private UETMPText _txt_shanghai_h28;
		public UETMPText txt_shanghai_h28
		{
			get
			{
				if(_txt_shanghai_h28 == null)
				{
					_txt_shanghai_h28 = m_uiTrans.FindUEComponent<UETMPText>("shanghai_h28");
				}
				return _txt_shanghai_h28;
			}
		}
		private UEImage _img_icon_paiming01;
		public UEImage img_icon_paiming01
		{
			get
			{
				if(_img_icon_paiming01 == null)
				{
					_img_icon_paiming01 = m_uiTrans.FindUEComponent<UEImage>("icon_paiming01");
				}
				return _img_icon_paiming01;
			}
		}
		private UEImage _img_paiming_01_di;
		public UEImage img_paiming_01_di
		{
			get
			{
				if(_img_paiming_01_di == null)
				{
					_img_paiming_01_di = m_uiTrans.FindUEComponent<UEImage>("paiming_01_di");
				}
				return _img_paiming_01_di;
			}
		}
		/// <summary>
		/// A UEText rather than a UETMPText, unlike the name and shanghai texts.
		/// </summary>
		private UEText _txt_paiming_num0_9;
		public UEText txt_paiming_num0_9
		{
			get
			{
				if(_txt_paiming_num0_9 == null)
				{
					_txt_paiming_num0_9 = m_uiTrans.FindUEComponent<UEText>("paiming_num0_9");
				}
				return _txt_paiming_num0_9;
			}
		}

		/// <summary>
		/// Logs and ignores a null object, keeping any earlier root. The property caches survive a
		/// change of root.
		/// </summary>
		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
			}
		}    
		/// <summary>
		/// Returns OnCreate's result, and OnCreate runs even if the object was rejected.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			return true;
		}		
	}
}
