/*
 * Wraps one UI GameObject that holds three button groups under YX_qieye (upStarView, skillView,
 * overView) plus three containers outside that node. It exposes eighteen components as properties
 * that are found lazily and then cached. Each group has the same child layout: a button with a
 * Text child, a highlight container holding an xuanzhong_btn image, and a hongdian image. The
 * fields tell the repeats apart with _1 and _2 suffixes, while the full paths keep the lookups
 * apart. Create sets the object, then OnCreate reads the three button properties, which triggers
 * their lookups, and registers one virtual click handler per button. The handlers are empty here,
 * so what a click does comes only from a subclass override.
 */
using System;
using System.ComponentModel;
using SText = System.String;
using SInt = System.Int32;
using SName = System.String;
using SBool = System.Boolean;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UEGUI;
using UnityEngine.SceneManagement;    // work around for ambiguity btw UE and Unity.            

namespace JalreRia
{
	// class name convention: <ui type>-<prefab name>
	// UE => Universal Editor
	// GUI => Classic Imported
	// UI => Default UI
    public class UE_sub : IMsgPipe
    {
        public GameObject				m_objUI;						// the GO of the wnd
		/// <summary>
		/// Set by SetObjUI from a non-null object. It is the starting point of all eighteen
		/// lookups, including the three OnCreate triggers during Create.
		/// </summary>
		protected Transform				m_uiTrans;						// the transform of the objUI
		
		// member UI controls   生成
		// should use text mesh element
		private			UEButton        _btn_shengxing;		// ID = YX_qieye/upStarView/shengxing
		/// <summary>
		/// Fields without a suffix belong to the upStarView group, fields ending in _1 to
		/// skillView, and fields ending in _2 to overView. The suffix follows the group order, not
		/// any name in the hierarchy.
		/// </summary>
		private			UETMPText       _txt_Text;		// ID = YX_qieye/upStarView/shengxing/Text
		private			UEContainer     _cont_highlight;		// ID = YX_qieye/upStarView/highlight
		private			UEImage         _img_xuanzhong_btn;		// ID = YX_qieye/upStarView/highlight/xuanzhong_btn
		private			UEImage         _img_hongdian;		// ID = YX_qieye/upStarView/hongdian
		private			UEButton        _btn_jineng;		// ID = YX_qieye/skillView/jineng
		private			UETMPText       _txt_Text_1;		// ID = YX_qieye/skillView/jineng/Text
		private			UEContainer     _cont_highlight_1;		// ID = YX_qieye/skillView/highlight
		private			UEImage         _img_xuanzhong_btn_1;		// ID = YX_qieye/skillView/highlight/xuanzhong_btn
		private			UEImage         _img_hongdian_1;		// ID = YX_qieye/skillView/hongdian
		private			UEButton        _btn_gaishu;		// ID = YX_qieye/overView/gaishu
		private			UETMPText       _txt_Text_2;		// ID = YX_qieye/overView/gaishu/Text
		private			UEContainer     _cont_highlight_2;		// ID = YX_qieye/overView/highlight
		private			UEImage         _img_xuanzhong_btn_2;		// ID = YX_qieye/overView/highlight/xuanzhong_btn
		private			UEImage         _img_hongdian_2;		// ID = YX_qieye/overView/hongdian
		/// <summary>
		/// These three containers are looked up without the YX_qieye prefix, unlike the button
		/// groups, and nothing in this class changes them.
		/// </summary>
		private			UEContainer     _cont_RoleOverView;		// ID = RoleOverView
		private			UEContainer     _cont_RoleSkillView;		// ID = RoleSkillView
		private			UEContainer     _cont_RoleUpStarView;		// ID = RoleUpStarView


		
		// Property of controls

