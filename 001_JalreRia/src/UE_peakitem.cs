/*
 * Exposes the parts of one entry widget as lazily found, cached components. These are an entry
 * button, frame and mask images, star slots with their backgrounds, a name label, a count label, a
 * number text and a locked-state container. All paths hang off the rukouxinxi node of the root
 * stored by SetObjUI, so that root must be in place before any property is read. Create runs
 * SetObjUI and then OnCreate, which subscribes the entry button's click to an overridable handler
 * that does nothing by default.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
	public class UE_peakitem : IMsgPipe
	{
		public GameObject m_objUI;
		protected Transform m_uiTrans;

		/// <summary>
		/// Backing fields for the properties below; each stays null until its property's first
		/// successful lookup and is reused after that.
		/// </summary>
		private UEButton     _btn_rukou_di;
		private UEImage      _img_rukou_wenli;
		private UEImage      _img_hj_xiaoyinjiao;
		private UEImage      _img_mask01;
		private UEImage      _img_mask02;
		private UEImage      _img_rukou_kuang;
		private UEImage      _img_xingdi;
		private UEImage      _img_xingdi_1;
		private UEImage      _img_xingdi_2;
		private UEImage      _img_xingji01;
		private UEImage      _img_xingji02;
		private UEImage      _img_xingji03;
		private UEImage      _img_name_di;
		private UETMPText    _txt_name_s38;
		private UEImage      _img_xinxid_01;
		private UETMPText    _txt_cishu_h30;
		private UEImage      _img_guanqiashu_di;
		private UEText       _txt_guanqia_num_0_9;
		private UEContainer  _cont_weijiesuo;
		private UEImage      _img_mask;
		private UEImage      _img_weijiesuo_1;

		public UEButton btn_rukou_di
		{
			get
			{
				// Looks up the child once and keeps it; if the lookup yields null, the next read
				// tries again.
				if(_btn_rukou_di == null)
				{
					_btn_rukou_di = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, "rukouxinxi/rukou_di");
				}
				return _btn_rukou_di;
			}
		}

		public UEImage img_rukou_wenli
		{
			get
			{
				if(_img_rukou_wenli == null)
				{
					_img_rukou_wenli = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/rukou_wenli");
				}
				return _img_rukou_wenli;
			}
		}

		public UEImage img_hj_xiaoyinjiao
		{
			get
			{
				if(_img_hj_xiaoyinjiao == null)
				{
					// The path contains a node name with a percent sign; it is passed as it
					// stands, so the prefab needs that exact node name.
					_img_hj_xiaoyinjiao = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/jiaose_size90%/hj_xiaoyinjiao");
				}
				return _img_hj_xiaoyinjiao;
			}
		}

		public UEImage img_mask01
		{
			get
			{
				if(_img_mask01 == null)
				{
					_img_mask01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/mask01");
				}
				return _img_mask01;
			}
		}

		public UEImage img_mask02
		{
			get
			{
				if(_img_mask02 == null)
				{
					_img_mask02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/mask02");
				}
				return _img_mask02;
			}
		}

		public UEImage img_rukou_kuang
		{
			get
			{
				if(_img_rukou_kuang == null)
				{
					_img_rukou_kuang = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/rukou_kuang");
				}
				return _img_rukou_kuang;
			}
		}

		public UEImage img_xingdi
		{
			get
			{
				if(_img_xingdi == null)
				{
					_img_xingdi = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/guanqia_xingji/xingdi");
				}
				return _img_xingdi;
			}
		}

		public UEImage img_xingdi_1
		{
			get
			{
				if(_img_xingdi_1 == null)
				{
					_img_xingdi_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/guanqia_xingji/xingdi");
				}
				return _img_xingdi_1;
			}
		}

		public UEImage img_xingdi_2
		{
			get
			{
				if(_img_xingdi_2 == null)
				{
					_img_xingdi_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/guanqia_xingji/xingdi");
				}
				return _img_xingdi_2;
			}
		}

		public UEImage img_xingji01
		{
			get
			{
				if(_img_xingji01 == null)
				{
					_img_xingji01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/guanqia_xingji/xingji01");
				}
				return _img_xingji01;
			}
		}

		public UEImage img_xingji02
		{
			get
			{
				if(_img_xingji02 == null)
				{
					_img_xingji02 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/guanqia_xingji/xingji02");
				}
				return _img_xingji02;
			}
		}

		public UEImage img_xingji03
		{
			get
			{
				if(_img_xingji03 == null)
				{
					_img_xingji03 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/guanqia_xingji/xingji03");
				}
				return _img_xingji03;
			}
		}

		public UEImage img_name_di
		{
			get
			{
				if(_img_name_di == null)
				{
					_img_name_di = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/guanqia_name/name_di");
				}
				return _img_name_di;
			}
		}

		public UETMPText txt_name_s38
		{
			get
			{
				if(_txt_name_s38 == null)
				{
					_txt_name_s38 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "rukouxinxi/guanqia_name/name_s38");
				}
				return _txt_name_s38;
			}
		}

		public UEImage img_xinxid_01
		{
			get
			{
				if(_img_xinxid_01 == null)
				{
					_img_xinxid_01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/xinxid_01");
				}
				return _img_xinxid_01;
			}
		}

		public UETMPText txt_cishu_h30
		{
			get
			{
				if(_txt_cishu_h30 == null)
				{
					_txt_cishu_h30 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "rukouxinxi/cishu_h30");
				}
				return _txt_cishu_h30;
			}
		}

		public UEImage img_guanqiashu_di
		{
			get
			{
				if(_img_guanqiashu_di == null)
				{
					_img_guanqiashu_di = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/guanqia_shumu/guanqiashu_di");
				}
				return _img_guanqiashu_di;
			}
		}

		public UEText txt_guanqia_num_0_9
		{
			get
			{
				if(_txt_guanqia_num_0_9 == null)
				{
					// Unlike the other labels, this one is a UEText rather than a UETMPText, so
					// the node must carry a component of that type.
					_txt_guanqia_num_0_9 = UnityExtensions.FindUEComponent<UEText>(m_uiTrans, "rukouxinxi/guanqia_shumu/guanqia_num_0_9");
				}
				return _txt_guanqia_num_0_9;
			}
		}

		public UEContainer cont_weijiesuo
		{
			get
			{
				if(_cont_weijiesuo == null)
				{
					_cont_weijiesuo = UnityExtensions.FindUEComponent<UEContainer>(m_uiTrans, "rukouxinxi/weijiesuo");
				}
				return _cont_weijiesuo;
			}
		}

		public UEImage img_mask
		{
			get
			{
				if(_img_mask == null)
				{
					_img_mask = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/weijiesuo/mask");
				}
				return _img_mask;
			}
		}

		public UEImage img_weijiesuo_1
		{
			get
			{
				if(_img_weijiesuo_1 == null)
				{
					// The path names weijiesuo twice: the container node and an image child of the
					// same name beneath it.
					_img_weijiesuo_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "rukouxinxi/weijiesuo/weijiesuo");
				}
				return _img_weijiesuo_1;
			}
		}

		public virtual void SetObjUI(GameObject objUI)
		{
			// On a null argument, the error is logged and m_objUI and m_uiTrans keep their earlier
			// values.
			if(objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI)
		{
			// OnCreate runs even if SetObjUI rejected a null root, so its button lookup uses
			// whatever root was stored before.
			SetObjUI(objUI);
			return OnCreate();
		}

		protected virtual bool OnCreate()
		{
			// Reading btn_rukou_di here triggers its first lookup, so the button is resolved
			// during creation rather than on first later use.
			btn_rukou_di.AddClickAction(On_ClickBtn_rukou_di);
			return true;
		}

		/// <summary>
		/// Receives the clicked button's GameObject; empty here, so a click does nothing unless a
		/// subclass overrides it.
		/// </summary>
		public virtual void On_ClickBtn_rukou_di(GameObject btnGo)
		{
		}
	}
}
