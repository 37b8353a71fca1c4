/*
 * Binds a settings page prefab to two vertical scroll views and two text elements. Each one is
 * found on first read under the transform that SetObjUI stores, and is cached once found. Create
 * binds and then returns the result of the OnCreate hook, and the remaining lifecycle hooks are
 * empty for subclasses.
 */
namespace JalreRia{
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

public class UE_ugui_Setting_shengyin_base:IMsgPipe
{
        public GameObject m_objUI;
        protected Transform m_uiTrans;    
	private UEGUI.UEScrollView_Vertical _scv_shengyinScrollView;
	public 	UEGUI.UEScrollView_Vertical scv_shengyinScrollView
	{
		get
		{
			if(null == _scv_shengyinScrollView)
				_scv_shengyinScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans, "shengyin/shengyin.ScrollView");
			return _scv_shengyinScrollView;
		}
	}

	private UEGUI.UEScrollView_Vertical _scv_yinliangScrollView;
	public 	UEGUI.UEScrollView_Vertical scv_yinliangScrollView
	{
		get
		{
			if(null == _scv_yinliangScrollView)
				_scv_yinliangScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans, "yinliang/yinliang.ScrollView");
			return _scv_yinliangScrollView;
		}
	}

	private UEGUI.UETMPText _txt_zhanhu_h38;
	public 	UEGUI.UETMPText txt_zhanhu_h38
	{
		get
		{
			// Both text accessors look for a child named zhanhu_h38. They differ only by parent:
			// yinliang here, and shengyin for txt_zhanhu1_h38.
			if(null == _txt_zhanhu_h38)
				_txt_zhanhu_h38 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "yinliang/zhanhu_h38");
			return _txt_zhanhu_h38;
		}
	}

	private UEGUI.UETMPText _txt_zhanhu1_h38;
	public 	UEGUI.UETMPText txt_zhanhu1_h38
	{
		get
		{
			if(null == _txt_zhanhu1_h38)
				_txt_zhanhu1_h38 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "shengyin/zhanhu_h38");
			return _txt_zhanhu1_h38;
		}
	}



        #region LifeCircle

        /// <summary>
        /// A null argument is logged and ignored, so the accessors keep searching from any earlier
        /// root.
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
        
        /// <summary>
        /// The default returns true, so Create succeeds unless a subclass overrides this.
        /// </summary>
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
