/*
 * A UGUIBase view that finds a title, two buttons and five toggles with their text labels by path
 * under safetyarea/center, in a guize01 group of two toggles and a guize02 group of three. Each
 * property searches for its component on first read and caches the result in its backing field.
 * OnCreate runs the base setup first, then reads the button and toggle properties to attach their
 * click and toggle events. Those events go to empty virtual handlers at the end of the class, so a
 * subclass overrides them to react to the user.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    public class UE_ugui_guildTreasureDistRule : UGUIBase
    {
        #region properties
        /// <summary>
        /// Backing field for the lazy lookup below. It stays null until the property is first read,
        /// and it stays null again if the lookup finds nothing, so the next read repeats the
        /// search.
        /// </summary>
        private UETMPText _txt_title_s34_t1;

        public UETMPText txt_title_s34_t1
        {
            get
            {
                if (_txt_title_s34_t1 == null)
                {
                    // The path is relative to m_uiTrans and must match the prefab hierarchy
                    // exactly. It is a plain string, so renaming a node breaks this lookup without
                    // any compile error.
                    _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }

        private UETMPButton _btn_BTN_quxiao;

        public UETMPButton btn_BTN_quxiao
        {
            get
            {
                if (_btn_BTN_quxiao == null)
                {
                    _btn_BTN_quxiao = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_quxiao");
                }
                return _btn_BTN_quxiao;
            }
        }

        private UETMPButton _btn_BTN_baocun;

        public UETMPButton btn_BTN_baocun
        {
            get
            {
                if (_btn_BTN_baocun == null)
                {
                    _btn_BTN_baocun = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/BTN_baocun");
                }
                return _btn_BTN_baocun;
            }
        }

        private UETMPText _txt_title_h34_t5;

        public UETMPText txt_title_h34_t5
        {
            get
            {
                if (_txt_title_h34_t5 == null)
                {
                    _txt_title_h34_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guize01/title_h34_t5");
                }
                return _txt_title_h34_t5;
            }
        }

        private UETMPText _txt_title01_h38_t5;

        public UETMPText txt_title01_h38_t5
        {
            get
            {
                if (_txt_title01_h38_t5 == null)
                {
                    _txt_title01_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guize01/title01_h38_t5");
                }
                return _txt_title01_h38_t5;
            }
        }

        /// <summary>
        /// First toggle of the guize01 group. OnCreate sends its changes to On_tog_gouxuan_big_01.
        /// </summary>
        private UEToggle _tog_gouxuan_big_01;

        public UEToggle tog_gouxuan_big_01
        {
            get
            {
                if (_tog_gouxuan_big_01 == null)
                {
                    _tog_gouxuan_big_01 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/guize01/gouxuan_big_01");
                }
                return _tog_gouxuan_big_01;
            }
        }

        private UETMPText _txt_title02_h38_t5;

        public UETMPText txt_title02_h38_t5
        {
            get
            {
                if (_txt_title02_h38_t5 == null)
                {
                    _txt_title02_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guize01/title02_h38_t5");
                }
                return _txt_title02_h38_t5;
            }
        }

        private UEToggle _tog_gouxuan_big_02;

        public UEToggle tog_gouxuan_big_02
        {
            get
            {
                if (_tog_gouxuan_big_02 == null)
                {
                    _tog_gouxuan_big_02 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/guize01/gouxuan_big_02");
                }
                return _tog_gouxuan_big_02;
            }
        }

        /// <summary>
        /// The node under guize02 is also named title_h34_t5, so this property has a _1 suffix to
        /// stay apart from the guize01 label above. The two properties read different objects.
        /// </summary>
        private UETMPText _txt_title_h34_t5_1;

        public UETMPText txt_title_h34_t5_1
        {
            get
            {
                if (_txt_title_h34_t5_1 == null)
                {
                    _txt_title_h34_t5_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guize02/title_h34_t5");
                }
                return _txt_title_h34_t5_1;
            }
        }

        /// <summary>
        /// Members for guize02 keep the leading underscore of their node names. Because of that,
        /// names like _txt__title01_h38_t5 differ from the guize01 members only by the extra
        /// underscore.
        /// </summary>
        private UETMPText _txt__title01_h38_t5;

        public UETMPText txt__title01_h38_t5
        {
            get
            {
                if (_txt__title01_h38_t5 == null)
                {
                    _txt__title01_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guize02/_title01_h38_t5");
                }
                return _txt__title01_h38_t5;
            }
        }

        /// <summary>
        /// The toggle nodes here have no separator before the digits (_gouxuan_big01), unlike
        /// guize01's gouxuan_big_01. The paths must follow each spelling exactly.
        /// </summary>
        private UEToggle _tog__gouxuan_big01;

        public UEToggle tog__gouxuan_big01
        {
            get
            {
                if (_tog__gouxuan_big01 == null)
                {
                    _tog__gouxuan_big01 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/guize02/_gouxuan_big01");
                }
                return _tog__gouxuan_big01;
            }
        }

        private UETMPText _txt__title02_h38_t5;

        public UETMPText txt__title02_h38_t5
        {
            get
            {
                if (_txt__title02_h38_t5 == null)
                {
                    _txt__title02_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guize02/_title02_h38_t5");
                }
                return _txt__title02_h38_t5;
            }
        }

        private UEToggle _tog__gouxuan_big02;

        public UEToggle tog__gouxuan_big02
        {
            get
            {
                if (_tog__gouxuan_big02 == null)
                {
                    _tog__gouxuan_big02 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/guize02/_gouxuan_big02");
                }
                return _tog__gouxuan_big02;
            }
        }

        private UETMPText _txt__title03_h38_t5;

        public UETMPText txt__title03_h38_t5
        {
            get
            {
                if (_txt__title03_h38_t5 == null)
                {
                    _txt__title03_h38_t5 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/guize02/_title03_h38_t5");
                }
                return _txt__title03_h38_t5;
            }
        }

        private UEToggle _tog__gouxuan_big03;

        public UEToggle tog__gouxuan_big03
        {
            get
            {
                if (_tog__gouxuan_big03 == null)
                {
                    _tog__gouxuan_big03 = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/guize02/_gouxuan_big03");
                }
                return _tog__gouxuan_big03;
            }
        }


        #endregion

        /// <summary>
        /// Wires the two buttons and five toggles once, when the view is created. The text labels
        /// are not wired and are only looked up when something reads them.
        /// </summary>
        protected override bool OnCreate()
        {
            // The base setup runs before any property lookup in this method.
            base.OnCreate();

            // Reading each property here runs its first lookup and caches the component, so later
            // reads reuse it.
            btn_BTN_quxiao.AddClickAction(On_ClickBtn_BTN_quxiao);
            btn_BTN_baocun.AddClickAction(On_ClickBtn_BTN_baocun);
            tog_gouxuan_big_01.AddToggleAction(On_tog_gouxuan_big_01);
            tog_gouxuan_big_02.AddToggleAction(On_tog_gouxuan_big_02);
            tog__gouxuan_big01.AddToggleAction(On_tog__gouxuan_big01);
            tog__gouxuan_big02.AddToggleAction(On_tog__gouxuan_big02);
            tog__gouxuan_big03.AddToggleAction(On_tog__gouxuan_big03);


            // Nothing above returns false, so creation always reports success.
            return true;
        }


        #region temp
        /// <summary>
        /// OnCreate binds these virtual methods as delegates, so a subclass override is the one
        /// called through virtual dispatch. The base versions do nothing.
        /// </summary>
        public virtual void On_ClickBtn_BTN_quxiao(GameObject btnGo) { }
        public virtual void On_ClickBtn_BTN_baocun(GameObject btnGo) { }
        /// <summary>
        /// Each toggle handler receives the bool passed by AddToggleAction's callback and ignores
        /// it here.
        /// </summary>
        public virtual void On_tog_gouxuan_big_01(bool value) { }
        public virtual void On_tog_gouxuan_big_02(bool value) { }
        public virtual void On_tog__gouxuan_big01(bool value) { }
        public virtual void On_tog__gouxuan_big02(bool value) { }
        public virtual void On_tog__gouxuan_big03(bool value) { }
        #endregion


    }
}
