/*
 * Binds a settings prefab instance to lazily found accessors for a child transform, a vertical
 * scroll view and a text element, all searched for under the transform that SetObjUI stores.
 * Create binds first and then returns the result of the OnCreate hook. The other lifecycle methods
 * are empty for subclasses to fill.
 */
namespace JalreRia{
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

public class UE_ugui_Setting_huamian_base:IMsgPipe
{
        public GameObject m_objUI;
        protected Transform m_uiTrans;    
	private Transform _trans_itemZong;
	public 	Transform trans_itemZong
	{
		get
		{
			// This accessor uses UIExtention.FindChild rather than FindUEComponent, and it
			// searches for item_zong, a string that differs from the property name.
			if(null == _trans_itemZong)
				_trans_itemZong = UIExtention.FindChild<Transform>(m_uiTrans, "item_zong");
			return _trans_itemZong;
		}
	}

	private UEGUI.UEScrollView_Vertical _scv_huamianScrollView;
	public 	UEGUI.UEScrollView_Vertical scv_huamianScrollView
	{
		get
		{
			if(null == _scv_huamianScrollView)
				_scv_huamianScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans, "huamian.ScrollView");
			return _scv_huamianScrollView;
		}
	}

	private UEGUI.UETMPText _txt_zhanhu_h38;
	public 	UEGUI.UETMPText txt_zhanhu_h38
	{
		get
		{
			if(null == _txt_zhanhu_h38)
				_txt_zhanhu_h38 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "zhanhu_h38");
			return _txt_zhanhu_h38;
		}
	}



        #region LifeCircle

        /// <summary>
        /// On null input this only logs, so any earlier root stays in use by the accessors.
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

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);

            return OnCreate();
        }
        
        protected virtual bool OnCreate()
        {
            return true;
        }

        public virtual void Hide()
        {
        }

        public virtual void OnDestroy()
        {
        }
	#endregion
}
}
