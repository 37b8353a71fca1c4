/*
 * Wraps one UI GameObject and exposes twelve of its descendants below buff_Panel, five images and
 * seven text components, as properties. Each property finds its component on first read by a path
 * relative to the wrapped transform, then keeps it in a private field. Create stores the object
 * through SetObjUI and then runs the OnCreate hook. Here that hook only reports success, so a
 * subclass can override it to fill or wire the controls. Every property reads m_uiTrans, so it
 * should be used only after Create or SetObjUI has received a non-null object.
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
    public class UE_skillbase_tips : IMsgPipe
    {
        public GameObject				m_objUI;						// the GO of the wnd
		/// <summary>
		/// Assigned together with m_objUI in SetObjUI. Every getter below searches from this
		/// transform, so it must hold a value before any control is read.
		/// </summary>
		protected Transform				m_uiTrans;						// the transform of the objUI
		
		// member UI controls   生成
		// should use text mesh element
		private			UEImage         _img_buff_Panel;		// ID = buff_Panel
		/// <summary>
		/// Each backing field stays null until its getter finds the component. A lookup that
		/// returns null is not remembered as done, so it is repeated on every read until it
		/// succeeds.
		/// </summary>
		private			UEImage         _img_line;		// ID = buff_Panel/line
		private			UETMPText       _txt_Attack;		// ID = buff_Panel/Attack
		private			UETMPText       _txt_NextLevel;		// ID = buff_Panel/NextLevel
		private			UETMPText       _txt_skillDesc;		// ID = buff_Panel/skillDesc
		private			UETMPText       _txt_coolDownTime;		// ID = buff_Panel/coolDownTime
		private			UETMPText       _txt_skillConsumei;		// ID = buff_Panel/skillConsumei
		private			UETMPText       _txt_name;		// ID = buff_Panel/name
		private			UETMPText       _txt_qishou_h22;		// ID = buff_Panel/biaoqian/qishou_h22
		private			UEImage         _img_line1;		// ID = buff_Panel/line1
		private			UEImage         _img_image;		// ID = buff_Panel/img_image
		private			UEImage         _img_image1;		// ID = buff_Panel/img_image (1)


		
		// Property of controls

		public			UEImage         img_buff_Panel    // ID = buff_Panel
		{
			// First read calls FindUEComponent on m_uiTrans with the path and stores the result.
			// Later reads return the stored component without searching again. All getters below
			// repeat this pattern with their own type and path.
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
		public			UETMPText       txt_Attack    // ID = buff_Panel/Attack
		{
			get
			{
                
                
				if (_txt_Attack == null)
				{
					_txt_Attack = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/Attack");
				}
				return _txt_Attack;
		    }
		}  
		public			UETMPText       txt_NextLevel    // ID = buff_Panel/NextLevel
		{
			get
			{
                
                
				if (_txt_NextLevel == null)
				{
					_txt_NextLevel = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/NextLevel");
				}
				return _txt_NextLevel;
		    }
		}  
		public			UETMPText       txt_skillDesc    // ID = buff_Panel/skillDesc
		{
			get
			{
                
                
				if (_txt_skillDesc == null)
				{
					_txt_skillDesc = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/skillDesc");
				}
				return _txt_skillDesc;
		    }
		}  
		public			UETMPText       txt_coolDownTime    // ID = buff_Panel/coolDownTime
		{
			get
			{
                
                
				if (_txt_coolDownTime == null)
				{
					_txt_coolDownTime = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/coolDownTime");
				}
				return _txt_coolDownTime;
		    }
		}  
		public			UETMPText       txt_skillConsumei    // ID = buff_Panel/skillConsumei
		{
			get
			{
                
                
				if (_txt_skillConsumei == null)
				{
					_txt_skillConsumei = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/skillConsumei");
				}
				return _txt_skillConsumei;
		    }
		}  
		public			UETMPText       txt_name    // ID = buff_Panel/name
		{
			get
			{
                
                
				if (_txt_name == null)
				{
					_txt_name = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/name");
				}
				return _txt_name;
		    }
		}  
		public			UETMPText       txt_qishou_h22    // ID = buff_Panel/biaoqian/qishou_h22
		{
			get
			{
                
                
				if (_txt_qishou_h22 == null)
				{
					// The path passes through an intermediate biaoqian node that has no property
					// of its own in this class.
					_txt_qishou_h22 = m_uiTrans.FindUEComponent<UETMPText>("buff_Panel/biaoqian/qishou_h22");
				}
				return _txt_qishou_h22;
		    }
		}  
		public			UEImage         img_line1    // ID = buff_Panel/line1
		{
			get
			{
                
                
				if (_img_line1 == null)
				{
					_img_line1 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/line1");
				}
				return _img_line1;
		    }
		}  
		public			UEImage         img_image    // ID = buff_Panel/img_image
		{
			get
			{
                
                
				if (_img_image == null)
				{
					_img_image = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/img_image");
				}
				return _img_image;
		    }
		}  
		public			UEImage         img_image1    // ID = buff_Panel/img_image (1)
		{
			get
			{
                
                
				if (_img_image1 == null)
				{
					// The child name contains a space and "(1)", and the lookup string must match
					// it exactly, space and brackets included.
					_img_image1 = m_uiTrans.FindUEComponent<UEImage>("buff_Panel/img_image (1)");
				}
				return _img_image1;
		    }
		}  

		/// <summary>
		/// A null argument only logs an error and leaves m_objUI and m_uiTrans as they were.
		/// Controls already cached are not cleared by a later call, so they keep referring to
		/// components found under the earlier object.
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
		/// Returns whatever OnCreate returns. SetObjUI reports no failure, so a null objUI still
		/// reaches OnCreate and, with the base hook, Create returns true.
		/// </summary>
		public virtual bool Create(GameObject objUI)
		{
            
            
			SetObjUI(objUI);
			return OnCreate();
		}

        /// <summary>
        /// Runs after SetObjUI inside Create, so an override may read the control properties here.
        /// The base version touches no control and always returns true.
        /// </summary>
        protected virtual bool OnCreate()
        {
            
            
            return true;
        }
            
		
		
		#endregion        

    }
}
