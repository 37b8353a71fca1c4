/*
 * Binds named child components of one rank-challenge item UI object to typed properties and wires
 * one click handler. A caller passes the object to Create. Create stores it through SetObjUI and
 * then runs OnCreate. After that, each property finds its component on first read by a
 * slash-separated path under the stored transform and caches it. The click handler is empty and
 * virtual, so a subclass override is what runs on click. OnCreate can run more than once without
 * stacking handlers.
 */
namespace JalreRia
{
	public class UE_ActivityTemp_RankChallengeItem_base : IMsgPipe
	{
		/// <summary>
		/// The root object stored by SetObjUI. Its transform, m_uiTrans, is the base that every
		/// lookup path below is resolved against.
		/// </summary>
		public UnityEngine.GameObject m_objUI;
		protected UnityEngine.Transform m_uiTrans;
		
		private UEGUI.UETMPText _txt_title_s44_t4;
		public UEGUI.UETMPText txt_title_s44_t4
		{
			get
			{
				// The lookup runs only while the cache is null, so a path that found nothing is
				// searched again on the next read instead of being remembered as missing.
				// m_uiTrans must already be set by SetObjUI or Create before any property is read.
				if( _txt_title_s44_t4 == null )
				{
					_txt_title_s44_t4 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "title_s44_t4" );
				}
				return _txt_title_s44_t4;
			}
		}
		private UEGUI.UEContainer _cont_jiaose;
		public UEGUI.UEContainer cont_jiaose
		{
			get
			{
				if( _cont_jiaose == null )
				{
					_cont_jiaose = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiaose" );
				}
				return _cont_jiaose;
			}
		}
		private UEGUI.UEContainer _cont_01;
		public UEGUI.UEContainer cont_01
		{
			get
			{
				if( _cont_01 == null )
				{
					// Paths nest. This is child 01 under jiaose, and slots 01, 02 and 03 each have
					// their own head node and name text below them.
					_cont_01 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiaose/01" );
				}
				return _cont_01;
			}
		}
		private UEGUI.UEContainer _cont_playerHeadNode_75;
		public UEGUI.UEContainer cont_playerHeadNode_75
		{
			get
			{
				if( _cont_playerHeadNode_75 == null )
				{
					_cont_playerHeadNode_75 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiaose/01/playerHeadNode_75" );
				}
				return _cont_playerHeadNode_75;
			}
		}
		private UEGUI.UETMPText _txt_name_h28_t1;
		public UEGUI.UETMPText txt_name_h28_t1
		{
			get
			{
				if( _txt_name_h28_t1 == null )
				{
					_txt_name_h28_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "jiaose/01/name_h28_t1" );
				}
				return _txt_name_h28_t1;
			}
		}
		private UEGUI.UEContainer _cont_02;
		public UEGUI.UEContainer cont_02
		{
			get
			{
				if( _cont_02 == null )
				{
					_cont_02 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiaose/02" );
				}
				return _cont_02;
			}
		}
		private UEGUI.UEContainer _cont_playerHeadNode_65;
		public UEGUI.UEContainer cont_playerHeadNode_65
		{
			get
			{
				if( _cont_playerHeadNode_65 == null )
				{
					_cont_playerHeadNode_65 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiaose/02/playerHeadNode_65" );
				}
				return _cont_playerHeadNode_65;
			}
		}
		private UEGUI.UETMPText _txt_name_h26_t1;
		public UEGUI.UETMPText txt_name_h26_t1
		{
			get
			{
				if( _txt_name_h26_t1 == null )
				{
					_txt_name_h26_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "jiaose/02/name_h26_t1" );
				}
				return _txt_name_h26_t1;
			}
		}
		private UEGUI.UEContainer _cont_03;
		public UEGUI.UEContainer cont_03
		{
			get
			{
				if( _cont_03 == null )
				{
					_cont_03 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiaose/03" );
				}
				return _cont_03;
			}
		}
		private UEGUI.UEContainer _cont_kaizhan_size80;
		public UEGUI.UEContainer cont_kaizhan_size80
		{
			get
			{
				if( _cont_kaizhan_size80 == null )
				{
					// Resolved from the root, not from under jiaose/03, even though it is declared
					// among the third slot's members.
					_cont_kaizhan_size80 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "kaizhan_size80" );
				}
				return _cont_kaizhan_size80;
			}
		}
		private UEGUI.UEContainer _cont_playerHeadNode__66;
		public UEGUI.UEContainer cont_playerHeadNode__66
		{
			get
			{
				if( _cont_playerHeadNode__66 == null )
				{
					// This reads a child named playerHeadNode_65 under jiaose/03, the same node
					// name the second slot uses. The property name does not match that path, so go
					// by the path string when locating the node.
					_cont_playerHeadNode__66 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiaose/03/playerHeadNode_65" );
				}
				return _cont_playerHeadNode__66;
			}
		}
		private UEGUI.UETMPText _txt_name_h26_t1_1;
		public UEGUI.UETMPText txt_name_h26_t1_1
		{
			get
			{
				if( _txt_name_h26_t1_1 == null )
				{
					_txt_name_h26_t1_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "jiaose/03/name_h26_t1" );
				}
				return _txt_name_h26_t1_1;
			}
		}
		private UEGUI.UEContainer _cont_kaiqi;
		public UEGUI.UEContainer cont_kaiqi
		{
			get
			{
				if( _cont_kaiqi == null )
				{
					_cont_kaiqi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "kaiqi" );
				}
				return _cont_kaiqi;
			}
		}
		private UEGUI.UETMPText _txt_title_h34_t2;
		public UEGUI.UETMPText txt_title_h34_t2
		{
			get
			{
				if( _txt_title_h34_t2 == null )
				{
					_txt_title_h34_t2 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>( m_uiTrans, "kaiqi/title_h34_t2" );
				}
				return _txt_title_h34_t2;
			}
		}
		private UEGUI.UEContainer _cont_tishi_time;
		public UEGUI.UEContainer cont_tishi_time
		{
			get
			{
				if( _cont_tishi_time == null )
				{
					_cont_tishi_time = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "tishi_time" );
				}
				return _cont_tishi_time;
			}
		}
		private UEGUI.UEContainer _cont_jiangli;
		public UEGUI.UEContainer cont_jiangli
		{
			get
			{
				if( _cont_jiangli == null )
				{
					_cont_jiangli = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiangli" );
				}
				return _cont_jiangli;
			}
		}
		private UEGUI.UEContainer _con_jiangli_hongdian;
		public UEGUI.UEContainer con_jiangli_hongdian
		{
			get
			{
				if( _con_jiangli_hongdian == null )
				{
					// This marker sits inside the object that btn_icon_baoxiang01_close resolves,
					// so both come from the same subtree.
					_con_jiangli_hongdian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "jiangli/icon_baoxiang01_close/hongdian" );
				}
				return _con_jiangli_hongdian;
			}
		}
		private UEGUI.UETMPButton _btn_icon_baoxiang01_close;
		public UEGUI.UETMPButton btn_icon_baoxiang01_close
		{
			get
			{
				if( _btn_icon_baoxiang01_close == null )
				{
					_btn_icon_baoxiang01_close = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>( m_uiTrans, "jiangli/icon_baoxiang01_close" );
				}
				return _btn_icon_baoxiang01_close;
			}
		}
		private UEGUI.UEContainer _con_hongdian;
		public UEGUI.UEContainer con_hongdian
		{
			get
			{
				if( _con_hongdian == null )
				{
					_con_hongdian = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>( m_uiTrans, "hongdian" );
				}
				return _con_hongdian;
			}
		}

		public virtual void SetObjUI(UnityEngine.GameObject objUI)
		{
			// A null object only logs an error. The earlier object and transform stay in place,
			// and later lookups still run against them.
			if ( objUI != null )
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
		/// Set once OnCreate has added the click handler, so later calls know one is registered.
		/// </summary>
		private bool bCreate = false;
		public virtual bool Create(UnityEngine.GameObject objUI)
		{
			SetObjUI(objUI);
			// OnCreate runs even when SetObjUI rejected a null object, so it then works on
			// whatever object was stored before.
			return OnCreate();
		}
		protected virtual bool OnCreate()
		{
			// On a repeat call the handler is removed before it is added again. Calling Create
			// twice on the same object therefore leaves one registration instead of two.
			if(bCreate){
				btn_icon_baoxiang01_close.RemoveClickAction( On_ClickBtn_icon_baoxiang01_close );
			}
			bCreate = true;
			btn_icon_baoxiang01_close.AddClickAction( On_ClickBtn_icon_baoxiang01_close );
			return true;
		}
		
		/// <summary>
		/// OnCreate registers this as the button's click action, and it receives the clicked
		/// object. It does nothing here; it is virtual so a subclass can supply the behaviour.
		/// </summary>
		public virtual void On_ClickBtn_icon_baoxiang01_close(UnityEngine.GameObject btnGo)
		{
			
		}
	}
}
