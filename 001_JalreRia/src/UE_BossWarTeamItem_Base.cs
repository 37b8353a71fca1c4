/*
 * Wraps one Unity GameObject holding a team entry's UI and exposes its child widgets through
 * lookups cached on first use. Create stores the object and its transform via SetObjUI, then runs
 * the OnCreate hook. Every accessor reads m_uiTrans, so Create or SetObjUI must first run with a
 * non-null object.
 */
using SDK;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_BossWarTeamItem_Base : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        private UEGUI.UEImage _img_common_daojukuang06_03;
        private UEGUI.UEImage _img_wj_sunwukong_size60;
        private UEGUI.UEScrollView_horizontal _cont_starScrollView;
        public UEGUI.UEImage img_common_daojukuang06_03
        {
            // Finds the child on first access and caches it; with Unity's null comparison, a
            // destroyed or not-found component is looked up again on the next access.
            get 
            {
                if(_img_common_daojukuang06_03 == null){
		            _img_common_daojukuang06_03 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("common_daojukuang06_03");
                }
                return _img_common_daojukuang06_03;
            }
        }
        public UEGUI.UEImage img_wj_sunwukong_size60
        {
            get 
            {
                if(_img_wj_sunwukong_size60 == null){
		            _img_wj_sunwukong_size60 = m_uiTrans.FindUEComponent<UEGUI.UEImage>("wj_sunwukong_size60");
                }
                return _img_wj_sunwukong_size60;
            }
        }
        public UEGUI.UEScrollView_horizontal cont_starScrollView
        {
            get 
            {
                // Transform.Find returns null for a missing child, so this GetComponent call needs
                // StarScrollView to exist directly under the root.
                if(_cont_starScrollView == null)
		            _cont_starScrollView = m_uiTrans.Find("StarScrollView").GetComponent<UEGUI.UEScrollView_horizontal>();
                return _cont_starScrollView;
            }
        }
        public virtual void SetObjUI(GameObject objUI)
        {
            // A null argument only logs an error; the earlier object and transform stay in place,
            // and Create still goes on to OnCreate.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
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
    }
}
