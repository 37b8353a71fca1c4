/*
 * Binds a two-sided loading screen. A left wode group and a right duifang group each hold
 * dengji_h38, name_h38 and fight texts plus a container point, and a bottom jindutiao slider
 * carries its own text. Every property looks its component up by path under m_uiTrans on first
 * read and caches it in a backing field. OnCreate subscribes the slider's value-changed event to
 * an empty virtual handler that a subclass overrides.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// ugui_herosWarLoading
    /// </summary>
    public class UE_ugui_herosWarLoading : UGUIBase
    {
        #region UIRes

		/// <summary>
		/// The next four properties all resolve under safetyarea/right/duifang, three of them
		/// inside its xinxi child.
		/// </summary>
		private UEContainer _cont_duifang;
        public UEContainer cont_duifang
        {
            get
            {
                if (_cont_duifang == null)
                {
                    _cont_duifang = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/duifang");
                }
                return _cont_duifang;
            }
        }

		private UETMPText _txt_dengji_h38;
        public UETMPText txt_dengji_h38
        {
            get
            {
                if (_txt_dengji_h38 == null)
                {
                    _txt_dengji_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/duifang/xinxi/dengji_h38");
                }
                return _txt_dengji_h38;
            }
        }

		private UETMPText _txt_name_h38;
        public UETMPText txt_name_h38
        {
            get
            {
                if (_txt_name_h38 == null)
                {
                    _txt_name_h38 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/duifang/xinxi/name_h38");
                }
                return _txt_name_h38;
            }
        }

		private UETMPText _txt_rightfight;
        public UETMPText txt_rightfight
        {
            get
            {
                if (_txt_rightfight == null)
                {
                    _txt_rightfight = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/right/duifang/xinxi/rightfight");
                }
                return _txt_rightfight;
            }
        }

		private UEContainer _cont_rightPt;
        public UEContainer cont_rightPt
        {
            get
            {
                if (_cont_rightPt == null)
                {
                    _cont_rightPt = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/right/duifang/rightPt");
                }
                return _cont_rightPt;
            }
        }

		private UEContainer _cont_wode;
        public UEContainer cont_wode
        {
            get
            {
                if (_cont_wode == null)
                {
                    _cont_wode = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/wode");
                }
                return _cont_wode;
            }
        }

		/// <summary>
		/// This node is also named dengji_h38, like the one under duifang; the _1 suffix separates
		/// the property names, while the prefix safetyarea/left/wode picks the left-side node.
		/// </summary>
		private UETMPText _txt_dengji_h38_1;
        public UETMPText txt_dengji_h38_1
        {
            get
            {
                if (_txt_dengji_h38_1 == null)
                {
                    _txt_dengji_h38_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/wode/xinxi/dengji_h38");
                }
                return _txt_dengji_h38_1;
            }
        }

		/// <summary>
		/// Same pattern as the dengji texts: name_h38 exists on both sides, and this property
		/// resolves the left-side copy under wode/xinxi.
		/// </summary>
		private UETMPText _txt_name_h38_1;
        public UETMPText txt_name_h38_1
        {
            get
            {
                if (_txt_name_h38_1 == null)
                {
                    _txt_name_h38_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/wode/xinxi/name_h38");
                }
                return _txt_name_h38_1;
            }
        }

		/// <summary>
		/// txt_leftfight and txt_rightfight have distinct node names, so they need no suffix to
		/// tell the sides apart.
		/// </summary>
		private UETMPText _txt_leftfight;
        public UETMPText txt_leftfight
        {
            get
            {
                if (_txt_leftfight == null)
                {
                    _txt_leftfight = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/wode/xinxi/leftfight");
                }
                return _txt_leftfight;
            }
        }

		private UEContainer _cont_leftPt;
        public UEContainer cont_leftPt
        {
            get
            {
                if (_cont_leftPt == null)
                {
                    _cont_leftPt = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/wode/leftPt");
                }
                return _cont_leftPt;
            }
        }

		/// <summary>
		/// slider_jindutiao is the only control here with an event hooked in OnCreate; the text and
		/// container properties are not touched there, so they stay unresolved until first read.
		/// </summary>
		private UESlider _slider_jindutiao;
        public UESlider slider_jindutiao
        {
            get
            {
                if (_slider_jindutiao == null)
                {
                    _slider_jindutiao = m_uiTrans.FindUEComponent<UESlider>("safetyarea/bottom/jindutiao");
                }
                return _slider_jindutiao;
            }
        }

		/// <summary>
		/// The progress text is a child of the slider node, so its path extends the slider's path
		/// by one segment.
		/// </summary>
		private UETMPText _txt_jindu_h30;
        public UETMPText txt_jindu_h30
        {
            get
            {
                if (_txt_jindu_h30 == null)
                {
                    _txt_jindu_h30 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottom/jindutiao/jindu_h30");
                }
                return _txt_jindu_h30;
            }
        }

        #endregion

        /// <summary>
        /// Reading slider_jindutiao here forces its lookup before the handler is added; the base
        /// step runs first, its result is discarded, and true is always returned.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();

            slider_jindutiao.AddValueChangedAction(On_slider_jindutiao);
            return true;
        }

        #region ui event process
        #region slider event
        /// <summary>
        /// Receives the slider's new value on each change; the body is empty, so nothing updates
        /// txt_jindu_h30 unless a subclass overrides this.
        /// </summary>
        public virtual void On_slider_jindutiao(float value){}
        #endregion

        #endregion
    }
}
