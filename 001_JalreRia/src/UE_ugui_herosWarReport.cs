/*
 * Binds named child components of a UGUIBase view to lazily cached properties and attaches one
 * button handler at creation. Each property finds its component by a slash-separated path under
 * m_uiTrans on first read, keeps it in a private field, and returns that stored component on later
 * reads. OnCreate reads btn_guanbi to attach its handler, so that node is looked up during
 * creation. Every other node is looked up only when some caller first reads its property.
 */
using UnityEngine;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_herosWarReport : UGUIBase
    {
        private UEGUI.UELoopScrollView _lscv_daojuScrollView;
        public UEGUI.UELoopScrollView lscv_daojuScrollView{
            get{
                // Whether to search depends only on the null test, so a failed lookup leaves the
                // field null and every later read searches again until the node exists.
                if(_lscv_daojuScrollView == null)
                {
                    _lscv_daojuScrollView = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UELoopScrollView>(this.m_uiTrans, "safetyarea/center/daojuScrollView");
                }
                return _lscv_daojuScrollView;
            }
        }
        private UEGUI.UEContainer _cont_Content;
        public UEGUI.UEContainer cont_Content{
            get{
                if(_cont_Content == null)
                {
                    // The content container is found by its own full path, not through
                    // lscv_daojuScrollView. If either node is renamed or moved, both path strings
                    // must change.
                    _cont_Content = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/daojuScrollView/Viewport/Content");
                }
                return _cont_Content;
            }
        }
        private UEGUI.UETMPButton _btn_guanbi;
        public UEGUI.UETMPButton btn_guanbi{
            get{
                if(_btn_guanbi == null)
                {
                    _btn_guanbi = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(this.m_uiTrans, "safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }
        private UEGUI.UETMPText _txt_title_s34_t1;
        public UEGUI.UETMPText txt_title_s34_t1{
            get{
                if(_txt_title_s34_t1 == null)
                {
                    _txt_title_s34_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }
        private UEGUI.UEContainer _cont_wu;
        public UEGUI.UEContainer cont_wu{
            get{
                if(_cont_wu == null)
                {
                    _cont_wu = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(this.m_uiTrans, "safetyarea/center/wu");
                }
                return _cont_wu;
            }
        }
        private UEGUI.UEImage _img_kong_wen;
        public UEGUI.UEImage img_kong_wen{
            get{
                if(_img_kong_wen == null)
                {
                    _img_kong_wen = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(this.m_uiTrans, "safetyarea/center/wu/kong_wen");
                }
                return _img_kong_wen;
            }
        }
        private UEGUI.UETMPText _txt_tishi_h34;
        public UEGUI.UETMPText txt_tishi_h34{
            get{
                if(_txt_tishi_h34 == null)
                {
                    _txt_tishi_h34 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(this.m_uiTrans, "safetyarea/center/wu/tishi_h34");
                }
                return _txt_tishi_h34;
            }
        }

        protected override bool OnCreate()
        {
            // The base step runs before the handler is attached. Its return value is ignored, and
            // this method returns true in every case.
            base.OnCreate();
            this.btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return true;
        }
        /// <summary>
        /// Empty and virtual, so a click on btn_guanbi does nothing unless a subclass overrides
        /// this. The clicked GameObject arrives as btnGo.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {

        }

    }
}
