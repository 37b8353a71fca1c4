/*
 * Wraps a reward item's GameObject, exposing a clickable frame, four images and a text field. Each
 * is looked up under m_uiTrans on first access and cached. Create stores the object via SetObjUI,
 * and then OnCreate hooks the frame's click to the virtual On_ClickBtn_btn handler.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UE_quickPassRewardItem_base : IMsgPipe
    {
        private UETMPButton _img_common_daojukuang7;
        /// <summary>
        /// Despite its img_ prefix, this property is a UETMPButton, and its click is the one that
        /// OnCreate hooks.
        /// </summary>
        public UETMPButton img_common_daojukuang7 { get { if (_img_common_daojukuang7 == null) { _img_common_daojukuang7 = m_uiTrans.FindUEComponent<UETMPButton>("common_daojukuang7"); } return _img_common_daojukuang7; } }

        private UEImage _img_itemIcon;
        public UEImage img_itemIcon { get { if (_img_itemIcon == null) { _img_itemIcon = m_uiTrans.FindUEComponent<UEImage>("itemIcon"); } return _img_itemIcon; } }

        private UEImage _img_suipian;
        public UEImage img_suipian { get { if (_img_suipian == null) { _img_suipian = m_uiTrans.FindUEComponent<UEImage>("suipian"); } return _img_suipian; } }

        private UETMPText _txt_shuliang_h30;
        public UETMPText txt_shuliang_h30 { get { if (_txt_shuliang_h30 == null) { _txt_shuliang_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuliang_h30"); } return _txt_shuliang_h30; } }

        private UEImage _img_huo;
        public UEImage img_huo { get { if (_img_huo == null) { _img_huo = m_uiTrans.FindUEComponent<UEImage>("huo"); } return _img_huo; } }

        private UEImage _img_tedingdaoju_light;
        public UEImage img_tedingdaoju_light { get { if (_img_tedingdaoju_light == null) { _img_tedingdaoju_light = m_uiTrans.FindUEComponent<UEImage>("tedingdaoju_light"); } return _img_tedingdaoju_light; } }




        public GameObject m_objUI;
        protected Transform m_uiTrans;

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
        /// Records that OnCreate has already registered the click handler on this instance.
        /// </summary>
        private bool bCreate = false;

        protected virtual bool OnCreate()
        {
            // On a repeat Create, the earlier registration is removed first. Calling Create twice
            // therefore leaves one handler: the first call adds it, and the second removes and
            // re-adds it.
            if (bCreate)
                img_common_daojukuang7.RemoveClickAction(On_ClickBtn_btn);
            bCreate = true;

            img_common_daojukuang7.AddClickAction(On_ClickBtn_btn);

            return true;
        }
        /// <summary>
        /// Empty here. Subclasses override it to react to a click on img_common_daojukuang7.
        /// </summary>
        public virtual void On_ClickBtn_btn(GameObject btnGo) { }
    }
}