		public			UEButton        btn_shengxing    // ID = YX_qieye/upStarView/shengxing
		{
			// The first read looks the button up from m_uiTrans and stores it. Later reads reuse
			// the stored reference, and a null result is searched again on the next read.
			get
			{
                
                
				if (_btn_shengxing == null)
				{
					_btn_shengxing = m_uiTrans.FindUEComponent<UEButton>("YX_qieye/upStarView/shengxing");
				}
				return _btn_shengxing;
		    }
		}  
		public			UETMPText       txt_Text    // ID = YX_qieye/upStarView/shengxing/Text
		{
			get
			{
                
                
				if (_txt_Text == null)
				{
					_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("YX_qieye/upStarView/shengxing/Text");
				}
				return _txt_Text;
		    }
		}  
		public			UEContainer     cont_highlight    // ID = YX_qieye/upStarView/highlight
		{
			get
			{
                
                
				if (_cont_highlight == null)
				{
					_cont_highlight = m_uiTrans.FindUEComponent<UEContainer>("YX_qieye/upStarView/highlight");
				}
				return _cont_highlight;
		    }
		}  
		public			UEImage         img_xuanzhong_btn    // ID = YX_qieye/upStarView/highlight/xuanzhong_btn
		{
			get
			{
                
                
				if (_img_xuanzhong_btn == null)
				{
					// This child name is also used in the skillView and overView groups. Only the
					// group segment of the path keeps the three properties apart, so an edited
					// copy of this getter must change that segment too.
					_img_xuanzhong_btn = m_uiTrans.FindUEComponent<UEImage>("YX_qieye/upStarView/highlight/xuanzhong_btn");
				}
				return _img_xuanzhong_btn;
		    }
		}  
		public			UEImage         img_hongdian    // ID = YX_qieye/upStarView/hongdian
		{
			get
			{
                
                
				if (_img_hongdian == null)
				{
					_img_hongdian = m_uiTrans.FindUEComponent<UEImage>("YX_qieye/upStarView/hongdian");
				}
				return _img_hongdian;
		    }
		}  
		public			UEButton        btn_jineng    // ID = YX_qieye/skillView/jineng
		{
			get
			{
                
                
				if (_btn_jineng == null)
				{
					_btn_jineng = m_uiTrans.FindUEComponent<UEButton>("YX_qieye/skillView/jineng");
				}
				return _btn_jineng;
		    }
		}  
		public			UETMPText       txt_Text_1    // ID = YX_qieye/skillView/jineng/Text
		{
			get
			{
                
                
				if (_txt_Text_1 == null)
				{
					_txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("YX_qieye/skillView/jineng/Text");
				}
				return _txt_Text_1;
		    }
		}  
		public			UEContainer     cont_highlight_1    // ID = YX_qieye/skillView/highlight
		{
			get
			{
                
                
				if (_cont_highlight_1 == null)
				{
					_cont_highlight_1 = m_uiTrans.FindUEComponent<UEContainer>("YX_qieye/skillView/highlight");
				}
				return _cont_highlight_1;
		    }
		}  
		public			UEImage         img_xuanzhong_btn_1    // ID = YX_qieye/skillView/highlight/xuanzhong_btn
		{
			get
			{
                
                
				if (_img_xuanzhong_btn_1 == null)
				{
					// Same child path as img_xuanzhong_btn apart from the skillView segment. That
					// segment alone decides which of the three highlight images this property
					// returns.
					_img_xuanzhong_btn_1 = m_uiTrans.FindUEComponent<UEImage>("YX_qieye/skillView/highlight/xuanzhong_btn");
				}
				return _img_xuanzhong_btn_1;
		    }
		}  
		public			UEImage         img_hongdian_1    // ID = YX_qieye/skillView/hongdian
		{
			get
			{
                
                
				if (_img_hongdian_1 == null)
				{
					_img_hongdian_1 = m_uiTrans.FindUEComponent<UEImage>("YX_qieye/skillView/hongdian");
				}
				return _img_hongdian_1;
		    }
		}  
		public			UEButton        btn_gaishu    // ID = YX_qieye/overView/gaishu
		{
			get
			{
                
                
				if (_btn_gaishu == null)
				{
					_btn_gaishu = m_uiTrans.FindUEComponent<UEButton>("YX_qieye/overView/gaishu");
				}
				return _btn_gaishu;
		    }
		}  
		public			UETMPText       txt_Text_2    // ID = YX_qieye/overView/gaishu/Text
		{
			get
			{
                
                
				if (_txt_Text_2 == null)
				{
					_txt_Text_2 = m_uiTrans.FindUEComponent<UETMPText>("YX_qieye/overView/gaishu/Text");
				}
				return _txt_Text_2;
		    }
		}  
		public			UEContainer     cont_highlight_2    // ID = YX_qieye/overView/highlight
		{
			get
			{
                
                
				if (_cont_highlight_2 == null)
				{
					_cont_highlight_2 = m_uiTrans.FindUEComponent<UEContainer>("YX_qieye/overView/highlight");
				}
				return _cont_highlight_2;
		    }
		}  
		public			UEImage         img_xuanzhong_btn_2    // ID = YX_qieye/overView/highlight/xuanzhong_btn
		{
			get
			{
                
                
				if (_img_xuanzhong_btn_2 == null)
				{
					// The third use of xuanzhong_btn, here under overView. The cached field is
					// separate from the other two, so each image is searched and stored on its
					// own.
					_img_xuanzhong_btn_2 = m_uiTrans.FindUEComponent<UEImage>("YX_qieye/overView/highlight/xuanzhong_btn");
				}
				return _img_xuanzhong_btn_2;
		    }
		}  
		public			UEImage         img_hongdian_2    // ID = YX_qieye/overView/hongdian
		{
			get
			{
                
                
				if (_img_hongdian_2 == null)
				{
					_img_hongdian_2 = m_uiTrans.FindUEComponent<UEImage>("YX_qieye/overView/hongdian");
				}
				return _img_hongdian_2;
		    }
		}  
		public			UEContainer     cont_RoleOverView    // ID = RoleOverView
		{
			get
			{
                
                
				if (_cont_RoleOverView == null)
				{
					// Single-segment path looked up directly from m_uiTrans, unlike the
					// three-segment paths of the button groups.
					_cont_RoleOverView = m_uiTrans.FindUEComponent<UEContainer>("RoleOverView");
				}
				return _cont_RoleOverView;
		    }
		}  
		public			UEContainer     cont_RoleSkillView    // ID = RoleSkillView
		{
			get
			{
                
                
				if (_cont_RoleSkillView == null)
				{
					_cont_RoleSkillView = m_uiTrans.FindUEComponent<UEContainer>("RoleSkillView");
				}
				return _cont_RoleSkillView;
		    }
		}  
		public			UEContainer     cont_RoleUpStarView    // ID = RoleUpStarView
		{
			get
			{
                
                
				if (_cont_RoleUpStarView == null)
				{
					_cont_RoleUpStarView = m_uiTrans.FindUEComponent<UEContainer>("RoleUpStarView");
				}
				return _cont_RoleUpStarView;
		    }
		}  

