/*
 * Wraps one reward entry's GameObject and exposes its description text, reward scroll view and
 * curNode container through lookups cached on first use. Create hands the object to SetObjUI,
 * which stores it and its transform. Create then returns the result of the OnCreate hook, which is
 * true here unless a subclass overrides it.
 */
using SDK;
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_bossWarRewardItem_base : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        private UEGUI.UETMPText _txt_shuoming_h30;
        private UEGUI.UEScrollView_horizontal _cont_RewardScrollView;
        private UEGUI.UEContainer _cont_curNode;
        public UEGUI.UETMPText txt_shuoming_h30
        {
            get 
            {
                if(_txt_shuoming_h30 == null){
		            _txt_shuoming_h30 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("shuoming_h30");
                }
                return _txt_shuoming_h30;
            }
        }
        public UEGUI.UEScrollView_horizontal cont_RewardScrollView
        {
            get 
            {
                // If the RewardScrollView child is missing, Transform.Find returns null, so this
                // GetComponent call requires that child to exist under the root.
                if(_cont_RewardScrollView == null)
		            _cont_RewardScrollView = m_uiTrans.Find("RewardScrollView").GetComponent<UEGUI.UEScrollView_horizontal>();
                return _cont_RewardScrollView;
            }
        }
        public  UEGUI.UEContainer cont_curNode
        {
            get 
            {
                if(_cont_curNode == null){
		            _cont_curNode = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("curNode");
                }
                return _cont_curNode;
            }
        }
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null only an error is logged, so m_uiTrans keeps its previous value, which is
            // null for a fresh instance.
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
