/*
 * Wraps one emoji item prefab: a background button whose click goes to On_ClickBtn_biaoqing_di,
 * and an image under "biaoqing" exposed for display. Create, or at least SetObjUI, must run before
 * either property is read, because both resolve paths against m_uiTrans.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using DG.Tweening;
using TMPro;
using UEGUI;

namespace JalreRia
{
    public class UE_emotionitem : IMsgPipe
    {
        public GameObject m_objUI = null;
        protected Transform m_uiTrans = null;

        private UEButton _btn_biaoqing_di;
        public UEButton btn_biaoqing_di => _btn_biaoqing_di != null ? _btn_biaoqing_di : (_btn_biaoqing_di = UEGUI.UnityExtensions.FindUEComponent<UEButton>(m_uiTrans, "biaoqing_di"));

        private UEImage _img_biaoqing_motou;
        /// <summary>
        /// Resolved only on first read; OnCreate never touches it, so a wrong path shows up only
        /// when a caller uses the image.
        /// </summary>
        public UEImage img_biaoqing_motou => _img_biaoqing_motou != null ? _img_biaoqing_motou : (_img_biaoqing_motou = UEGUI.UnityExtensions.FindUEComponent<UEImage>(m_uiTrans, "biaoqing/biaoqing_motou"));

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                return ;
            }
            Debug.LogError("SetObjUI objUI == null");
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            btn_biaoqing_di.AddClickAction(On_ClickBtn_biaoqing_di);

            return true;
        }

        public virtual void On_ClickBtn_biaoqing_di(GameObject btnGo)
        {
        }
    }
}
