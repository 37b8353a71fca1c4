/*
 * Binds a UI object tree to typed components and routes two button clicks to handlers that
 * subclasses can override. Create first stores the root through SetObjUI and then calls OnCreate,
 * which registers the click actions. Each component property looks up its path under m_uiTrans on
 * first read and keeps the result in its backing field, so SetObjUI must have received a non-null
 * object before any property is read. Three sibling items share one child layout, and the numeric
 * suffixes on the property names tell them apart.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using DG.Tweening;
using UEGUI;



namespace JalreRia
{
	public class UE_skillDetails : IMsgPipe
	{
		/// <summary>
		/// Root object of the bound UI; it is assigned only when SetObjUI receives a non-null
		/// argument.
		/// </summary>
		public GameObject m_objUI;
		/// <summary>
		/// Every component path below is resolved relative to this transform, and it stays null
		/// until SetObjUI succeeds.
		/// </summary>
		protected Transform m_uiTrans;
		private UEGUI.UETMPText _txt_dengji_h28;
		/// <summary>
		/// On the first read the component is found at the path and stored, and later reads return
		/// the stored one. Unity's == reports a destroyed object as null, so a destroyed component
		/// causes a fresh lookup. SetObjUI does not clear these fields, so after binding a
		/// different root, any property already read still points into the earlier tree.
		/// </summary>
		public UEGUI.UETMPText txt_dengji_h28 { get {if(_txt_dengji_h28==null){ _txt_dengji_h28=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem2/01/dengji_h28");} return _txt_dengji_h28;} }
		private UEGUI.UETMPText _txt_qishou_h22;
		public UEGUI.UETMPText txt_qishou_h22 { get {if(_txt_qishou_h22==null){ _txt_qishou_h22=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem2/biaoqian/qishou_h22");} return _txt_qishou_h22;} }
		private UEGUI.UETMPText _txt_shuoming_h26;
		public UEGUI.UETMPText txt_shuoming_h26 { get {if(_txt_shuoming_h26==null){ _txt_shuoming_h26=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem2/shuoming_h26");} return _txt_shuoming_h26;} }
		private UEGUI.UETMPText _txt_jineng01_h34;
		public UEGUI.UETMPText txt_jineng01_h34 { get {if(_txt_jineng01_h34==null){ _txt_jineng01_h34=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem2/jineng01_h34");} return _txt_jineng01_h34;} }
		private UEGUI.UETMPText _txt_dengji_h28_1;
		/// <summary>
		/// The suffix selects the item: the unsuffixed property reads
		/// cardSkillDetailsItem2/01/dengji_h28, _1 reads cardSkillDetailsItem3/01/dengji_h28, and
		/// _2 reads cardSkillDetailsItem4/01/dengji_h28.
		/// </summary>
		public UEGUI.UETMPText txt_dengji_h28_1 { get {if(_txt_dengji_h28_1==null){ _txt_dengji_h28_1=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem3/01/dengji_h28");} return _txt_dengji_h28_1;} }
		private UEGUI.UETMPText _txt_qishou_h22_1;
		public UEGUI.UETMPText txt_qishou_h22_1 { get {if(_txt_qishou_h22_1==null){ _txt_qishou_h22_1=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem3/biaoqian/qishou_h22");} return _txt_qishou_h22_1;} }
		private UEGUI.UETMPText _txt_shuoming_h26_1;
		public UEGUI.UETMPText txt_shuoming_h26_1 { get {if(_txt_shuoming_h26_1==null){ _txt_shuoming_h26_1=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem3/shuoming_h26");} return _txt_shuoming_h26_1;} }
		private UEGUI.UETMPText _txt_jineng01_h34_1;
		public UEGUI.UETMPText txt_jineng01_h34_1 { get {if(_txt_jineng01_h34_1==null){ _txt_jineng01_h34_1=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem3/jineng01_h34");} return _txt_jineng01_h34_1;} }
		private UEGUI.UETMPText _txt_dengji_h28_2;
		public UEGUI.UETMPText txt_dengji_h28_2 { get {if(_txt_dengji_h28_2==null){ _txt_dengji_h28_2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem4/01/dengji_h28");} return _txt_dengji_h28_2;} }
		private UEGUI.UETMPText _txt_qishou_h22_2;
		public UEGUI.UETMPText txt_qishou_h22_2 { get {if(_txt_qishou_h22_2==null){ _txt_qishou_h22_2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem4/biaoqian/qishou_h22");} return _txt_qishou_h22_2;} }
		private UEGUI.UETMPText _txt_shuoming_h26_2;
		public UEGUI.UETMPText txt_shuoming_h26_2 { get {if(_txt_shuoming_h26_2==null){ _txt_shuoming_h26_2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem4/shuoming_h26");} return _txt_shuoming_h26_2;} }
		private UEGUI.UETMPText _txt_jineng01_h34_2;
		public UEGUI.UETMPText txt_jineng01_h34_2 { get {if(_txt_jineng01_h34_2==null){ _txt_jineng01_h34_2=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("cardSkillDetailsItem4/jineng01_h34");} return _txt_jineng01_h34_2;} }
		private UEGUI.UEContainer _cont_shengjiPt;
		public UEGUI.UEContainer cont_shengjiPt { get {if(_cont_shengjiPt==null){ _cont_shengjiPt=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("shengjiPt");} return _cont_shengjiPt;} }
		private UEGUI.UETMPButton _btn_shengji;
		/// <summary>
		/// This button sits inside the shengjiPt container but is looked up by its own full path
		/// and cached separately, so reading it never reads cont_shengjiPt.
		/// </summary>
		public UEGUI.UETMPButton btn_shengji { get {if(_btn_shengji==null){ _btn_shengji=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("shengjiPt/shengji");} return _btn_shengji;} }
		private UEGUI.UETMPText _txt_shengjiText;
		public UEGUI.UETMPText txt_shengjiText { get {if(_txt_shengjiText==null){ _txt_shengjiText=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shengjiPt/shengji/shengjiText");} return _txt_shengjiText;} }
		private UEGUI.UEContainer _cont_consumer;
		public UEGUI.UEContainer cont_consumer { get {if(_cont_consumer==null){ _cont_consumer=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("shengjiPt/consumer");} return _cont_consumer;} }
		private UEGUI.UETMPText _txt_shuzhi_h30;
		public UEGUI.UETMPText txt_shuzhi_h30 { get {if(_txt_shuzhi_h30==null){ _txt_shuzhi_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shengjiPt/consumer/shuzhi_h30");} return _txt_shuzhi_h30;} }
		private UEGUI.UETMPText _txt_level_limit;
		public UEGUI.UETMPText txt_level_limit { get {if(_txt_level_limit==null){ _txt_level_limit=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shengjiPt/txt_level_limit");} return _txt_level_limit;} }
		private UEGUI.UETMPText _txt_title_s34;
		public UEGUI.UETMPText txt_title_s34 { get {if(_txt_title_s34==null){ _txt_title_s34=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("title_s34");} return _txt_title_s34;} }
		private UEGUI.UEContainer _cont_mat_convert;
		public UEGUI.UEContainer cont_mat_convert { get {if(_cont_mat_convert==null){ _cont_mat_convert=m_uiTrans.FindUEComponent<UEGUI.UEContainer>("mat_convert");} return _cont_mat_convert;} }
		private UEGUI.UETMPText _txt_mat_shuzhi_h30;
		public UEGUI.UETMPText txt_mat_shuzhi_h30 { get {if(_txt_mat_shuzhi_h30==null){ _txt_mat_shuzhi_h30=m_uiTrans.FindUEComponent<UEGUI.UETMPText>("mat_convert/mat_shuzhi_h30");} return _txt_mat_shuzhi_h30;} }
		private UEGUI.UETMPButton _btn_convert;
		public UEGUI.UETMPButton btn_convert { get {if(_btn_convert==null){ _btn_convert=m_uiTrans.FindUEComponent<UEGUI.UETMPButton>("mat_convert/convert");} return _btn_convert;} }
		
		
		/// <summary>
		/// A null argument only logs an error and keeps m_objUI and m_uiTrans as they were, so an
		/// earlier binding stays in place.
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
                Debug.LogError("SetObjUI objUI == null");
            }


            
		}


		/// <summary>
		/// OnCreate runs even when objUI is null, and the return value is OnCreate's result.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
			SetObjUI( objUI );
			return OnCreate();
		}
		

		/// <summary>
		/// Reading btn_shengji and btn_convert here triggers their first lookups, so this needs a
		/// bound m_uiTrans. The handlers are passed as method groups of virtual methods, so a
		/// subclass override receives the clicks. The base version always returns true.
		/// </summary>
		protected virtual bool OnCreate()
		{

			btn_shengji.AddClickAction(On_ClickBtn_shengji);
			btn_convert.AddClickAction(On_ClickBtn_convert);

			return true;
		}
		
		//on click handler
        
        public virtual void On_ClickBtn_shengji(GameObject btnGo){}
        /// <summary>
        /// Both handlers are empty, so a click does nothing unless a subclass overrides them.
        /// </summary>
        public virtual void On_ClickBtn_convert(GameObject btnGo){}    
            
	}
}
