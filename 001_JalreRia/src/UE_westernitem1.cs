/*
 * Binds a list-row UI object, exposing its images, text fields and the jiaru button through lazy
 * getters resolved from m_uiTrans. Create stores the root with SetObjUI, then OnCreate hooks the
 * button's click to On_ClickBtn_jiaru, which does nothing here and is left for a subclass to
 * override. The getters and the click registration need a non-null root bound first.
 */
using UnityEngine;
using UEGUI;
namespace JalreRia
{
    public class UE_westernitem1 : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        /// <summary>
        /// Cached on the first lookup that finds something; a null result is searched again on the
        /// next access. The field is not reset when SetObjUI binds a different object.
        /// </summary>
        private UEImage _img_list_img;
        public UEImage img_list_img
        {get{if (_img_list_img == null){_img_list_img = m_uiTrans.FindUEComponent<UEImage>("list_img");}return _img_list_img;}}

        private UEImage _img_common_daojukuang06_02;
        public UEImage img_common_daojukuang06_02
        {get{if (_img_common_daojukuang06_02 == null){_img_common_daojukuang06_02 = m_uiTrans.FindUEComponent<UEImage>("daojukuang/common_daojukuang06_02");}return _img_common_daojukuang06_02;}}

        private UEImage _img_Role01;
        public UEImage img_Role01
        {get{if (_img_Role01 == null){_img_Role01 = m_uiTrans.FindUEComponent<UEImage>("Role01");}return _img_Role01;}}

        private UEImage _img_line_shu;
        public UEImage img_line_shu
        {get{if (_img_line_shu == null){_img_line_shu = m_uiTrans.FindUEComponent<UEImage>("line_shu");}return _img_line_shu;}}

        private UETMPText _txt_zhanli_h38;
        public UETMPText txt_zhanli_h38
        {get{if (_txt_zhanli_h38 == null){_txt_zhanli_h38 = m_uiTrans.FindUEComponent<UETMPText>("zhanli_h38");}return _txt_zhanli_h38;}}

        private UETMPText _txt_zhanlixianzhi_h34;
        public UETMPText txt_zhanlixianzhi_h34
        {get{if (_txt_zhanlixianzhi_h34 == null){_txt_zhanlixianzhi_h34 = m_uiTrans.FindUEComponent<UETMPText>("zhanlixianzhi_h34");}return _txt_zhanlixianzhi_h34;}}

        private UETMPText _txt_fangjian_h34;
        public UETMPText txt_fangjian_h34
        {get{if (_txt_fangjian_h34 == null){_txt_fangjian_h34 = m_uiTrans.FindUEComponent<UETMPText>("fangjian_h34");}return _txt_fangjian_h34;}}

        private UEButton _btn_jiaru;
        public UEButton btn_jiaru
        {get{if (_btn_jiaru == null){_btn_jiaru = m_uiTrans.FindUEComponent<UEButton>("jiaru");}return _btn_jiaru;}}

        /// <summary>
        /// Resolves the Text child beneath the jiaru node that btn_jiaru binds to.
        /// </summary>
        private UETMPText _txt_Text;
        public UETMPText txt_Text
        {get{if (_txt_Text == null){_txt_Text = m_uiTrans.FindUEComponent<UETMPText>("jiaru/Text");}return _txt_Text;}}

        /// <summary>
        /// Null input only logs, keeping the previous root and cached components.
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

        /// <summary>
        /// OnCreate follows even if the root stayed unset. Calling Create again calls
        /// AddClickAction again on the cached button.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Reading btn_jiaru here is the first lookup of the button, so m_uiTrans must already
            // be set.
            btn_jiaru.AddClickAction(On_ClickBtn_jiaru);
            return true;
        }
        /// <summary>
        /// Receives the clicked button's GameObject; empty here so a subclass supplies the
        /// behavior.
        /// </summary>
        public virtual void On_ClickBtn_jiaru(GameObject btnGo) { }
    }
}
