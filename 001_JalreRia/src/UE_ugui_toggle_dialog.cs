/*
 * Gives a dialog view built on UGUIBase typed access to the nodes of its UI hierarchy: images,
 * texts, containers, two buttons, a close button and a toggle. Each public property looks its
 * component up under m_uiTrans by a slash-separated path the first time it is read, then caches it
 * in the matching private field. OnCreate hooks the three buttons and the toggle to virtual
 * handlers whose bodies are empty here, so a derived class gives the dialog its behaviour by
 * overriding them.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UEGUI;
using UnityEngine.Events;
using protocol;

namespace JalreRia
{
    /// <summary>
    /// 带Toggle确认框
    /// </summary>
    public class UE_ugui_toggle_dialog : UGUIBase
    {
        #region Fields
        /// <summary>
        /// Backing caches for the properties below; each stays null until its property is first
        /// read and the path lookup returns a component.
        /// </summary>
        private UEContainer _cont_safetyarea;
        private UEContainer _cont_center;
        private UEImage _img_common_panel;
        private UEImage _img_common_title01;
        private UETMPButton _btn_guanbi;
        private UETMPText _txt_title;
        private UEContainer _cont_di;
        private UETMPText _txt_description;
        private UEContainer _cont_goumaitiaozhancishu;
        private UEContainer _cont_dazhuanpanchoujiang;
        private UEContainer _cont_putongyuanbaoxiaohao;
        private UEContainer _cont_yuanbaoshuaxin;
        private UEContainer _cont_zhaomuchoujiang;
        private UEContainer _cont_desc2;
        private UETMPText _txt_cishu;
        private UETMPText _txt_description2;
        private UEContainer _cont_grid;
        private UETMPText _txt_lab1;
        private UETMPText _txt_lab1_1;
        private UETMPText _txt_lab2;
        private UETMPText _txt_lab1_2;
        private UETMPText _txt_lab3;
        private UEButton _btn_quxiao;
        private UETMPText _txt_Text;
        private UEButton _btn_queding;
        private UETMPText _txt_Text_1;
        private UEToggle _tog_Toggle;
        private UEImage _img_bg;
        private UETMPText _txt_Label;
        #endregion

        #region Properties
        /// <summary>
        /// Every path here is relative to m_uiTrans and starts at "safetyarea", so renaming or
        /// moving that node in the hierarchy breaks every lookup beneath it, not just this one.
        /// </summary>
        public UEContainer cont_safetyarea
        {
            get
            {
                // The cache is filled only when the lookup returns non-null, so a missing node is
                // searched for again on every read rather than remembered as absent.
                if (_cont_safetyarea == null)
                {
                    // FindUEComponent receives a full path rather than a single name, so every
                    // intermediate node name must match as well.
                    _cont_safetyarea = m_uiTrans.FindUEComponent<UEContainer>("safetyarea");
                }
                return _cont_safetyarea;
            }
        }

        /// <summary>
        /// All remaining paths go through safetyarea/center, so this node is the parent of every
        /// element except safetyarea itself.
        /// </summary>
        public UEContainer cont_center
        {
            get
            {
                if (_cont_center == null)
                {
                    _cont_center = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center");
                }
                return _cont_center;
            }
        }

        public UEImage img_common_panel
        {
            get
            {
                if (_img_common_panel == null)
                {
                    _img_common_panel = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_panel");
                }
                return _img_common_panel;
            }
        }

        public UEImage img_common_title01
        {
            get
            {
                if (_img_common_title01 == null)
                {
                    _img_common_title01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/common_title01");
                }
                return _img_common_title01;
            }
        }

        /// <summary>
        /// This is a UETMPButton, unlike the UEButton type used by the two buttons under anniu;
        /// OnCreate still wires all three with AddClickAction.
        /// </summary>
        public UETMPButton btn_guanbi
        {
            get
            {
                if (_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }

        public UETMPText txt_title
        {
            get
            {
                if (_txt_title == null)
                {
                    _txt_title = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/title");
                }
                return _txt_title;
            }
        }

        /// <summary>
        /// Nine of the following properties, txt_description through txt_description2, resolve
        /// direct children of this di node and move with it.
        /// </summary>
        public UEContainer cont_di
        {
            get
            {
                if (_cont_di == null)
                {
                    _cont_di = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/di");
                }
                return _cont_di;
            }
        }

        public UETMPText txt_description
        {
            get
            {
                if (_txt_description == null)
                {
                    _txt_description = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/di/description");
                }
                return _txt_description;
            }
        }

        /// <summary>
        /// One of five sibling containers under di; this class only locates them and never shows,
        /// hides or fills them.
        /// </summary>
        public UEContainer cont_goumaitiaozhancishu
        {
            get
            {
                if (_cont_goumaitiaozhancishu == null)
                {
                    _cont_goumaitiaozhancishu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/di/goumaitiaozhancishu");
                }
                return _cont_goumaitiaozhancishu;
            }
        }

        public UEContainer cont_dazhuanpanchoujiang
        {
            get
            {
                if (_cont_dazhuanpanchoujiang == null)
                {
                    _cont_dazhuanpanchoujiang = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/di/dazhuanpanchoujiang");
                }
                return _cont_dazhuanpanchoujiang;
            }
        }

        public UEContainer cont_putongyuanbaoxiaohao
        {
            get
            {
                if (_cont_putongyuanbaoxiaohao == null)
                {
                    _cont_putongyuanbaoxiaohao = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/di/putongyuanbaoxiaohao");
                }
                return _cont_putongyuanbaoxiaohao;
            }
        }

        public UEContainer cont_yuanbaoshuaxin
        {
            get
            {
                if (_cont_yuanbaoshuaxin == null)
                {
                    _cont_yuanbaoshuaxin = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/di/yuanbaoshuaxin");
                }
                return _cont_yuanbaoshuaxin;
            }
        }

        public UEContainer cont_zhaomuchoujiang
        {
            get
            {
                if (_cont_zhaomuchoujiang == null)
                {
                    _cont_zhaomuchoujiang = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/di/zhaomuchoujiang");
                }
                return _cont_zhaomuchoujiang;
            }
        }

        public UEContainer cont_desc2
        {
            get
            {
                if (_cont_desc2 == null)
                {
                    _cont_desc2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/di/desc2");
                }
                return _cont_desc2;
            }
        }

        public UETMPText txt_cishu
        {
            get
            {
                if (_txt_cishu == null)
                {
                    _txt_cishu = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/di/cishu");
                }
                return _txt_cishu;
            }
        }

        public UETMPText txt_description2
        {
            get
            {
                if (_txt_description2 == null)
                {
                    _txt_description2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/di/description2");
                }
                return _txt_description2;
            }
        }

        /// <summary>
        /// Holds lab1 and lab2; lab3 sits beside grid directly under center, not inside it.
        /// </summary>
        public UEContainer cont_grid
        {
            get
            {
                if (_cont_grid == null)
                {
                    _cont_grid = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/grid");
                }
                return _cont_grid;
            }
        }

        public UETMPText txt_lab1
        {
            get
            {
                if (_txt_lab1 == null)
                {
                    _txt_lab1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/grid/lab1");
                }
                return _txt_lab1;
            }
        }

        /// <summary>
        /// The path is grid/lab1/lab1, a child that shares its parent's name, so the _1 suffix is
        /// all that tells it apart from txt_lab1.
        /// </summary>
        public UETMPText txt_lab1_1
        {
            get
            {
                if (_txt_lab1_1 == null)
                {
                    _txt_lab1_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/grid/lab1/lab1");
                }
                return _txt_lab1_1;
            }
        }

        public UETMPText txt_lab2
        {
            get
            {
                if (_txt_lab2 == null)
                {
                    _txt_lab2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/grid/lab2");
                }
                return _txt_lab2;
            }
        }

        /// <summary>
        /// Despite the lab1 in its name, this resolves the lab1 child under grid/lab2; the _2
        /// suffix marks it as the second such nested label.
        /// </summary>
        public UETMPText txt_lab1_2
        {
            get
            {
                if (_txt_lab1_2 == null)
                {
                    _txt_lab1_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/grid/lab2/lab1");
                }
                return _txt_lab1_2;
            }
        }

        public UETMPText txt_lab3
        {
            get
            {
                if (_txt_lab3 == null)
                {
                    _txt_lab3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/lab3");
                }
                return _txt_lab3;
            }
        }

        /// <summary>
        /// Both buttons sit under an anniu node that has no property of its own; only its children
        /// are looked up.
        /// </summary>
        public UEButton btn_quxiao
        {
            get
            {
                if (_btn_quxiao == null)
                {
                    _btn_quxiao = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/anniu/quxiao");
                }
                return _btn_quxiao;
            }
        }

        /// <summary>
        /// The label of btn_quxiao; the queding button's child, also named Text, is exposed
        /// separately as txt_Text_1.
        /// </summary>
        public UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/anniu/quxiao/Text");
                }
                return _txt_Text;
            }
        }

        public UEButton btn_queding
        {
            get
            {
                if (_btn_queding == null)
                {
                    _btn_queding = m_uiTrans.FindUEComponent<UEButton>("safetyarea/center/anniu/queding");
                }
                return _btn_queding;
            }
        }

        public UETMPText txt_Text_1
        {
            get
            {
                if (_txt_Text_1 == null)
                {
                    _txt_Text_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/anniu/queding/Text");
                }
                return _txt_Text_1;
            }
        }

        /// <summary>
        /// The bg image and the Label text below are children of this toggle node.
        /// </summary>
        public UEToggle tog_Toggle
        {
            get
            {
                if (_tog_Toggle == null)
                {
                    _tog_Toggle = m_uiTrans.FindUEComponent<UEToggle>("safetyarea/center/Toggle");
                }
                return _tog_Toggle;
            }
        }

        public UEImage img_bg
        {
            get
            {
                if (_img_bg == null)
                {
                    _img_bg = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/Toggle/bg");
                }
                return _img_bg;
            }
        }

        /// <summary>
        /// The toggle's own text, distinct from the two Text labels under the buttons.
        /// </summary>
        public UETMPText txt_Label
        {
            get
            {
                if (_txt_Label == null)
                {
                    _txt_Label = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/Toggle/Label");
                }
                return _txt_Label;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Reading btn_guanbi, btn_quxiao, btn_queding and tog_Toggle here forces their lookups at
        /// creation, while all other properties stay unresolved until first read. It returns true
        /// whatever base.OnCreate returned.
        /// </summary>
        protected override bool OnCreate()
        {
            // Base setup runs before the wiring, and the property reads that follow go through
            // m_uiTrans.
            base.OnCreate();

            #region Element Event
            // Each registration passes a virtual method group, so whichever override a derived
            // class supplies is what runs on click.
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            btn_quxiao.AddClickAction(On_ClickBtn_quxiao);
            btn_queding.AddClickAction(On_ClickBtn_queding);
            // The toggle handler takes a bool, matching On_tog_Toggle's signature.
            tog_Toggle.AddToggleAction(On_tog_Toggle);
            #endregion
            return true;
        }

        #region Event Method
        /// <summary>
        /// Empty in this class, so clicking this button does nothing unless a subclass overrides
        /// the handler.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_quxiao(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_queding(GameObject btnGo)
        {
        }

        /// <summary>
        /// Empty here as well, so toggling changes no state in this class.
        /// </summary>
        public virtual void On_tog_Toggle(bool value)
        {
        }
        #endregion

        #endregion
    }
}
