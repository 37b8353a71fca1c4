/*
 * Wraps one prefab instance with a button, a highlight container and two texts, each found by a
 * path relative to the root passed to Create and cached on first read. Create stores the root
 * through SetObjUI. OnCreate then reads the button at once and registers
 * On_ClickBtn_cmn_btn_left_choose02, an empty virtual handler that a derived class overrides.
 */
using UnityEngine;
using UEGUI;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System.Diagnostics.CodeAnalysis;
using DG.Tweening;

namespace JalreRia
{
    //xmlType:player_info.xml
    public class UE_playerInfo_settingChooseItem_base : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;

        #region 变量

        private UETMPButton _btn_cmn_btn_left_choose02;
        private UETMPText _txt_fenlei_name_h34_t3;
        private UEContainer _cont_fenlei_name_highlight;
        private UETMPText _txt_fenlei_name_h34_t3_1;

        #endregion

        #region 属性

        public UETMPButton btn_cmn_btn_left_choose02
        {
            get
            {
                if (_btn_cmn_btn_left_choose02 == null)
                {
                    _btn_cmn_btn_left_choose02 = m_uiTrans.FindUEComponent<UETMPButton>("cmn_btn_left_choose02");
                }
                return _btn_cmn_btn_left_choose02;
            }
        }


        public UETMPText txt_fenlei_name_h34_t3
        {
            get
            {
                if (_txt_fenlei_name_h34_t3 == null)
                {
                    // This text has the same node name, fenlei_name_h34_t3, as the one behind
                    // txt_fenlei_name_h34_t3_1, but it sits under the button rather than under
                    // fenlei_name_highlight. The _1 suffix only tells the two properties apart.
                    _txt_fenlei_name_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("cmn_btn_left_choose02/fenlei_name_h34_t3");
                }
                return _txt_fenlei_name_h34_t3;
            }
        }


        public UEContainer cont_fenlei_name_highlight
        {
            get
            {
                if (_cont_fenlei_name_highlight == null)
                {
                    _cont_fenlei_name_highlight = m_uiTrans.FindUEComponent<UEContainer>("fenlei_name_highlight");
                }
                return _cont_fenlei_name_highlight;
            }
        }


        public UETMPText txt_fenlei_name_h34_t3_1
        {
            get
            {
                if (_txt_fenlei_name_h34_t3_1 == null)
                {
                    // This path is fenlei_name_highlight/fenlei_name_h34_t3, whereas the other
                    // property uses cmn_btn_left_choose02/fenlei_name_h34_t3, so each path needs
                    // its parent to pick the right text.
                    _txt_fenlei_name_h34_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("fenlei_name_highlight/fenlei_name_h34_t3");
                }
                return _txt_fenlei_name_h34_t3_1;
            }
        }

        #endregion

        public virtual void SetObjUI(GameObject objUI)
        {
            // Only a non-null object replaces m_objUI and m_uiTrans. Null logs an error and keeps
            // the old ones.
            if(objUI!=null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // OnCreate runs even after a rejected null root, and it reads the button, so a root
            // must already be set. The result is true unless a derived class overrides OnCreate.
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            btn_cmn_btn_left_choose02.AddClickAction(On_ClickBtn_cmn_btn_left_choose02);
            return true;
        }

        public virtual void On_ClickBtn_cmn_btn_left_choose02(GameObject btnGo)
        {
        }



    }
}
