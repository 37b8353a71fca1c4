/*
 * Resolves the widgets of one tips_Panel from a GameObject it is handed, so each instance holds
 * its own root instead of inheriting one from UGUIBase. Create stores the object and its transform
 * through SetObjUI and then runs OnCreate. Every property looks itself up under that transform by
 * path on first read and caches the component. Because the getters read m_uiTrans, Create or
 * SetObjUI has to run before any property is touched. The base OnCreate only returns true and
 * serves as the hook for subclasses.
 */
using UnityEngine.Events;
namespace JalreRia
{
    public class UE_demonSpirit_compareItem : IMsgPipe
    {
        /// <summary>
        /// Public reference to the bound object, set only by SetObjUI when it is given a non-null
        /// object.
        /// </summary>
        public UnityEngine.GameObject m_objUI;
        /// <summary>
        /// Root that all property paths start from; when set through SetObjUI it is the transform
        /// of m_objUI.
        /// </summary>
        protected UnityEngine.Transform m_uiTrans;
        private UEGUI.UEContainer _cont_signNode;
        public UEGUI.UEContainer cont_signNode{
            get
            {
                if (_cont_signNode == null)
                    _cont_signNode = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "tips_Panel/sign/signNode");
                return _cont_signNode;
            }
        }
        private UEGUI.UEImage _img_cmn_xinxi_pinzhi_di03;
        public UEGUI.UEImage img_cmn_xinxi_pinzhi_di03{
            get
            {
                if (_img_cmn_xinxi_pinzhi_di03 == null)
                    _img_cmn_xinxi_pinzhi_di03 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "tips_Panel/baseInfo/yaoling/cmn_xinxi_pinzhi_di03");
                return _img_cmn_xinxi_pinzhi_di03;
            }
        }
        private UEGUI.UEImage _img_icon_yaoling_shui_03_size60;
        public UEGUI.UEImage img_icon_yaoling_shui_03_size60{
            get
            {
                if (_img_icon_yaoling_shui_03_size60 == null)
                    _img_icon_yaoling_shui_03_size60 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "tips_Panel/baseInfo/yaoling/yaoling/icon_yaoling_shui_03_size60");
                return _img_icon_yaoling_shui_03_size60;
            }
        }
        private UEGUI.UEImage _img_cmn_icon_mu01_size60;
        public UEGUI.UEImage img_cmn_icon_mu01_size60{
            get
            {
                if (_img_cmn_icon_mu01_size60 == null)
                    _img_cmn_icon_mu01_size60 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "tips_Panel/baseInfo/yaoling/wuxing/cmn_icon_mu01_size60");
                return _img_cmn_icon_mu01_size60;
            }
        }
        private UEGUI.UETMPText _txt_xingji_h44_t1;
        public UEGUI.UETMPText txt_xingji_h44_t1{
            get
            {
                if (_txt_xingji_h44_t1 == null)
                    _txt_xingji_h44_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "tips_Panel/baseInfo/yaoling/xingji/xingji_h44_t1");
                return _txt_xingji_h44_t1;
            }
        }
        private UEGUI.UETMPText _txt_name_h38_t1;
        public UEGUI.UETMPText txt_name_h38_t1{
            get
            {
                if (_txt_name_h38_t1 == null)
                    _txt_name_h38_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "tips_Panel/baseInfo/yaoling/name_h38_t1");
                return _txt_name_h38_t1;
            }
        }
        private UEGUI.UETMPText _txt_lv_h30_t1;
        public UEGUI.UETMPText txt_lv_h30_t1{
            get
            {
                if (_txt_lv_h30_t1 == null)
                    _txt_lv_h30_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "tips_Panel/baseInfo/yaoling/lv_h30_t1");
                return _txt_lv_h30_t1;
            }
        }
        private UEGUI.UEContainer _cont_Attr_AddItem_base;
        public UEGUI.UEContainer cont_Attr_AddItem_base{
            get
            {
                // This container sits inside shuxing/list_title_shuxing. It is a different node
                // from cont_list_title_shuxing, which is found directly under tips_Panel.
                if (_cont_Attr_AddItem_base == null)
                    _cont_Attr_AddItem_base = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "tips_Panel/shuxing/list_title_shuxing/Attr_AddItem_base");
                return _cont_Attr_AddItem_base;
            }
        }
        /// <summary>
        /// Despite the cont_ prefix, this field and the next are typed as vertical scroll views,
        /// not containers.
        /// </summary>
        private UEGUI.UEScrollView_Vertical _cont_fushuxingScrollView;
        public UEGUI.UEScrollView_Vertical cont_fushuxingScrollView{
            get
            {
                if (_cont_fushuxingScrollView == null)
                    _cont_fushuxingScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans, "tips_Panel/fushuxing.ScrollView");
                return _cont_fushuxingScrollView;
            }
        }
        private UEGUI.UEScrollView_Vertical _cont_xingjishuxingScrollView;
        public UEGUI.UEScrollView_Vertical cont_xingjishuxingScrollView{
            get
            {
                if (_cont_xingjishuxingScrollView == null)
                    _cont_xingjishuxingScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans, "tips_Panel/xingjishuxing.ScrollView");
                return _cont_xingjishuxingScrollView;
            }
        }
        private UEGUI.UEContainer _cont_list_title_shuxing;
        public UEGUI.UEContainer cont_list_title_shuxing{
            get
            {
                if (_cont_list_title_shuxing == null)
                    _cont_list_title_shuxing = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "tips_Panel/list_title_shuxing");
                return _cont_list_title_shuxing;
            }
        }
        public virtual void SetObjUI(UnityEngine.GameObject objUI)
        {
            // A null argument leaves m_objUI and m_uiTrans as they were and only logs an error, so
            // the earlier binding stays in place.
            if(objUI != null)
            {
                // Rebinding to a new object does not clear the cached component fields, so
                // properties already read keep returning components found under the previous
                // transform.
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            } else
            {
                UnityEngine.Debug.LogError("SetObjUI objUI == null");
            }
        }
        public virtual bool Create(UnityEngine.GameObject objUI)
        {
            // SetObjUI runs first so that m_uiTrans is in place before OnCreate, where a subclass
            // may read properties. The value returned is OnCreate's alone, whether or not objUI
            // was null.
            this.SetObjUI(objUI);
            return this.OnCreate();
        }
        protected virtual bool OnCreate()
        {
            return true;
        }
    }

}
