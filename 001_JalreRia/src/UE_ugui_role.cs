/*
 * Exposes the role screen's UI elements as lazily resolved properties and wires its back and help
 * buttons to overridable handlers. Each getter looks up its component under m_uiTrans by a
 * slash-separated hierarchy path on first read and caches it in a private field, so later reads
 * skip the search. If the search returns null, the next read searches again. m_uiTrans therefore
 * has to be set before any property is read. The handlers do nothing here, so a derived class
 * supplies the behaviour by overriding them.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.Events;

namespace JalreRia
{
    public class UE_ugui_role : UGUIBase
    {
        /// <summary>
        /// Cache for txt_title; it stays null until the property is first read.
        /// </summary>
        private UEGUI.UETMPText _txt_title;
        public UEGUI.UETMPText txt_title
        {
            get
            {
                // Null means either not yet looked up or the earlier lookup found nothing; either
                // way the path is searched again.
                if (_txt_title == null)
                {
                    _txt_title = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/topleft/title");
                }
                return _txt_title;
            }
        }

        private UEGUI.UEButton _btn_back;
        public UEGUI.UEButton btn_back
        {
            get
            {
                if (_btn_back == null)
                {
                    _btn_back = UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }

        private UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    // This node has the same leaf name, Text, as the help button's label, and only
                    // the parent path tells them apart; txt_Text_1 holds the other one.
                    _txt_Text = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/topleft/back/Text");
                }
                return _txt_Text;
            }
        }

        private UEGUI.UEButton _btn_helpbtn;
        public UEGUI.UEButton btn_helpbtn
        {
            get
            {
                if (_btn_helpbtn == null)
                {
                    _btn_helpbtn = UnityExtensions.FindUEComponent<UEGUI.UEButton>(m_uiTrans, "safetyarea/topleft/helpbtn");
                }
                return _btn_helpbtn;
            }
        }

        private UEGUI.UETMPText _txt_Text_1;
        public UEGUI.UETMPText txt_Text_1
        {
            get
            {
                if (_txt_Text_1 == null)
                {
                    _txt_Text_1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/topleft/helpbtn/Text");
                }
                return _txt_Text_1;
            }
        }

        private UEGUI.UEContainer _cont_role_common;
        public UEGUI.UEContainer cont_role_common
        {
            get
            {
                if (_cont_role_common == null)
                {
                    _cont_role_common = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/role_common");
                }
                return _cont_role_common;
            }
        }

        private UEGUI.UEContainer _cont_sub;
        public UEGUI.UEContainer cont_sub
        {
            get
            {
                if (_cont_sub == null)
                {
                    // The right-hand column holds role_common and a node named sub, and the left
                    // column has its own sub, cached separately as cont_sub_1.
                    _cont_sub = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/right/sub");
                }
                return _cont_sub;
            }
        }

        private UEGUI.UEContainer _cont_main;
        public UEGUI.UEContainer cont_main
        {
            get
            {
                if (_cont_main == null)
                {
                    _cont_main = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left/main");
                }
                return _cont_main;
            }
        }

        private UEGUI.UETMPText _txt_YXNumDes;
        public UEGUI.UETMPText txt_YXNumDes
        {
            get
            {
                if (_txt_YXNumDes == null)
                {
                    _txt_YXNumDes = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/main/YXshuliang/YXNumDes");
                }
                return _txt_YXNumDes;
            }
        }

        private UEGUI.UETMPText _txt_YXNum;
        public UEGUI.UETMPText txt_YXNum
        {
            get
            {
                if (_txt_YXNum == null)
                {
                    _txt_YXNum = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/left/main/YXshuliang/YXNum");
                }
                return _txt_YXNum;
            }
        }

        private UEGUI.UELoopScrollView _lscv_ScrollView;
        public UEGUI.UELoopScrollView lscv_ScrollView
        {
            get
            {
                if (_lscv_ScrollView == null)
                {
                    _lscv_ScrollView = UnityExtensions.FindUEComponent<UEGUI.UELoopScrollView>(m_uiTrans, "safetyarea/left/main/ScrollView");
                }
                return _lscv_ScrollView;
            }
        }

        private UEGUI.UEContainer _cont_roleitem;
        public UEGUI.UEContainer cont_roleitem
        {
            get
            {
                if (_cont_roleitem == null)
                {
                    // Looked up as a child of the ScrollView node, so it resolves to whatever
                    // roleitem object sits under that path when first read.
                    _cont_roleitem = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left/main/ScrollView/roleitem");
                }
                return _cont_roleitem;
            }
        }

        private UEGUI.UEContainer _cont_sub_1;
        public UEGUI.UEContainer cont_sub_1
        {
            get
            {
                if (_cont_sub_1 == null)
                {
                    _cont_sub_1 = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/left/sub");
                }
                return _cont_sub_1;
            }
        }

        protected override bool OnCreate()
        {
            // The base setup runs before the click actions are added; its return value is not
            // used, and this method reports true in every case.
            base.OnCreate();
            // Reading btn_back here forces its lookup during creation, whereas most other
            // properties are resolved only when some caller first reads them.
            btn_back.AddClickAction(On_ClickBtn_back);
            btn_helpbtn.AddClickAction(On_ClickBtn_helpbtn);
            return true;
        }

        /// <summary>
        /// Empty hook registered in OnCreate; a click on the back button runs whatever override a
        /// subclass provides, and nothing otherwise.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo)
        {
        }

        /// <summary>
        /// Same pattern for the help button: it does nothing unless overridden.
        /// </summary>
        public virtual void On_ClickBtn_helpbtn(GameObject btnGo)
        {
        }

    }
}
