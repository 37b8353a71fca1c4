/*
 * Binds a settings page prefab to a vertical scroll view and a text element. Each is looked up on
 * first read under the stored root transform and cached once found. Create sets the root before
 * calling OnCreate and returns its result, while Hide and OnDestroy are empty hooks.
 */
namespace JalreRia{
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

public class UE_ugui_Setting_zhanghu_base:IMsgPipe
{
        public GameObject m_objUI;
        protected Transform m_uiTrans;    
	private UEGUI.UEScrollView_Vertical _scv_zhanghuScrollView;
	public 	UEGUI.UEScrollView_Vertical scv_zhanghuScrollView
	{
		get
		{
			if(null == _scv_zhanghuScrollView)
				_scv_zhanghuScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans, "zhanghu.ScrollView");
			return _scv_zhanghuScrollView;
		}
	}

	private UEGUI.UETMPText _txt_zhanhu_h38;
	public 	UEGUI.UETMPText txt_zhanhu_h38
	{
		get
		{
			// The huamian and yuyin pages pass this same lookup string, but each resolves it under
			// its own bound root.
			if(null == _txt_zhanhu_h38)
				_txt_zhanhu_h38 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "zhanhu_h38");
			return _txt_zhanhu_h38;
		}
	}



        #region LifeCircle

        /// <summary>
        /// Null input is only logged, and the accessors keep whatever root was set before.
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
