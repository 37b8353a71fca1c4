/*
 * Binds the nodes of a UGUIBase view that holds two parallel groups, wode and difang, plus a mask
 * button. Each group holds a scroll view, a content container and a title text. Getters search
 * m_uiTrans by path on first read and keep a successful result for later reads. OnCreate resolves
 * only the mask button, to attach its click handler; the rest are found when first read.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_herosWarTeamMerge : UGUIBase
    {
        private UEGUI.UETMPButton _btn_cmn_black9_mask;
        public UEGUI.UETMPButton btn_cmn_black9_mask{
            get{
                if(_btn_cmn_black9_mask == null)
                {
                    // No path in this class has a safetyarea segment. Every path starts directly
                    // at cmn_black9_mask or center under m_uiTrans.
                    _btn_cmn_black9_mask = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "cmn_black9_mask");
                }
                return _btn_cmn_black9_mask;
            }
        }
        private UEGUI.UEContainer _cont_wode;
        public UEGUI.UEContainer cont_wode{
            get{
                if(_cont_wode == null)
                {
                    _cont_wode = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "center/wode");
                }
                return _cont_wode;
            }
        }
        private UEGUI.UEScrollView _scv_lzhenrongxinxiScrollView;
        public UEGUI.UEScrollView scv_lzhenrongxinxiScrollView{
            get{
                if(_scv_lzhenrongxinxiScrollView == null)
                {
                    _scv_lzhenrongxinxiScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(this.m_uiTrans, "center/wode/lzhenrongxinxiScrollView");
                }
                return _scv_lzhenrongxinxiScrollView;
            }
        }
        private UEGUI.UEContainer _cont_lContent;
        public UEGUI.UEContainer cont_lContent{
            get{
                if(_cont_lContent == null)
                {
                    // The content node under Viewport is named lContent, not Content, and the path
                    // must use that exact name.
                    _cont_lContent = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "center/wode/lzhenrongxinxiScrollView/Viewport/lContent");
                }
                return _cont_lContent;
            }
        }
        private UEGUI.UETMPText _txt_title_s38_t1;
        public UEGUI.UETMPText txt_title_s38_t1{
            get{
                if(_txt_title_s38_t1 == null)
                {
                    _txt_title_s38_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "center/wode/title_s38_t1");
                }
                return _txt_title_s38_t1;
            }
        }
        private UEGUI.UEContainer _cont_difang;
        public UEGUI.UEContainer cont_difang{
            get{
                if(_cont_difang == null)
                {
                    _cont_difang = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "center/difang");
                }
                return _cont_difang;
            }
        }
        private UEGUI.UEScrollView _scv_rzhenrongxinxiScrollView;
        public UEGUI.UEScrollView scv_rzhenrongxinxiScrollView{
            get{
                if(_scv_rzhenrongxinxiScrollView == null)
                {
                    _scv_rzhenrongxinxiScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEScrollView>(this.m_uiTrans, "center/difang/rzhenrongxinxiScrollView");
                }
                return _scv_rzhenrongxinxiScrollView;
            }
        }
        private UEGUI.UEContainer _cont_rContent;
        public UEGUI.UEContainer cont_rContent{
            get{
                if(_cont_rContent == null)
                {
                    // Mirrors cont_lContent for difang. Its content node is named rContent.
                    _cont_rContent = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "center/difang/rzhenrongxinxiScrollView/Viewport/rContent");
                }
                return _cont_rContent;
            }
        }
        private UEGUI.UETMPText _txt_title_s38_t1_1;
        public UEGUI.UETMPText txt_title_s38_t1_1{
            get{
                if(_txt_title_s38_t1_1 == null)
                {
                    // The leaf title_s38_t1 is the same one used by txt_title_s38_t1. The difang
                    // parent in the path, and the _1 suffix on the property, tell them apart.
                    _txt_title_s38_t1_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "center/difang/title_s38_t1");
                }
                return _txt_title_s38_t1_1;
            }
        }

        protected override bool OnCreate()
        {
            // Base creation runs first. Its result is ignored and true is returned.
            base.OnCreate();
            // Reading the property here resolves the mask button during creation.
            this.btn_cmn_black9_mask.AddClickAction(On_ClickBtn_cmn_black9_mask);
            return true;
        }
        /// <summary>
        /// Empty and virtual, so a click on the mask button has no effect until a subclass
        /// overrides this.
        /// </summary>
        public virtual void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {

        }

    }
}
