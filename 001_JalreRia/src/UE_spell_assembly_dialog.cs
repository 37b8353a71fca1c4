/*
 * Binds a dialog's UI nodes to typed properties and wires its three buttons to overridable click
 * handlers. Each property finds its component on first read by a slash-separated path under
 * m_uiTrans and keeps it in a private field, so later reads skip the lookup. OnCreate runs the
 * base setup, then reads the three button properties, which triggers their lookups, and registers
 * one handler per button. The handlers have empty bodies and are virtual, so any response to a
 * click comes from a derived class that overrides them.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
	/// <summary>
	/// Every property below follows one pattern: a null field means the node has not been found
	/// yet, so the getter looks it up and stores the result. A lookup that yields null leaves the
	/// field null, and the search runs again on the next read.
	/// </summary>
	public class UE_spell_assembly_dialog : UGUIBase
	{

		/// <summary>
		/// 取消
		/// </summary>
        UETMPButton _btn_BTN_quxiao = null;
        public UETMPButton btn_BTN_quxiao
		{
			get
			{
				// m_uiTrans must already be assigned when this first runs, because the lookup
				// dereferences it; OnCreate reads this property, so that is the latest point it
				// can be set.
				if (null == this._btn_BTN_quxiao)
				{
					this._btn_BTN_quxiao = (UETMPButton)this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_quxiao");
				}
				return this._btn_BTN_quxiao;
			}
		}
		/// <summary>
		/// BTN_zhuangpei
		/// </summary>
        UETMPButton _btn_BTN_zhuangpei = null;
        public UETMPButton btn_BTN_zhuangpei
		{
			get
			{
				if (null == this._btn_BTN_zhuangpei)
				{
					// This button and its Text child below are found separately; moving the button
					// node means both paths have to change together.
					this._btn_BTN_zhuangpei = (UETMPButton)this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_zhuangpei");
				}
				return this._btn_BTN_zhuangpei;
			}
		}
		/// <summary>
		/// Text
		/// </summary>
        UETMPText _text_BTN_zhuangpei = null;
        public UETMPText text_BTN_zhuangpei
		{
			get
			{
				if (null == this._text_BTN_zhuangpei)
				{
					// The label's path ends one level below BTN_zhuangpei, so in the hierarchy it
					// sits inside that button rather than beside it.
					this._text_BTN_zhuangpei = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/BTN_zhuangpei/Text");
				}
				return this._text_BTN_zhuangpei;
			}
		}
		/// <summary>
		/// 卸下
		/// </summary>
        UETMPButton _btn_BTN_xiexia = null;
        public UETMPButton btn_BTN_xiexia
		{
			get
			{
				if (null == this._btn_BTN_xiexia)
				{
					// Resolved during OnCreate, when its click handler is attached, like the other
					// two buttons; the containers and texts are looked up only when something
					// first reads them.
					this._btn_BTN_xiexia = (UETMPButton)this.m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_xiexia");
				}
				return this._btn_BTN_xiexia;
			}
		}
		UEContainer _cont_Attr_AddItem_base = null;
		public UEContainer cont_Attr_AddItem_base
		{
			get
			{
				if (null == this._cont_Attr_AddItem_base)
				{
					// The path runs through center/shuxingjiacheng, a node with no property of its
					// own in this class.
					this._cont_Attr_AddItem_base = (UEContainer)this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/shuxingjiacheng/Attr_AddItem_base");
				}
				return this._cont_Attr_AddItem_base;
			}
		}
		UEContainer _cont_xingjixiaoguo = null;
		public UEContainer cont_xingjixiaoguo
		{
			get
			{
				if (null == this._cont_xingjixiaoguo)
				{
					// This container is the parent of the scroll view below, whose path extends
					// this one with shuxing.ScrollView.
					this._cont_xingjixiaoguo = (UEContainer)this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/xingjixiaoguo");
				}
				return this._cont_xingjixiaoguo;
			}
		}
		UEScrollView_Vertical _scv_shuxingScrollView = null;
		public UEScrollView_Vertical scv_shuxingScrollView
		{
			get
			{
				if (null == this._scv_shuxingScrollView)
				{
					this._scv_shuxingScrollView = (UEScrollView_Vertical)this.m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/center/xingjixiaoguo/shuxing.ScrollView");
				}
				return this._scv_shuxingScrollView;
			}
		}
		UEContainer _cont_ugui_common_item = null;
		public UEContainer cont_ugui_common_item
		{
			get
			{
				if (null == this._cont_ugui_common_item)
				{
					// Looked up only on demand; OnCreate never reads it, so a wrong path here goes
					// unnoticed until first use.
					this._cont_ugui_common_item = (UEContainer)this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/ugui_common_item");
				}
				return this._cont_ugui_common_item;
			}
		}
		UETMPText _txt_dengji_h34_t5 = null;
		public UETMPText txt_dengji_h34_t5
		{
			get
			{
				if (null == this._txt_dengji_h34_t5)
				{
					this._txt_dengji_h34_t5 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/dengji_h34_t5");
				}
				return this._txt_dengji_h34_t5;
			}
		}
		UETMPText _txt_mingzi_h34_t5 = null;
		public UETMPText txt_mingzi_h34_t5
		{
			get
			{
				if (null == this._txt_mingzi_h34_t5)
				{
					this._txt_mingzi_h34_t5 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/mingzi_h34_t5");
				}
				return this._txt_mingzi_h34_t5;
			}
		}
		UEImage _img_fashu_sign_pingfen01 = null;
		public UEImage img_fashu_sign_pingfen01
		{
			get
			{
				if (null == this._img_fashu_sign_pingfen01)
				{
					// This image and the pingfen text below both live under
					// center/pingfen/pingfen, inside the node cont_pingfen resolves, so their
					// paths must change whenever that container moves.
					this._img_fashu_sign_pingfen01 = (UEImage)this.m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/pingfen/pingfen/fashu_sign_pingfen01");
				}
				return this._img_fashu_sign_pingfen01;
			}
		}
		UETMPText _txt_pingfen_h34_t1 = null;
		public UETMPText txt_pingfen_h34_t1
		{
			get
			{
				if (null == this._txt_pingfen_h34_t1)
				{
					this._txt_pingfen_h34_t1 = (UETMPText)this.m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/pingfen/pingfen/pingfen_h34_t1");
				}
				return this._txt_pingfen_h34_t1;
			}
		}
		UEContainer _cont_pingfen = null;
		public UEContainer cont_pingfen
		{
			get
			{
				if (null == this._cont_pingfen)
				{
					// Parent of the two pingfen widgets above; its path is the prefix of theirs.
					this._cont_pingfen = (UEContainer)this.m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/pingfen");
				}
				return this._cont_pingfen;
			}
		}
		/// <summary>
		/// Generated from UI Code Template
		/// </summary>
		protected override bool OnCreate()
		{
			// Base setup runs before any handler is attached; its return value is not checked, and
			// this override returns true once the three registrations are done.
			base.OnCreate();
			
			// Reading each property here performs its first lookup, so all three button paths are
			// searched at creation time.
			this.btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
			this.btn_BTN_zhuangpei.AddClickAction(On_ClickBtn_BTN_zhuangpei);
			this.btn_BTN_xiexia.AddClickAction(On_ClickBtn_BTN_xiexia);
			return true;
		}
		/// <summary>
		/// Generated from UI Code Template
		/// </summary>
		public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo)
		{
			
		}
		/// <summary>
		/// Generated from UI Code Template
		/// </summary>
		public virtual void On_ClickBtn_BTN_zhuangpei(GameObject btnGo)
		{
			
		}
		/// <summary>
		/// Generated from UI Code Template
		/// </summary>
		public virtual void On_ClickBtn_BTN_xiexia(GameObject btnGo)
		{
			
		}
	}
}
