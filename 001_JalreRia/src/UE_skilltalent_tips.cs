/*
 * Wraps one UI GameObject and exposes fourteen components below its buff_Panel child, nine images
 * and five text components. Each one is reached through a property that looks it up by relative
 * path on first read and caches it. Six of the images share a buff_Panel/xing node and carry
 * numbered names 01 to 06, and each has its own property rather than sitting in a collection.
 * Create passes the object to SetObjUI and then calls OnCreate, which here does no wiring and
 * returns true, so controls are searched only when something reads them. Reading a property before
 * a non-null object has been set passes a null m_uiTrans to the lookup.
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
    public class UE_skilltalent_tips : IMsgPipe
    {
        public GameObject				m_objUI;						// the GO of the wnd
		/// <summary>
		/// Assigned only by SetObjUI, and only from a non-null object. It is the root for every
		/// path used by the getters below.
		/// </summary>
		protected Transform				m_uiTrans;						// the transform of the objUI
		
		// member UI controls   生成
		// should use text mesh element
		private			UEImage         _img_buff_Panel;		// ID = buff_Panel
		/// <summary>
		/// Backing fields start null and are filled by their getter on a successful lookup. While
		/// the lookup keeps returning null, the getter repeats the search on each read instead of
		/// remembering the miss.
		/// </summary>
		private			UEImage         _img_line;		// ID = buff_Panel/line
		private			UEImage         _img_Tianfu01;		// ID = buff_Panel/Tianfu01
		private			UEImage         _img_xing_xiao01;		// ID = buff_Panel/xing/xing_xiao01
		private			UEImage         _img_xing_xiao02;		// ID = buff_Panel/xing/xing_xiao02
		private			UEImage         _img_xing_xiao03;		// ID = buff_Panel/xing/xing_xiao03
		private			UEImage         _img_xing_xiao04;		// ID = buff_Panel/xing/xing_xiao04
		private			UEImage         _img_xing_xiao05;		// ID = buff_Panel/xing/xing_xiao05
		private			UEImage         _img_xing_xiao06;		// ID = buff_Panel/xing/xing_xiao06
		private			UETMPText       _txt_JN_shuxing;		// ID = buff_Panel/JN_shuxing
		private			UETMPText       _txt_Jihuo;		// ID = buff_Panel/Jihuo
		private			UETMPText       _txt_WeiJihuo;		// ID = buff_Panel/WeiJihuo
		private			UETMPText       _txt_Shuoming;		// ID = buff_Panel/Shuoming
		private			UETMPText       _txt_Tfname;		// ID = buff_Panel/Tfname


		
		// Property of controls

		public			UEImage         img_buff_Panel    // ID = buff_Panel
		{
			// The first read searches with FindUEComponent and stores the result. Every later read
			// returns the stored component without searching, as long as that component compares
			// non-null.
			get
			{
                
                
				if (_img_buff_Panel == null)
				{
					_img_buff_Panel = m_uiTrans.FindUEComponent<UEImage>("buff_Panel");
				}
				return _img_buff_Panel;
		    }
		}  
		public			UEImage         img_line    // ID = buff_Panel/line
		{
			get
			{
                
                
				if (_img_line == null)
				{
					_img_line = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/line");
				}
				return _img_line;
		    }
		}  
		public			UEImage         img_Tianfu01    // ID = buff_Panel/Tianfu01
		{
			get
			{
                
                
				if (_img_Tianfu01 == null)
				{
					_img_Tianfu01 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/Tianfu01");
				}
				return _img_Tianfu01;
		    }
		}  
		public			UEImage         img_xing_xiao01    // ID = buff_Panel/xing/xing_xiao01
		{
			get
			{
                
                
				if (_img_xing_xiao01 == null)
				{
					// The six xing_xiao getters differ only in the numeric suffix of field and
					// path. There is no indexed access to them, so code handling all six must name
					// each property.
					_img_xing_xiao01 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/xing/xing_xiao01");
				}
				return _img_xing_xiao01;
		    }
		}  
		public			UEImage         img_xing_xiao02    // ID = buff_Panel/xing/xing_xiao02
		{
			get
			{
                
                
				if (_img_xing_xiao02 == null)
				{
					_img_xing_xiao02 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/xing/xing_xiao02");
				}
				return _img_xing_xiao02;
		    }
		}  
		public			UEImage         img_xing_xiao03    // ID = buff_Panel/xing/xing_xiao03
		{
			get
			{
                
                
				if (_img_xing_xiao03 == null)
				{
					_img_xing_xiao03 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/xing/xing_xiao03");
				}
				return _img_xing_xiao03;
		    }
		}  
		public			UEImage         img_xing_xiao04    // ID = buff_Panel/xing/xing_xiao04
		{
			get
			{
                
                
				if (_img_xing_xiao04 == null)
				{
					_img_xing_xiao04 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/xing/xing_xiao04");
				}
				return _img_xing_xiao04;
		    }
		}  
		public			UEImage         img_xing_xiao05    // ID = buff_Panel/xing/xing_xiao05
		{
			get
			{
                
                
				if (_img_xing_xiao05 == null)
				{
					_img_xing_xiao05 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/xing/xing_xiao05");
				}
				return _img_xing_xiao05;
		    }
		}  
		public			UEImage         img_xing_xiao06    // ID = buff_Panel/xing/xing_xiao06
		{
			get
			{
                
                
				if (_img_xing_xiao06 == null)
				{
					_img_xing_xiao06 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/xing/xing_xiao06");
				}
				return _img_xing_xiao06;
		    }
		}  
		/// <summary>
		/// The text getters follow the same cache-on-first-find pattern as the images, with
		/// UETMPText as the type parameter of the lookup.
		/// </summary>
		public			UETMPText       txt_JN_shuxing    // ID = buff_Panel/JN_shuxing
		{
			get
			{
                
                
				if (_txt_JN_shuxing == null)
				{
					_txt_JN_shuxing = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/JN_shuxing");
				}
				return _txt_JN_shuxing;
		    }
		}  
		public			UETMPText       txt_Jihuo    // ID = buff_Panel/Jihuo
		{
			get
			{
                
                
				if (_txt_Jihuo == null)
				{
					_txt_Jihuo = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/Jihuo");
				}
				return _txt_Jihuo;
		    }
		}  
		public			UETMPText       txt_WeiJihuo    // ID = buff_Panel/WeiJihuo
		{
			get
			{
                
                
				if (_txt_WeiJihuo == null)
				{
					_txt_WeiJihuo = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/WeiJihuo");
				}
				return _txt_WeiJihuo;
		    }
		}  
		public			UETMPText       txt_Shuoming    // ID = buff_Panel/Shuoming
		{
			get
			{
                
                
				if (_txt_Shuoming == null)
				{
					_txt_Shuoming = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/Shuoming");
				}
				return _txt_Shuoming;
		    }
		}  
		public			UETMPText       txt_Tfname    // ID = buff_Panel/Tfname
		{
			get
			{
                
                
				if (_txt_Tfname == null)
				{
					// This is the last control getter. Adding a control means adding a field, a
					// getter and its path in the same way, because nothing here enumerates the
					// controls.
					_txt_Tfname = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/Tfname");
				}
				return _txt_Tfname;
		    }
		}  

		/// <summary>
		/// When objUI is null, only an error is logged. The previous m_objUI and m_uiTrans stay in
		/// place, and so do any controls already cached from them.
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
		/// SetObjUI is called first so that OnCreate, and anything an override reads there, sees
		/// the new transform. The result comes only from OnCreate, so a rejected null object does
		/// not make Create return false.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
            
            
			SetObjUI(objUI);
			return OnCreate();
		}

        /// <summary>
        /// Hook for subclasses, run once per Create call after the object is set. The base version
        /// reads no control and always returns true.
        /// </summary>
        protected virtual bool OnCreate()
        {
            
            
            return true;
        }
            
		
		
		#endregion        

    }
}
