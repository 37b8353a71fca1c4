/*
 * Binds a two-sided view to components under m_uiTrans: a set of text, slider and container nodes
 * under safetyarea/right, a set with the same node names under safetyarea/left, and one image
 * under safetyarea/center. Every public property finds its component by a fixed path the first
 * time it is read and caches it in a private field, so nothing is searched until code touches the
 * property. The left-side members carry a _1 suffix because their node names repeat the right-side
 * ones. OnCreate does no binding or setup of its own.
 */
using GameData;
namespace JalreRia
{
    public class UE_Sport_VS : UGUIBase
    {
        /// <summary>
        /// Backing cache for the property below. It stays null until the first read, and if the
        /// lookup stores null, the next read searches again.
        /// </summary>
        private UEGUI.UETMPText _txt_shuliang_h44_t3;
        public UEGUI.UETMPText txt_shuliang_h44_t3
        {
            get
            {
                if (_txt_shuliang_h44_t3 == null)
                {
                    // The path is relative to m_uiTrans, so renaming or moving this node in the
                    // hierarchy makes the lookup miss. Its left-side twin differs only in the side
                    // segment of the path.
                    _txt_shuliang_h44_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/shuliang_h44_t3");
                }
                return _txt_shuliang_h44_t3;
            }
        }
        private UEGUI.UETMPText _txt_name_h38_t3;
        public UEGUI.UETMPText txt_name_h38_t3
        {
            get
            {
                if (_txt_name_h38_t3 == null)
                {
                    _txt_name_h38_t3 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/name_h38_t3");
                }
                return _txt_name_h38_t3;
            }
        }
        private UEGUI.UESlider _slider_jingyan_Slider;
        public UEGUI.UESlider slider_jingyan_Slider
        {
            get
            {
                if (_slider_jingyan_Slider == null)
                {
                    // The slider and the progress text share the jindutiao parent on each side, so
                    // both paths must change together if that node moves.
                    _slider_jingyan_Slider = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UESlider>(m_uiTrans, "safetyarea/right/jindutiao/jingyan_Slider");
                }
                return _slider_jingyan_Slider;
            }
        }
        private UEGUI.UETMPText _txt_jindu_h24_t1;
        public UEGUI.UETMPText txt_jindu_h24_t1
        {
            get
            {
                if (_txt_jindu_h24_t1 == null)
                {
                    _txt_jindu_h24_t1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/right/jindutiao/jindu_h24_t1");
                }
                return _txt_jindu_h24_t1;
            }
        }
        private UEGUI.UEContainer _cont_ugui_common_playerHead;
        public UEGUI.UEContainer cont_ugui_common_playerHead
        {
            get
            {
                if (_cont_ugui_common_playerHead == null)
                {
                    // On the right, the head container sits inside jindutiao.
                    _cont_ugui_common_playerHead = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/jindutiao/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead;
            }
        }
        private UEGUI.UETMPText _txt_shuliang_h44_t3_1;
        public UEGUI.UETMPText txt_shuliang_h44_t3_1
        {
            get
            {
                if (_txt_shuliang_h44_t3_1 == null)
                {
                    // Same node name as the right-side count text; only the left segment of the
                    // path tells them apart, hence the _1 suffix on the member.
                    _txt_shuliang_h44_t3_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/shuliang_h44_t3");
                }
                return _txt_shuliang_h44_t3_1;
            }
        }
        private UEGUI.UETMPText _txt_name_h38_t3_1;
        public UEGUI.UETMPText txt_name_h38_t3_1
        {
            get
            {
                if (_txt_name_h38_t3_1 == null)
                {
                    _txt_name_h38_t3_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/name_h38_t3");
                }
                return _txt_name_h38_t3_1;
            }
        }
        private UEGUI.UESlider _slider_jingyan_Slider_1;
        public UEGUI.UESlider slider_jingyan_Slider_1
        {
            get
            {
                if (_slider_jingyan_Slider_1 == null)
                {
                    _slider_jingyan_Slider_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UESlider>(m_uiTrans, "safetyarea/left/jindutiao/jingyan_Slider");
                }
                return _slider_jingyan_Slider_1;
            }
        }
        private UEGUI.UETMPText _txt_jindu_h24_t1_1;
        public UEGUI.UETMPText txt_jindu_h24_t1_1
        {
            get
            {
                if (_txt_jindu_h24_t1_1 == null)
                {
                    _txt_jindu_h24_t1_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/jindutiao/jindu_h24_t1");
                }
                return _txt_jindu_h24_t1_1;
            }
        }
        private UEGUI.UEContainer _cont_ugui_common_playerHead_1;
        public UEGUI.UEContainer cont_ugui_common_playerHead_1
        {
            get
            {
                if (_cont_ugui_common_playerHead_1 == null)
                {
                    // On the left, the head container sits directly under left instead of inside
                    // jindutiao. The two sides are therefore not laid out identically, and this
                    // path cannot be derived from the right-side one by swapping the side name.
                    _cont_ugui_common_playerHead_1 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead_1;
            }
        }
        private UEGUI.UEImage _img_text_pipeichenggong_size140;
        public UEGUI.UEImage img_text_pipeichenggong_size140
        {
            get
            {
                if (_img_text_pipeichenggong_size140 == null)
                {
                    // The only center element in this view; it belongs to neither side.
                    _img_text_pipeichenggong_size140 = UEGUI.UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/chenggong/text_pipeichenggong_size140");
                }
                return _img_text_pipeichenggong_size140;
            }
        }

        protected override bool OnCreate()
        {
            base.OnCreate();
            // Returns true whatever base.OnCreate reported, because that result is discarded. No
            // values or click handlers are set here; callers fill the nodes through the
            // properties.
            return true;
        }

    }
}
