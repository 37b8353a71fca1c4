/*
 * Binds a UI prefab instance and exposes its child widgets (images, text fields and one button)
 * through properties that find each component by its path under the root and cache it. The path is
 * Create first, then SetObjUI to store the root object and its transform, then OnCreate to
 * register the button's click handler. Every property depends on m_uiTrans, so it must be set
 * before any control is read. Subclasses override OnCreate or On_ClickBtn_xiangqing to add
 * behaviour.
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
    public class UE_RoleOverView : IMsgPipe
	{ 
	
		// UI预设主节点
		public GameObject		m_objUI;
		/// <summary>
		/// Set only by SetObjUI. Every control property resolves its path relative to this
		/// transform.
		/// </summary>
		protected Transform		m_uiTrans;

        // 声明控件
        public UEImage img_YXPanel01 
		{ get { if (_img_YXPanel01 == null) { _img_YXPanel01 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "YXPanel01"); } return _img_YXPanel01; } } private UEImage _img_YXPanel01;
		public UEImage img_YUN 
		{ get { if (_img_YUN == null) { _img_YUN = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "YUN"); } return _img_YUN; } } private UEImage _img_YUN;
		public UETMPText txt_shuoming 
		{ get { if (_txt_shuoming == null) { _txt_shuoming = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "introduce/shuoming"); } return _txt_shuoming; } } private UETMPText _txt_shuoming;
		public UETMPText txt_health 
		{ get { if (_txt_health == null) { _txt_health = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "property/health"); } return _txt_health; } } private UETMPText _txt_health;
		public UETMPText txt_attack 
		{ get { if (_txt_attack == null) { _txt_attack = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "property/attack"); } return _txt_attack; } } private UETMPText _txt_attack;
		public UETMPText txt_defense 
		{ get { if (_txt_defense == null) { _txt_defense = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "property/defense"); } return _txt_defense; } } private UETMPText _txt_defense;
		public UEButton btn_xiangqing 
		{ get { if (_btn_xiangqing == null) { _btn_xiangqing = UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, "xiangqing"); } return _btn_xiangqing; } } private UEButton _btn_xiangqing;
		public UETMPText txt_Text 
		{ get { if (_txt_Text == null) { _txt_Text = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "xiangqing/Text"); } return _txt_Text; } } private UETMPText _txt_Text;
		/// <summary>
		/// The "_1" suffix is needed because the leaf name "shuoming" appears both under
		/// "introduce" (txt_shuoming) and under "positioning".
		/// </summary>
		public UETMPText txt_shuoming_1 
		{ get { if (_txt_shuoming_1 == null) { _txt_shuoming_1 = UnityExtensions.FindUEComponent<UETMPText>(m_uiTrans, "positioning/shuoming"); } return _txt_shuoming_1; } } private UETMPText _txt_shuoming_1;
		/// <summary>
		/// The five images under "positioning/operate" share their leaf names with the groups under
		/// "positioning/sports" (suffix _1) and "positioning/instances" (suffix _2). The suffix is
		/// the only thing that tells the groups apart.
		/// </summary>
		public UEImage img_xingjidingwei5 
		{ get { if (_img_xingjidingwei5 == null) { _img_xingjidingwei5 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/operate/xingjidingwei5"); } return _img_xingjidingwei5; } } private UEImage _img_xingjidingwei5;
		public UEImage img_xingjidingwei4 
		{ get { if (_img_xingjidingwei4 == null) { _img_xingjidingwei4 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/operate/xingjidingwei4"); } return _img_xingjidingwei4; } } private UEImage _img_xingjidingwei4;
		public UEImage img_xingjidingwei3 
		{ get { if (_img_xingjidingwei3 == null) { _img_xingjidingwei3 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/operate/xingjidingwei3"); } return _img_xingjidingwei3; } } private UEImage _img_xingjidingwei3;
		public UEImage img_xingjidingwei2 
		{ get { if (_img_xingjidingwei2 == null) { _img_xingjidingwei2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/operate/xingjidingwei2"); } return _img_xingjidingwei2; } } private UEImage _img_xingjidingwei2;
		public UEImage img_xingjidingwei1 
		{ get { if (_img_xingjidingwei1 == null) { _img_xingjidingwei1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/operate/xingjidingwei1"); } return _img_xingjidingwei1; } } private UEImage _img_xingjidingwei1;
		public UEImage img_xingjidingwei5_1 
		{ get { if (_img_xingjidingwei5_1 == null) { _img_xingjidingwei5_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/sports/xingjidingwei5"); } return _img_xingjidingwei5_1; } } private UEImage _img_xingjidingwei5_1;
		public UEImage img_xingjidingwei4_1 
		{ get { if (_img_xingjidingwei4_1 == null) { _img_xingjidingwei4_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/sports/xingjidingwei4"); } return _img_xingjidingwei4_1; } } private UEImage _img_xingjidingwei4_1;
		public UEImage img_xingjidingwei3_1 
		{ get { if (_img_xingjidingwei3_1 == null) { _img_xingjidingwei3_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/sports/xingjidingwei3"); } return _img_xingjidingwei3_1; } } private UEImage _img_xingjidingwei3_1;
		public UEImage img_xingjidingwei2_1 
		{ get { if (_img_xingjidingwei2_1 == null) { _img_xingjidingwei2_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/sports/xingjidingwei2"); } return _img_xingjidingwei2_1; } } private UEImage _img_xingjidingwei2_1;
		public UEImage img_xingjidingwei1_1 
		{ get { if (_img_xingjidingwei1_1 == null) { _img_xingjidingwei1_1 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/sports/xingjidingwei1"); } return _img_xingjidingwei1_1; } } private UEImage _img_xingjidingwei1_1;
		public UEImage img_xingjidingwei5_2 
		{ get { if (_img_xingjidingwei5_2 == null) { _img_xingjidingwei5_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/instances/xingjidingwei5"); } return _img_xingjidingwei5_2; } } private UEImage _img_xingjidingwei5_2;
		public UEImage img_xingjidingwei4_2 
		{ get { if (_img_xingjidingwei4_2 == null) { _img_xingjidingwei4_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/instances/xingjidingwei4"); } return _img_xingjidingwei4_2; } } private UEImage _img_xingjidingwei4_2;
		public UEImage img_xingjidingwei3_2 
		{ get { if (_img_xingjidingwei3_2 == null) { _img_xingjidingwei3_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/instances/xingjidingwei3"); } return _img_xingjidingwei3_2; } } private UEImage _img_xingjidingwei3_2;
		public UEImage img_xingjidingwei2_2 
		{ get { if (_img_xingjidingwei2_2 == null) { _img_xingjidingwei2_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/instances/xingjidingwei2"); } return _img_xingjidingwei2_2; } } private UEImage _img_xingjidingwei2_2;
		public UEImage img_xingjidingwei1_2 
		{ get { if (_img_xingjidingwei1_2 == null) { _img_xingjidingwei1_2 = UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "positioning/instances/xingjidingwei1"); } return _img_xingjidingwei1_2; } } private UEImage _img_xingjidingwei1_2;


		// 赋值一个UI预设，其预设名称必须和UI生成工具导出的完全一致(只能在OnCreat前赋值，否则无效)
        public virtual void SetObjUI(GameObject objUI)
		{ 
	          // On null only an error is logged, so m_objUI and m_uiTrans keep any earlier values.
	          // Create still goes on to OnCreate afterwards.
	          if(objUI!= null)
	          {
		        m_objUI				= objUI;
		        // Controls that were already cached are not cleared here. Calling this again with
		        // another object leaves those properties pointing at components of the previous
		        // one.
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
			// Must run before OnCreate, because OnCreate's button lookup reads m_uiTrans.
			SetObjUI(objUI);
			// Create reports whatever OnCreate returns. The base version always returns true.
			return OnCreate();
		}

		// ui初始化
		protected virtual bool OnCreate()
        { 
       		// 按钮点击
       		btn_xiangqing.AddClickAction(On_ClickBtn_xiangqing);		
		    // The AddClickAction call above is the first read of btn_xiangqing, which triggers its
		    // lookup. The click goes to On_ClickBtn_xiangqing, whose base body is empty, so clicks
		    // do nothing until a subclass overrides it.
		    return true;
        }

        // 按钮点击回调
        public virtual void On_ClickBtn_xiangqing(GameObject btnGo)
        { 
        }

        /// <summary>
        /// Does no setup. The instance has no UI until Create or SetObjUI is called.
        /// </summary>
        public   UE_RoleOverView()
        {
        }
   } // class UE_RoleOverView
} // namespace JalreRia
