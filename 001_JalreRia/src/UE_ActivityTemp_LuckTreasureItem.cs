/*
 * Binds an item made of two parallel widget groups, one under node and one under fristNode, each
 * holding a button at jiangli_di_size145/icon_size80 with a count text beneath it, a masked image,
 * a role image and a xuanzhong container. Widget properties look components up by path under
 * m_uiTrans on first use and cache them. Create calls SetObjUI and then OnCreate, which attaches a
 * click handler to each group's button; both handlers are empty virtual methods. When SetObjUI is
 * given a new object while one is already bound, it detaches the handlers and clears every cache
 * first, so the item can be moved to another GameObject by calling Create again.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
			public class UE_ActivityTemp_LuckTreasureItem : IMsgPipe
			{
				public GameObject m_objUI;
				protected Transform m_uiTrans;
		private UEContainer _cont_node;
		public UEContainer cont_node
		{
			get
			{
				if(_cont_node == null) 
				{
					_cont_node = m_uiTrans.FindUEComponent<UEContainer>("node");
				}
				return _cont_node;
			}
		}
		/// <summary>
		/// Despite the img prefix this is a UETMPButton, and OnCreate attaches a click handler to
		/// it; img_icon_size80_1 is its counterpart in the fristNode group.
		/// </summary>
		private UETMPButton _img_icon_size80;
		public UETMPButton img_icon_size80
		{
			get
			{
				if(_img_icon_size80 == null) 
				{
					_img_icon_size80 = m_uiTrans.FindUEComponent<UETMPButton>("node/jiangli_di_size145/icon_size80");
				}
				return _img_icon_size80;
			}
		}
		private UEImage _img_shanxing02_1_size145;
		public UEImage img_shanxing02_1_size145
		{
			get
			{
				if(_img_shanxing02_1_size145 == null) 
				{
					_img_shanxing02_1_size145 = m_uiTrans.FindUEComponent<UEImage>("node/mask/shanxing02_1_size145");
				}
				return _img_shanxing02_1_size145;
			}
		}
		private UETMPText _txt_shulian_h30_t1;
		public UETMPText txt_shulian_h30_t1
		{
			get
			{
				if(_txt_shulian_h30_t1 == null) 
				{
					_txt_shulian_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("node/jiangli_di_size145/icon_size80/shulian_h30_t1");
				}
				return _txt_shulian_h30_t1;
			}
		}
		private UEImage _img_wj_sunwukong;
		public UEImage img_wj_sunwukong
		{
			get
			{
				if(_img_wj_sunwukong == null) 
				{
					_img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("node/jiangli_di_size145/role/role_size80/wj_sunwukong");
				}
				return _img_wj_sunwukong;
			}
		}
		private UEContainer _cont_jiangli_di_size145;
		public UEContainer cont_jiangli_di_size145
		{
			get
			{
				if(_cont_jiangli_di_size145 == null) 
				{
					_cont_jiangli_di_size145 = m_uiTrans.FindUEComponent<UEContainer>("node/jiangli_di_size145");
				}
				return _cont_jiangli_di_size145;
			}
		}
		private UEContainer _cont_xuanzhong;
		public UEContainer cont_xuanzhong
		{
			get
			{
				if(_cont_xuanzhong == null) 
				{
					_cont_xuanzhong = m_uiTrans.FindUEComponent<UEContainer>("node/xuanzhong");
				}
				return _cont_xuanzhong;
			}
		}
		private UEContainer _cont_fristNode;
		public UEContainer cont_fristNode
		{
			get
			{
				if(_cont_fristNode == null) 
				{
					_cont_fristNode = m_uiTrans.FindUEComponent<UEContainer>("fristNode");
				}
				return _cont_fristNode;
			}
		}
		/// <summary>
		/// Each _1 field mirrors the field of the same name above, with fristNode in place of node
		/// in its path, so both groups need the same child layout for both sets of lookups to
		/// succeed.
		/// </summary>
		private UETMPButton _img_icon_size80_1;
		public UETMPButton img_icon_size80_1
		{
			get
			{
				if(_img_icon_size80_1 == null) 
				{
					_img_icon_size80_1 = m_uiTrans.FindUEComponent<UETMPButton>("fristNode/jiangli_di_size145/icon_size80");
				}
				return _img_icon_size80_1;
			}
		}
		private UEImage _img_shanxing02_1_size145_1;
		public UEImage img_shanxing02_1_size145_1
		{
			get
			{
				if(_img_shanxing02_1_size145_1 == null) 
				{
					_img_shanxing02_1_size145_1 = m_uiTrans.FindUEComponent<UEImage>("fristNode/mask/shanxing02_1_size145");
				}
				return _img_shanxing02_1_size145_1;
			}
		}
		private UETMPText _txt_shulian_h30_t1_1;
		public UETMPText txt_shulian_h30_t1_1
		{
			get
			{
				if(_txt_shulian_h30_t1_1 == null) 
				{
					_txt_shulian_h30_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("fristNode/jiangli_di_size145/icon_size80/shulian_h30_t1");
				}
				return _txt_shulian_h30_t1_1;
			}
		}
		private UEImage _img_wj_sunwukong_1;
		public UEImage img_wj_sunwukong_1
		{
			get
			{
				if(_img_wj_sunwukong_1 == null) 
				{
					_img_wj_sunwukong_1 = m_uiTrans.FindUEComponent<UEImage>("fristNode/jiangli_di_size145/role/role_size80/wj_sunwukong");
				}
				return _img_wj_sunwukong_1;
			}
		}
		private UEContainer _cont_xuanzhong_1;
		public UEContainer cont_xuanzhong_1
		{
			get
			{
				if(_cont_xuanzhong_1 == null) 
				{
					_cont_xuanzhong_1 = m_uiTrans.FindUEComponent<UEContainer>("fristNode/xuanzhong");
				}
				return _cont_xuanzhong_1;
			}
		}

			public virtual void SetObjUI(GameObject objUI)
			{
				if(objUI != null)
				{
							// When an item is pointed at a new object, the handlers are taken off
							// the old buttons first, which stops the old object from still calling
							// into this item. The cached widget fields are then cleared, so the
							// properties look up the widgets of the new object.
							if (m_objUI != null)
							{
								// These removals read the properties before m_uiTrans is replaced,
								// so a button not yet cached is still found on the old object;
								// replacing the transform first would search the new object and
								// leave the handlers on the old buttons.
								this.img_icon_size80.RemoveClickAction(this.On_Clickimg_icon_size80);
								this.img_icon_size80_1.RemoveClickAction(this.On_Clickimg_icon_size80_1);
								// All thirteen caches are cleared, including those with no handler
								// attached, because each one points at a component found under the
								// old transform.
								_cont_node = null; _img_icon_size80 = null; _img_shanxing02_1_size145 = null; _txt_shulian_h30_t1 = null;
								_img_wj_sunwukong = null; _cont_jiangli_di_size145 = null; _cont_xuanzhong = null; _cont_fristNode = null;
								_img_icon_size80_1 = null; _img_shanxing02_1_size145_1 = null; _txt_shulian_h30_t1_1 = null;
								_img_wj_sunwukong_1 = null; _cont_xuanzhong_1 = null;
							}
					// SetObjUI itself attaches nothing to the new object's buttons; that happens
					// only in OnCreate, so rebinding through SetObjUI alone leaves the new buttons
					// without these handlers.
					m_objUI = objUI;
					m_uiTrans = m_objUI.transform;
				}
				else
				{
					Debug.LogError("SetObjUI objUI == null");
				}
			}

			/// <summary>
			/// On a second Create with a different object, SetObjUI detaches the handlers from the
			/// old buttons and clears the caches, then OnCreate looks up the new buttons and
			/// attaches the handlers to them.
			/// </summary>
			public virtual bool Create(GameObject objUI)
			{
				SetObjUI(objUI);
				return OnCreate();
			}

			protected virtual bool OnCreate()
			{
				this.img_icon_size80.AddClickAction(On_Clickimg_icon_size80);
				this.img_icon_size80_1.AddClickAction(On_Clickimg_icon_size80_1);
				return true;
			}

		/// <summary>
		/// Both click handlers receive the clicked button's GameObject and are empty here, so
		/// clicks do nothing unless an override fills them in.
		/// </summary>
		public virtual void On_Clickimg_icon_size80(GameObject btnGo) {
		}

		public virtual void On_Clickimg_icon_size80_1(GameObject btnGo) {
		}
	}
}
