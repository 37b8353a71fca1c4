/*
 * Binds the task panel's two tab buttons, their highlight and hongdian containers, a vertical
 * scroll view, and a group of widgets under jianyan to cached properties. Each property resolves
 * its element by a path under m_uiTrans the first time it is read and stores it in a private
 * field. OnCreate runs the base setup, then reads the four buttons and the slider, which triggers
 * their lookups, and wires each to a virtual handler. The handlers have empty bodies here, so
 * clicks and slider moves have no effect until a subclass overrides them.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_battlePass_task : UGUIBase
    {
        private UETMPButton _btn_benzhou;
        public UETMPButton btn_benzhou
        {
            get
            {
                if (_btn_benzhou == null)
                {
                    // The tab buttons live at shangqieye/benzhou/benzhou and
                    // shangqieye/benqi/benqi, so the last segment repeats the name of the node
                    // that holds the button.
                    _btn_benzhou = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/shangqieye/benzhou/benzhou");
                }
                return _btn_benzhou;
            }
        }

        private UEContainer _con_benzhou_highlight;
        public UEContainer con_benzhou_highlight
        {
            get
            {
                if (_con_benzhou_highlight == null)
                {
                    // The highlight is a sibling of the button under the same benzhou node, not a
                    // child of it.
                    _con_benzhou_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/shangqieye/benzhou/benzhou_highlight");
                }
                return _con_benzhou_highlight;
            }
        }

        private UETMPButton _btn_benqi;
        public UETMPButton btn_benqi
        {
            get
            {
                if (_btn_benqi == null)
                {
                    _btn_benqi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/shangqieye/benqi/benqi");
                }
                return _btn_benqi;
            }
        }

        private UEContainer _con_hongdian1;
        public UEContainer con_hongdian1
        {
            get
            {
                if (_con_hongdian1 == null)
                {
                    // Both containers are named hongdian, so only the parent segment tells them
                    // apart: benzhou here and benqi in con_hongdian2. The full paths must stay
                    // distinct.
                    _con_hongdian1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/shangqieye/benzhou/hongdian");
                }
                return _con_hongdian1;
            }
        }

        private UEContainer _con_hongdian2;
        public UEContainer con_hongdian2
        {
            get
            {
                if (_con_hongdian2 == null)
                {
                    _con_hongdian2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/shangqieye/benqi/hongdian");
                }
                return _con_hongdian2;
            }
        }

        private UEContainer _con_benqi_highlight;
        public UEContainer con_benqi_highlight
        {
            get
            {
                if (_con_benqi_highlight == null)
                {
                    _con_benqi_highlight = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/shangqieye/benqi/benqi_highlight");
                }
                return _con_benqi_highlight;
            }
        }

        private UEScrollView_Vertical _cont_renwuScrollView;
        public UEScrollView_Vertical cont_renwuScrollView
        {
            get
            {
                if (_cont_renwuScrollView == null)
                {
                    // The type argument names the component type requested at renwu.ScrollView,
                    // here UEScrollView_Vertical rather than the looping view used on other
                    // panels.
                    _cont_renwuScrollView = m_uiTrans.FindUEComponent<UEScrollView_Vertical>("safetyarea/center/renwu.ScrollView");
                }
                return _cont_renwuScrollView;
            }
        }

        private UETMPText _txt_title_h42_t1;
        public UETMPText txt_title_h42_t1
        {
            get
            {
                if (_txt_title_h42_t1 == null)
                {
                    // The title, zhoujingyan text and chakanNode all sit under jianyan/node, which
                    // con_node resolves as their shared parent.
                    _txt_title_h42_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jianyan/node/title_h42_t1");
                }
                return _txt_title_h42_t1;
            }
        }

        private UETMPButton _btn_goumaidengji_2nd01;
        public UETMPButton btn_goumaidengji_2nd01
        {
            get
            {
                if (_btn_goumaidengji_2nd01 == null)
                {
                    _btn_goumaidengji_2nd01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jianyan/goumaidengji_2nd01");
                }
                return _btn_goumaidengji_2nd01;
            }
        }

        private UESlider _slider_jingyan_Slider;
        public UESlider slider_jingyan_Slider
        {
            get
            {
                if (_slider_jingyan_Slider == null)
                {
                    // Changes to this slider reach On_slider_jingyan_Slider through the action
                    // wired in OnCreate.
                    _slider_jingyan_Slider = m_uiTrans.FindUEComponent<UESlider>("safetyarea/center/jianyan/jingyan_Slider");
                }
                return _slider_jingyan_Slider;
            }
        }

        private UETMPText _txt_jingyan_h34_t1;
        public UETMPText txt_jingyan_h34_t1
        {
            get
            {
                if (_txt_jingyan_h34_t1 == null)
                {
                    _txt_jingyan_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jianyan/jingyan_h34_t1");
                }
                return _txt_jingyan_h34_t1;
            }
        }

        private UETMPText _txt_zhoujingyan_h30_t1;
        public UETMPText txt_zhoujingyan_h30_t1
        {
            get
            {
                if (_txt_zhoujingyan_h30_t1 == null)
                {
                    _txt_zhoujingyan_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/jianyan/node/zhoujingyan_h30_t1");
                }
                return _txt_zhoujingyan_h30_t1;
            }
        }

        private UEText _txt_xvlie_bai_num1_size70;
        public UEText txt_xvlie_bai_num1_size70
        {
            get
            {
                if (_txt_xvlie_bai_num1_size70 == null)
                {
                    // This label is a UEText, not a UETMPText like the other labels, so it is
                    // fetched as that component type.
                    _txt_xvlie_bai_num1_size70 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/jianyan/lv/xvlie_bai_num1_size70");
                }
                return _txt_xvlie_bai_num1_size70;
            }
        }

        private UEContainer _con_node;
        public UEContainer con_node
        {
            get
            {
                if (_con_node == null)
                {
                    _con_node = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/jianyan/node");
                }
                return _con_node;
            }
        }

        private UEContainer _con_chakanNode;
        public UEContainer con_chakanNode
        {
            get
            {
                if (_con_chakanNode == null)
                {
                    // The chakanNode container and the chakan button inside it are separate
                    // lookups, each with its own cached field.
                    _con_chakanNode = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/jianyan/node/chakanNode");
                }
                return _con_chakanNode;
            }
        }

        private UETMPButton _btn_chakan;
        public UETMPButton btn_chakan
        {
            get
            {
                if (_btn_chakan == null)
                {
                    _btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/jianyan/node/chakanNode/chakan");
                }
                return _btn_chakan;
            }
        }

        protected override bool OnCreate()
        {
            // Base setup runs before any handler is registered. Its return value is ignored, and
            // creation always reports true.
            base.OnCreate();
            // Reading each property here forces its lookup now. The containers and text fields
            // stay unresolved until they are first used elsewhere.
            btn_benzhou.AddClickAction(On_ClickBtn_benzhou);
            btn_benqi.AddClickAction(On_ClickBtn_benqi);
            btn_goumaidengji_2nd01.AddClickAction(On_ClickBtn_goumaidengji_2nd01);
            // The slider registers a value-changed action rather than a click action, and the
            // handler takes the new value as a float.
            slider_jingyan_Slider.AddValueChangedAction(On_slider_jingyan_Slider);
            btn_chakan.AddClickAction(On_ClickBtn_chakan);
            return true;
        }

        /// <summary>
        /// A click on btn_benzhou runs this empty body unless a subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_benzhou(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_benqi(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_goumaidengji_2nd01(GameObject btnGo)
        {
        }

        /// <summary>
        /// Takes the slider's float value, which the base body ignores.
        /// </summary>
        public virtual void On_slider_jingyan_Slider(float value)
        {
        }

        public virtual void On_ClickBtn_chakan(GameObject btnGo)
        {
        }
    }
}
