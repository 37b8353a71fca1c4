/*
 * Binds a dialogue UI object: SetObjUI stores its transform, the properties find and cache a voice
 * button, a name text and a content text under it on first use, and Create hooks the button's
 * click to On_btn_voice.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using JalreRia;
using UEGUI;

namespace JalreRia
{
	public class UE_dialog_infolog : IMsgPipe 
	{ 																																												
		public GameObject m_objUI;
      
		protected UnityEngine.Transform m_uiTrans;

		#region SubTrans
		UEGUI.UEButton _btn_voice;
		public UEGUI.UEButton btn_voice{ 
			// The search runs again on every access while the result stays null, such as when no
			// child named btn_voice exists.
			get{ if (_btn_voice == null) {
					_btn_voice = m_uiTrans.FindComponent<UEGUI.UEButton>("btn_voice");
				}
				return _btn_voice;
			}
		}
		UEGUI.UEText _txt_name;
		public UEGUI.UEText txt_name{ 
			get{ if (_txt_name == null) {
					_txt_name = m_uiTrans.FindComponent<UEGUI.UEText>("txt_name");
				}
				return _txt_name;
			}
		}
		UEGUI.UEText _txt_dialogue_cont;
		public UEGUI.UEText txt_dialogue_cont{ 
			get{ if (_txt_dialogue_cont == null) {
					// The content text sits under the name text's object, hence the nested path.
					_txt_dialogue_cont = m_uiTrans.FindComponent<UEGUI.UEText>("txt_name/txt_dialogue_cont");
				}
				return _txt_dialogue_cont;
			}
		}
		#endregion

		public virtual void SetObjUI(GameObject objUI)
		{
			if (objUI != null)
			{
				m_objUI = objUI;
				m_uiTrans = m_objUI.transform;
			}
			else
			{
				// A null object is only logged, so any earlier object and transform stay in place.
				Debug.LogError("SetObjUI objUI == null");
			}
		}

		public virtual bool Create(GameObject objUI)
		{
            SetObjUI(objUI);
            return OnCreate();
        }

		protected virtual bool OnCreate()
		{
			// Reading btn_voice needs m_uiTrans to be set, which a null objUI passed to Create
			// does not do.
			btn_voice.AddClickAction(On_btn_voice);
            return true;
        }
		/// <summary>
		/// Empty here, so a click does nothing unless a subclass overrides this.
		/// </summary>
		public virtual void On_btn_voice(GameObject obj)
		{
		}
	}

}
