/*
 * Binds one result-list entry to a prefab instance. Create stores the instance's root and
 * transform through SetObjUI, then OnCreate hooks the slider's value-changed event to an
 * overridable handler. Each child widget is exposed through a property that looks it up once, by a
 * path relative to m_uiTrans, and caches it in a private field. SetObjUI must therefore have run
 * with a non-null object before any property is read. Subclasses supply behaviour by overriding
 * On_slider_xueliang_Slider1 and the virtual creation entry points.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
	public class UE_guildresultItem1 : IMsgPipe
	{
		#region UI Component Fields
		/// <summary>
		/// Root of the bound prefab instance; it stays null until SetObjUI receives a non-null
		/// object.
		/// </summary>
		public GameObject m_objUI = null;
		/// <summary>
		/// Transform of m_objUI that every lookup path in this class is resolved against.
		/// </summary>
		protected Transform m_uiTrans = null;

		/// <summary>
		/// Each backing field stays null until its property is first read. A lookup that finds
		/// nothing leaves it null, so the next read searches again.
		/// </summary>
		private UESlider _slider_xueliang_Slider1;
		private UEImage _img_RedBg;
		private UEContainer _cont_ugui_common_player_round_size80;
		private UEContainer _cont_ugui_common_playerHead;
		private UEImage _img_wj_sunwukong;
		private UEImage _img_icon_touxiangkuang01;
		private UETMPText _txt_name_h34_t1;
		private UETMPText _txt_zhanli_h30_t1;
		private UETMPText _txt_title_h30_t1;
		private UETMPText _txt_shanghaizhi_h34_t1;
		private UETMPText _txt_shanghai_h34_t1;
		#endregion

		#region Properties with Caching
		public UESlider slider_xueliang_Slider1
		{
			get
			{
				if (_slider_xueliang_Slider1 == null)
				{
					_slider_xueliang_Slider1 = m_uiTrans.FindUEComponent<UESlider>("xueliang_Slider1");
				}
				return _slider_xueliang_Slider1;
			}
		}

		public UEImage img_RedBg
		{
			get
			{
				if (_img_RedBg == null)
				{
					// The path runs through the xueliang_Slider1 node, so renaming or moving that
					// node in the prefab breaks both this image and the slider property.
					_img_RedBg = m_uiTrans.FindUEComponent<UEImage>("xueliang_Slider1/RedBg");
				}
				return _img_RedBg;
			}
		}

		public UEContainer cont_ugui_common_player_round_size80
		{
			get
			{
				if (_cont_ugui_common_player_round_size80 == null)
				{
					_cont_ugui_common_player_round_size80 = m_uiTrans.FindUEComponent<UEContainer>("ugui_common_player_round_size80");
				}
				return _cont_ugui_common_player_round_size80;
			}
		}

		public UEContainer cont_ugui_common_playerHead
		{
			get
			{
				if (_cont_ugui_common_playerHead == null)
				{
					_cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("ugui_common_player_round_size80/ugui_common_playerHead");
				}
				return _cont_ugui_common_playerHead;
			}
		}

		public UEImage img_wj_sunwukong
		{
			get
			{
				if (_img_wj_sunwukong == null)
				{
					// This is the deepest lookup in the class. It depends on the round_size80,
					// playerHead and role nodes all keeping their names and nesting.
					_img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("ugui_common_player_round_size80/ugui_common_playerHead/role/wj_sunwukong");
				}
				return _img_wj_sunwukong;
			}
		}

		public UEImage img_icon_touxiangkuang01
		{
			get
			{
				if (_img_icon_touxiangkuang01 == null)
				{
					_img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("ugui_common_player_round_size80/ugui_common_playerHead/icon_touxiangkuang01");
				}
				return _img_icon_touxiangkuang01;
			}
		}

		public UETMPText txt_name_h34_t1
		{
			get
			{
				if (_txt_name_h34_t1 == null)
				{
					_txt_name_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("name_h34_t1");
				}
				return _txt_name_h34_t1;
			}
		}

		public UETMPText txt_zhanli_h30_t1
		{
			get
			{
				if (_txt_zhanli_h30_t1 == null)
				{
					_txt_zhanli_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("zhanli_h30_t1");
				}
				return _txt_zhanli_h30_t1;
			}
		}

		public UETMPText txt_title_h30_t1
		{
			get
			{
				if (_txt_title_h30_t1 == null)
				{
					_txt_title_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("title_h30_t1");
				}
				return _txt_title_h30_t1;
			}
		}

		public UETMPText txt_shanghaizhi_h34_t1
		{
			get
			{
				if (_txt_shanghaizhi_h34_t1 == null)
				{
					_txt_shanghaizhi_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("shanghaizhi_h34_t1");
				}
				return _txt_shanghaizhi_h34_t1;
			}
		}

		public UETMPText txt_shanghai_h34_t1
		{
			get
			{
				if (_txt_shanghai_h34_t1 == null)
				{
					_txt_shanghai_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("shanghai_h34_t1");
				}
				return _txt_shanghai_h34_t1;
			}
		}

		#endregion
		#region Functions
		//// 当UI通过prefab来实例化后自动调用这个函数
		public virtual void SetObjUI(GameObject objUI)
		{
			// A null argument only logs an error. m_objUI and m_uiTrans keep whatever they held
			// before, and Create still goes on to call OnCreate.
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		//// //给外部代码调用的创建UI的入口
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI(objUI);
			// The caller gets OnCreate's result, which is true here unless a subclass override
			// reports failure.
			return OnCreate();
		}
		//// UI创建的主要成功逻辑。这个函数只会调用一次。
		protected virtual bool OnCreate()
		{
			// Reading the property here triggers the first lookup of the slider, so SetObjUI must
			// already have set m_uiTrans.
			slider_xueliang_Slider1.AddValueChangedAction(On_slider_xueliang_Slider1);
			return true;
		}
		
		/// <summary>
		/// Empty in this class; subclasses override it to react to each slider value passed in by
		/// the registered action.
		/// </summary>
		public virtual void On_slider_xueliang_Slider1(float value)
		{}

		#endregion
	}
}
