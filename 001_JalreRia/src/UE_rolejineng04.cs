/*
 * Wraps a UI prefab instance with text, image and button children, each fetched by path under the
 * root transform on first use and cached. Create sets the root through SetObjUI, then OnCreate
 * hooks the "jineng01" button's click to On_ClickBtn_jineng01, which does nothing until a subclass
 * overrides it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using TMPro;
using Spine.Unity;
/*
This file is auto-generated.
Any handwritten touch-ups/modifications in this file will be overwritten on next auto-generation.
*/
namespace JalreRia
{ 
    // 该文件为自动生成的UI组件扩展脚本，不能手动修改其中代码
    public class UE_rolejineng04 : IMsgPipe
	{ 
	
		// UI预设主节点
		public GameObject		m_objUI;
		/// <summary>
		/// Set only by SetObjUI, and used as the search root by every control property.
		/// </summary>
		protected Transform		m_uiTrans;

        // 声明控件
        public UEButton btn_jineng01 
		{ get { if (_btn_jineng01 == null) { _btn_jineng01 = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, "jineng01"); } return _btn_jineng01; } } private UEButton _btn_jineng01;
		/// <summary>
		/// This text sits under the "jineng01" button node, not at the root.
		/// </summary>
		public UETMPText txt_Text 
		{ get { if (_txt_Text == null) { _txt_Text = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "jineng01/Text"); } return _txt_Text; } } private UETMPText _txt_Text;
		public UETMPText txt_dengji 
		{ get { if (_txt_dengji == null) { _txt_dengji = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "dengji"); } return _txt_dengji; } } private UETMPText _txt_dengji;
		public UETMPText txt_jineng_name 
		{ get { if (_txt_jineng_name == null) { _txt_jineng_name = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "jineng_name"); } return _txt_jineng_name; } } private UETMPText _txt_jineng_name;
		public UEImage img_shuliang 
		{ get { if (_img_shuliang == null) { _img_shuliang = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "shuliang"); } return _img_shuliang; } } private UEImage _img_shuliang;
		public UETMPText txt_num 
		{ get { if (_txt_num == null) { _txt_num = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "num"); } return _txt_num; } } private UETMPText _txt_num;
		public UEImage img_tongqian 
		{ get { if (_img_tongqian == null) { _img_tongqian = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "tongqian"); } return _img_tongqian; } } private UEImage _img_tongqian;
		/// <summary>
		/// Despite its prefix, this is looked up as a UEButton, and OnCreate registers no click
		/// handler for it.
		/// </summary>
		public UEButton img_jineng 
		{ get { if (_img_jineng == null) { _img_jineng = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, "jineng"); } return _img_jineng; } } private UEButton _img_jineng;
		public UEImage img_icon 
		{ get { if (_img_icon == null) { _img_icon = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "icon"); } return _img_icon; } } private UEImage _img_icon;


		// 赋值一个UI预设，其预设名称必须和UI生成工具导出的完全一致(只能在OnCreat前赋值，否则无效)
        public virtual void SetObjUI(GameObject objUI)
		{ 
	          // On null only an error is logged. Nothing is reassigned, so a later OnCreate uses
	          // any earlier root.
	          if(objUI!= null)
	          {
		        m_objUI				= objUI;
		        m_uiTrans 			= m_objUI.transform;
	          }
	          else
	          {
		         Debug.LogError( "SetObjUI objUI == null" );
	          }
        }


		// 手动创建（动态创建UI在这里：传入一个预设clone的GameObject）
		public virtual bool	Create( GameObject objUI )
		{ 
			// This order is required because OnCreate reads btn_jineng01, which searches from
			// m_uiTrans.
			SetObjUI(objUI);
			return OnCreate();
		}

		// ui初始化
		protected virtual bool OnCreate()
        { 
       		// 按钮点击
       		btn_jineng01.AddClickAction(On_ClickBtn_jineng01);		
		    // Always true in the base. Create passes this value straight back to its caller.
		    return true;
        }

        // 按钮点击回调
        public virtual void On_ClickBtn_jineng01(GameObject btnGo)
        { 
        }

        /// <summary>
        /// Does no setup. Create or SetObjUI must run before any control is read.
        /// </summary>
        public   UE_rolejineng04()
        {
        }
   } // class UE_rolejineng04
} // namespace JalreRia