		/// <summary>
		/// On a null argument this only logs an error. The previous transform stays in use, and
		/// cached controls are never cleared, so a second object does not replace components
		/// already found.
		/// </summary>
		public virtual void SetObjUI( GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
				UnityEngine.Debug.LogError("SetObjUI objUI == null");
		}

		#region "Member function ---- Create"
		/// <summary>
		/// Always reaches OnCreate, even after SetObjUI rejected a null object. In that case the
		/// button getters search from whatever m_uiTrans held before, which is null on a first
		/// call. Calling Create again runs AddClickAction again on the same cached buttons.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
            
            
			SetObjUI(objUI);
			return OnCreate();
		}

        /// <summary>
        /// Reading each button property here is what triggers its lookup, so m_uiTrans must already
        /// be set, which Create ensures by calling SetObjUI first. The method groups name virtual
        /// methods on this instance, so the registered delegates run a subclass override when one
        /// exists. An override of OnCreate that does not call base.OnCreate registers no handlers.
        /// </summary>
        protected virtual bool OnCreate()
        {
            
            btn_shengxing.AddClickAction(On_ClickBtn_shengxing);
            btn_jineng.AddClickAction(On_ClickBtn_jineng);
            btn_gaishu.AddClickAction(On_ClickBtn_gaishu);

            
            // True is returned whether or not the buttons were found, so the result does not
            // confirm that the handlers were attached.
            return true;
        }
            
		
		
		/// <summary>
		///  on button click on control btn_shengxing, ID = YX_qieye/upStarView/shengxing
		/// </summary>
		public virtual void On_ClickBtn_shengxing( GameObject btnGo )
		{
            
            
            
		}
		
		/// <summary>
		///  on button click on control btn_jineng, ID = YX_qieye/skillView/jineng
		/// </summary>
		public virtual void On_ClickBtn_jineng( GameObject btnGo )
		{
            
            
            
		}
		
		/// <summary>
		///  on button click on control btn_gaishu, ID = YX_qieye/overView/gaishu
		/// </summary>
		public virtual void On_ClickBtn_gaishu( GameObject btnGo )
		{
            
            
            
		}
		#endregion        

    }
}
