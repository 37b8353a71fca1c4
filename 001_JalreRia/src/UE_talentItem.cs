/*
 * Wraps one UI GameObject and exposes fifteen of its descendants, ten images and five text
 * components. Each is reached through a property that finds it on first read by a path relative to
 * the wrapped transform and then caches it. The paths fall into three groups: seven under neirong,
 * six numbered images under xing, and two texts named with a single segment and no parent. Create
 * stores the object with SetObjUI and then calls OnCreate, which here wires nothing and returns
 * true. Every property depends on m_uiTrans, so it should be read only after a non-null object has
 * been set.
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
    public class UE_talentItem : IMsgPipe
    {
        public GameObject				m_objUI;						// the GO of the wnd
		/// <summary>
		/// Written only by SetObjUI when it gets a non-null object. All fifteen paths below are
		/// resolved from it.
		/// </summary>
		protected Transform				m_uiTrans;						// the transform of the objUI
		
		// member UI controls   生成
		// should use text mesh element
		private			UEImage         _img_XinxiPanel;		// ID = neirong/XinxiPanel
		/// <summary>
		/// Each backing field is null until its getter's lookup first returns a component. After
		/// that the field is kept for the life of this instance, even if SetObjUI later wraps
		/// another object.
		/// </summary>
		private			UEImage         _img_XinxiPanel01;		// ID = neirong/XinxiPanel01
		private			UEImage         _img_Tianfu01;		// ID = neirong/Tianfu01
		private			UETMPText       _txt_shuxing;		// ID = neirong/shuxing
		private			UEImage         _img_line;		// ID = neirong/line
		private			UETMPText       _txt_shuoming;		// ID = neirong/shuoming
		private			UETMPText       _txt_name;		// ID = neirong/name
		private			UEImage         _img_xing_xiao01;		// ID = xing/xing_xiao01
		private			UEImage         _img_xing_xiao02;		// ID = xing/xing_xiao02
		private			UEImage         _img_xing_xiao03;		// ID = xing/xing_xiao03
		private			UEImage         _img_xing_xiao04;		// ID = xing/xing_xiao04
		private			UEImage         _img_xing_xiao05;		// ID = xing/xing_xiao05
		private			UEImage         _img_xing_xiao06;		// ID = xing/xing_xiao06
		private			UETMPText       _txt_jihuo;		// ID = jihuo
		private			UETMPText       _txt_weijihuo;		// ID = weijihuo


		
		// Property of controls

		public			UEImage         img_XinxiPanel    // ID = neirong/XinxiPanel
		{
			// Lazy lookup: a null field triggers FindUEComponent on m_uiTrans and the result is
			// stored. A non-null field is returned directly. The getters that follow use the same
			// steps with their own type and path.
			get
			{
                
                
				if (_img_XinxiPanel == null)
				{
					_img_XinxiPanel = m_uiTrans.FindUEComponent<UEImage>("neirong/XinxiPanel");
				}
				return _img_XinxiPanel;
		    }
		}  
		public			UEImage         img_XinxiPanel01    // ID = neirong/XinxiPanel01
		{
			get
			{
                
                
				if (_img_XinxiPanel01 == null)
				{
					_img_XinxiPanel01 = m_uiTrans.FindUEComponent<UEImage>("neirong/XinxiPanel01");
				}
				return _img_XinxiPanel01;
		    }
		}  
		public			UEImage         img_Tianfu01    // ID = neirong/Tianfu01
		{
			get
			{
                
                
				if (_img_Tianfu01 == null)
				{
					// A node with this child name also appears in the tips layout, but here it
					// sits under neirong rather than buff_Panel, so the two paths are not
					// interchangeable.
					_img_Tianfu01 = m_uiTrans.FindUEComponent<UEImage>("neirong/Tianfu01");
				}
				return _img_Tianfu01;
		    }
		}  
		public			UETMPText       txt_shuxing    // ID = neirong/shuxing
		{
			get
			{
                
                
				if (_txt_shuxing == null)
				{
					_txt_shuxing = m_uiTrans.FindUEComponent<UETMPText>("neirong/shuxing");
				}
				return _txt_shuxing;
		    }
		}  
		public			UEImage         img_line    // ID = neirong/line
		{
			get
			{
                
                
				if (_img_line == null)
				{
					_img_line = m_uiTrans.FindUEComponent<UEImage>("neirong/line");
				}
				return _img_line;
		    }
		}  
		public			UETMPText       txt_shuoming    // ID = neirong/shuoming
		{
			get
			{
                
                
				if (_txt_shuoming == null)
				{
					_txt_shuoming = m_uiTrans.FindUEComponent<UETMPText>("neirong/shuoming");
				}
				return _txt_shuoming;
		    }
		}  
		public			UETMPText       txt_name    // ID = neirong/name
		{
			get
			{
                
                
				if (_txt_name == null)
				{
					_txt_name = m_uiTrans.FindUEComponent<UETMPText>("neirong/name");
				}
				return _txt_name;
		    }
		}  
		public			UEImage         img_xing_xiao01    // ID = xing/xing_xiao01
		{
			get
			{
                
                
				if (_img_xing_xiao01 == null)
				{
					// The xing paths start from the wrapped object itself, not from neirong, so
					// this group of six images is not nested inside the neirong group.
					_img_xing_xiao01 = m_uiTrans.FindUEComponent<UEImage>("xing/xing_xiao01");
				}
				return _img_xing_xiao01;
		    }
		}  
		public			UEImage         img_xing_xiao02    // ID = xing/xing_xiao02
		{
			get
			{
                
                
				if (_img_xing_xiao02 == null)
				{
					_img_xing_xiao02 = m_uiTrans.FindUEComponent<UEImage>("xing/xing_xiao02");
				}
				return _img_xing_xiao02;
		    }
		}  
		public			UEImage         img_xing_xiao03    // ID = xing/xing_xiao03
		{
			get
			{
                
                
				if (_img_xing_xiao03 == null)
				{
					_img_xing_xiao03 = m_uiTrans.FindUEComponent<UEImage>("xing/xing_xiao03");
				}
				return _img_xing_xiao03;
		    }
		}  
		public			UEImage         img_xing_xiao04    // ID = xing/xing_xiao04
		{
			get
			{
                
                
				if (_img_xing_xiao04 == null)
				{
					_img_xing_xiao04 = m_uiTrans.FindUEComponent<UEImage>("xing/xing_xiao04");
				}
				return _img_xing_xiao04;
		    }
		}  
		public			UEImage         img_xing_xiao05    // ID = xing/xing_xiao05
		{
			get
			{
                
                
				if (_img_xing_xiao05 == null)
				{
					_img_xing_xiao05 = m_uiTrans.FindUEComponent<UEImage>("xing/xing_xiao05");
				}
				return _img_xing_xiao05;
		    }
		}  
		public			UEImage         img_xing_xiao06    // ID = xing/xing_xiao06
		{
			get
			{
                
                
				if (_img_xing_xiao06 == null)
				{
					// Last of the six xing images. Each has its own field and getter, so they are
					// found and cached one by one as they are read.
					_img_xing_xiao06 = m_uiTrans.FindUEComponent<UEImage>("xing/xing_xiao06");
				}
				return _img_xing_xiao06;
		    }
		}  
		public			UETMPText       txt_jihuo    // ID = jihuo
		{
			get
			{
                
                
				if (_txt_jihuo == null)
				{
					// Single-segment path, outside both neirong and xing. It is searched directly
					// from m_uiTrans like the other root-level text below.
					_txt_jihuo = m_uiTrans.FindUEComponent<UETMPText>("jihuo");
				}
				return _txt_jihuo;
		    }
		}  
		public			UETMPText       txt_weijihuo    // ID = weijihuo
		{
			get
			{
                
                
				if (_txt_weijihuo == null)
				{
					_txt_weijihuo = m_uiTrans.FindUEComponent<UETMPText>("weijihuo");
				}
				return _txt_weijihuo;
		    }
		}  

		/// <summary>
		/// A null argument logs an error and changes nothing. The previously wrapped object, if
		/// any, stays current for all getters.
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
		/// SetObjUI runs before OnCreate so that an override sees the new transform. The return
		/// value is OnCreate's alone, so it stays true with the base hook even when objUI was null.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
            
            
			SetObjUI(objUI);
			return OnCreate();
		}

        /// <summary>
        /// The base hook reads no control and returns true. Overrides run after the object is set
        /// and can use the getters here.
        /// </summary>
        protected virtual bool OnCreate()
        {
            
            
            return true;
        }
            
		
		
		#endregion        

    }
}
