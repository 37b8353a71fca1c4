/*
 * Maps the parts of a small dialog under safetyarea/center to properties. Each property finds its
 * component through m_uiTrans on its first read and reuses the cached result afterwards. Two
 * buttons, anniu01 and anniu02, each carry a child label. The dialog also exposes the xiaotankuang
 * and diceng.panel images, a shuoming text and two title texts. OnCreate wires both buttons to
 * empty virtual handlers, which a subclass overrides to give them an effect.
 */
using UEGUI;
namespace JalreRia{
    
    
    public class UE_ugui_trade_smallDialog : UGUIBase
    {

        /// <summary> xiaotankuang </summary>
        private UEImage _img_xiaotankuang;
        public UEImage img_xiaotankuang {
            get{
                if (_img_xiaotankuang == null)
                {
                    _img_xiaotankuang = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/xiaotankuang");
                }
                return _img_xiaotankuang;
            }
        }

        /// <summary> anniu02 </summary>
        private UEButton _btn_anniu02;
        public UEButton btn_anniu02 {
            get{
                if (_btn_anniu02 == null)
                {
                    _btn_anniu02 = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/anniu02");
                }
                return _btn_anniu02;
            }
        }

        /// <summary> text </summary>
        private UETMPText _txt_text;
        public UETMPText txt_text {
            get{
                if (_txt_text == null)
                {
                    // anniu02's label node is text in lower case while anniu01's is Text. The two
                    // paths differ in case, so each must match its node name exactly.
                    _txt_text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/anniu02/text");
                }
                return _txt_text;
            }
        }

        /// <summary> anniu01 </summary>
        private UEButton _btn_anniu01;
        public UEButton btn_anniu01 {
            get{
                if (_btn_anniu01 == null)
                {
                    _btn_anniu01 = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/anniu01");
                }
                return _btn_anniu01;
            }
        }

        /// <summary> Text </summary>
        private UETMPText _txt_Text;
        public UETMPText txt_Text {
            get{
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/anniu01/Text");
                }
                return _txt_Text;
            }
        }

        /// <summary> diceng.panel </summary>
        private UEImage _img_dicengpanel;
        public UEImage img_dicengpanel {
            get{
                if (_img_dicengpanel == null)
                {
                    // The node name contains a dot. The property and field names drop it, but the
                    // search path keeps it.
                    _img_dicengpanel = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/diceng.panel");
                }
                return _img_dicengpanel;
            }
        }

        /// <summary> shuoming </summary>
        private UETMPText _txt_shuoming;
        public UETMPText txt_shuoming {
            get{
                if (_txt_shuoming == null)
                {
                    _txt_shuoming = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuoming");
                }
                return _txt_shuoming;
            }
        }

        /// <summary> title.tishi </summary>
        private UETMPText _txt_titletishi;
        public UETMPText txt_titletishi {
            get{
                if (_txt_titletishi == null)
                {
                    // title.tishi and title.num keep their dots in the path for the same reason as
                    // diceng.panel.
                    _txt_titletishi = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title.tishi");
                }
                return _txt_titletishi;
            }
        }

        /// <summary> title.num </summary>
        private UETMPText _txt_titlenum;
        public UETMPText txt_titlenum {
            get{
                if (_txt_titlenum == null)
                {
                    _txt_titlenum = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title.num");
                }
                return _txt_titlenum;
            }
        }


        #region ugui function
        protected override bool OnCreate ()
        {
            // base.OnCreate runs before the two lookups below. Its result is discarded, and this
            // override returns true in every case.
            base.OnCreate();
            // anniu02 is registered before anniu01; reading each button here performs its search
            // at creation time.
            btn_anniu02.AddClickAction(On_btn_anniu02);
            btn_anniu01.AddClickAction(On_btn_anniu01);
            return  true;
        }
        /// <summary>
        /// Empty handlers: clicking either button has no effect until a subclass overrides the
        /// matching method.
        /// </summary>
        public virtual  void On_btn_anniu02(UnityEngine.GameObject obj){}
        public virtual  void On_btn_anniu01(UnityEngine.GameObject obj){}
        #endregion
        }
}
