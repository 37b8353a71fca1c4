/*
 * Gives a panel script lazily cached access to UI components found by path under m_uiTrans, with
 * one close-style button wired to an overridable handler. The center area holds two parallel
 * blocks, a and s, each with a title, a category title and a scroll view with a content container.
 * The S block also exposes texts and an icon inside its supportAttrPreUnit row. OnCreate runs base
 * setup and then registers only btn_guanbi's handler.
 */
using System.Reflection;
using UnityEngine;
using UEGUI;
using UnityEngine.Events;
namespace JalreRia
{
    /// <summary>
    /// m_uiTrans must already refer to the panel root when a property is first read. OnCreate reads
    /// btn_guanbi right after base.OnCreate.
    /// </summary>
    public class UE_ugui_supportAttrPre : UGUIBase
    {
        #region Binder
        /// <summary>
        /// Uses the same pattern as every binder here. The field stays null until the first read,
        /// and a null lookup result is searched for again on each later read.
        /// </summary>
        private UEGUI.UEScrollView _scv_AScrollView;
        public UEGUI.UEScrollView scv_AScrollView
        {
            get
            {
                if (_scv_AScrollView == null)
                {
                    _scv_AScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/a/AScrollView");
                }
                return _scv_AScrollView;
            }
        }
        private UEGUI.UEContainer _cont_AContent;
        public UEGUI.UEContainer cont_AContent
        {
            get
            {
                if (_cont_AContent == null)
                {
                    _cont_AContent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/a/AScrollView/Viewport/AContent");
                }
                return _cont_AContent;
            }
        }
        /// <summary>
        /// The A block's single bound row: the supportAttrPreUnit node directly inside AContent.
        /// </summary>
        private UEGUI.UEContainer _cont_supportAttrPreUnit;
        public UEGUI.UEContainer cont_supportAttrPreUnit
        {
            get
            {
                if (_cont_supportAttrPreUnit == null)
                {
                    _cont_supportAttrPreUnit = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/a/AScrollView/Viewport/AContent/supportAttrPreUnit");
                }
                return _cont_supportAttrPreUnit;
            }
        }
        /// <summary>
        /// The A block's two header texts sit directly under the a folder, outside the scroll view.
        /// </summary>
        private UEGUI.UETMPText _txt_title_h30_t5;
        public UEGUI.UETMPText txt_title_h30_t5
        {
            get
            {
                if (_txt_title_h30_t5 == null)
                {
                    _txt_title_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/a/title_h30_t5");
                }
                return _txt_title_h30_t5;
            }
        }
        private UEGUI.UETMPText _txt_fenlei_title_h34_t5;
        public UEGUI.UETMPText txt_fenlei_title_h34_t5
        {
            get
            {
                if (_txt_fenlei_title_h34_t5 == null)
                {
                    _txt_fenlei_title_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/a/fenlei_title_h34_t5");
                }
                return _txt_fenlei_title_h34_t5;
            }
        }
        /// <summary>
        /// The s block repeats the a block's layout under safetyarea/center/s.
        /// </summary>
        private UEGUI.UEScrollView _scv_SScrollView;
        public UEGUI.UEScrollView scv_SScrollView
        {
            get
            {
                if (_scv_SScrollView == null)
                {
                    _scv_SScrollView = m_uiTrans.FindUEComponent<UEGUI.UEScrollView>("safetyarea/center/s/SScrollView");
                }
                return _scv_SScrollView;
            }
        }
        private UEGUI.UEContainer _cont_SContent;
        public UEGUI.UEContainer cont_SContent
        {
            get
            {
                if (_cont_SContent == null)
                {
                    _cont_SContent = m_uiTrans.FindUEComponent<UEGUI.UEContainer>("safetyarea/center/s/SScrollView/Viewport/SContent");
                }
                return _cont_SContent;
            }
        }
        /// <summary>
        /// This text, the one below it and the attribute icon are all reached through the S
        /// content's supportAttrPreUnit/list/shuxing_list. There are no matching bindings inside
        /// the A block's row.
        /// </summary>
        private UEGUI.UETMPText _txt_gongji_h30_t5;
        public UEGUI.UETMPText txt_gongji_h30_t5
        {
            get
            {
                if (_txt_gongji_h30_t5 == null)
                {
                    _txt_gongji_h30_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/s/SScrollView/Viewport/SContent/supportAttrPreUnit/list/shuxing_list/gongji_h30_t5");
                }
                return _txt_gongji_h30_t5;
            }
        }
        private UEGUI.UETMPText _txt_gongjili01_h34_t5;
        public UEGUI.UETMPText txt_gongjili01_h34_t5
        {
            get
            {
                if (_txt_gongjili01_h34_t5 == null)
                {
                    _txt_gongjili01_h34_t5 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/s/SScrollView/Viewport/SContent/supportAttrPreUnit/list/shuxing_list/gongjili01_h34_t5");
                }
                return _txt_gongjili01_h34_t5;
            }
        }
        private UEGUI.UEImage _img_cmn_icon_shuxing_gongji;
        public UEGUI.UEImage img_cmn_icon_shuxing_gongji
        {
            get
            {
                if (_img_cmn_icon_shuxing_gongji == null)
                {
                    _img_cmn_icon_shuxing_gongji = m_uiTrans.FindUEComponent<UEGUI.UEImage>("safetyarea/center/s/SScrollView/Viewport/SContent/supportAttrPreUnit/list/shuxing_list/cmn_icon_shuxing_gongji");
                }
                return _img_cmn_icon_shuxing_gongji;
            }
        }
        /// <summary>
        /// The _1 suffix only keeps member names unique. The path ends in the same title_h30_t5 as
        /// the A-block field and differs only in the a/s folder.
        /// </summary>
        private UEGUI.UETMPText _txt_title_h30_t5_1;
        public UEGUI.UETMPText txt_title_h30_t5_1
        {
            get
            {
                if (_txt_title_h30_t5_1 == null)
                {
                    _txt_title_h30_t5_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/s/title_h30_t5");
                }
                return _txt_title_h30_t5_1;
            }
        }
        private UEGUI.UETMPText _txt_fenlei_title_h34_t5_1;
        public UEGUI.UETMPText txt_fenlei_title_h34_t5_1
        {
            get
            {
                if (_txt_fenlei_title_h34_t5_1 == null)
                {
                    _txt_fenlei_title_h34_t5_1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/s/fenlei_title_h34_t5");
                }
                return _txt_fenlei_title_h34_t5_1;
            }
        }
        /// <summary>
        /// Bound directly under safetyarea/center, outside both the a and s blocks.
        /// </summary>
        private UEGUI.UETMPText _txt_title_s34_t1;
        public UEGUI.UETMPText txt_title_s34_t1
        {
            get
            {
                if (_txt_title_s34_t1 == null)
                {
                    _txt_title_s34_t1 = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/title_s34_t1");
                }
                return _txt_title_s34_t1;
            }
        }
        /// <summary>
        /// Typed as UEButton rather than the UETMPButton used elsewhere. Its label is bound
        /// separately as txt_Text, a child of the button node.
        /// </summary>
        private UEGUI.UEButton _btn_guanbi;
        public UEGUI.UEButton btn_guanbi
        {
            get
            {
                if (_btn_guanbi == null)
                {
                    _btn_guanbi = m_uiTrans.FindUEComponent<UEGUI.UEButton>("safetyarea/center/guanbi");
                }
                return _btn_guanbi;
            }
        }
        private UEGUI.UETMPText _txt_Text;
        public UEGUI.UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UEGUI.UETMPText>("safetyarea/center/guanbi/Text");
                }
                return _txt_Text;
            }
        }
        #endregion
        /// <summary>
        /// base.OnCreate's result is ignored and true is always returned. Only btn_guanbi is
        /// resolved here; every other property waits until its first read.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            btn_guanbi.AddClickAction(On_ClickBtn_guanbi);
            return true;
        }

        /// <summary>
        /// Empty virtual handler. The delegate registered in OnCreate dispatches to a subclass
        /// override when one exists.
        /// </summary>
        public virtual void On_ClickBtn_guanbi(GameObject btnGo)
        {
        }
    }
}
