/*
 * Wraps one item slot's GameObject and exposes its child elements through properties that find
 * each component by a path relative to that object on first read and then cache it. Create is the
 * entry point: it stores the object and its transform through SetObjUI, then OnCreate attaches the
 * two button handlers. Every property depends on m_uiTrans, so none can be read before SetObjUI
 * has accepted a non-null object. The click handlers are empty virtual methods, so any response to
 * a click comes from an override.
 */
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


namespace JalreRia
{
    public class UE_model_item_round : IMsgPipe
    {
        /// <summary>
        /// Root object of the item; it is assigned only by SetObjUI and only when the argument is
        /// non-null.
        /// </summary>
        public GameObject m_objUI;
        
        /// <summary>
        /// Transform of m_objUI and the search root for every path below; it stays null until
        /// SetObjUI succeeds.
        /// </summary>
        protected Transform m_uiTrans;

        private UETMPButton _btn_cmn_daojukuang_round_kong;
        public UETMPButton btn_cmn_daojukuang_round_kong
        {
            get
            {
                // A null cached value triggers a new search, so a failed lookup is repeated on
                // each access rather than stored.
                if(_btn_cmn_daojukuang_round_kong == null)
                {
                    _btn_cmn_daojukuang_round_kong = m_uiTrans.FindUEComponent<UETMPButton>("di/cmn_daojukuang_round_kong");
                }
                return _btn_cmn_daojukuang_round_kong;
            }
        }

        private UEImage _img_cmn_round_mask;
        public UEImage img_cmn_round_mask
        {
            get
            {
                if(_img_cmn_round_mask == null)
                {
                    // cmn_round_mask, cmn_icon_suo and tishi_h30_t3 all sit under di/suodingceng,
                    // so they share one parent node.
                    _img_cmn_round_mask = m_uiTrans.FindUEComponent<UEImage>("di/suodingceng/cmn_round_mask");
                }
                return _img_cmn_round_mask;
            }
        }

        private UEImage _img_cmn_icon_suo;
        public UEImage img_cmn_icon_suo
        {
            get
            {
                if(_img_cmn_icon_suo == null)
                {
                    _img_cmn_icon_suo = m_uiTrans.FindUEComponent<UEImage>("di/suodingceng/cmn_icon_suo");
                }
                return _img_cmn_icon_suo;
            }
        }

        private UETMPText _txt_tishi_h30_t3;
        public UETMPText txt_tishi_h30_t3
        {
            get
            {
                if(_txt_tishi_h30_t3 == null)
                {
                    _txt_tishi_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("di/suodingceng/tishi_h30_t3");
                }
                return _txt_tishi_h30_t3;
            }
        }

        private UEImage _img_cmn_daoju1_zhuangshi01_round;
        public UEImage img_cmn_daoju1_zhuangshi01_round
        {
            get
            {
                if(_img_cmn_daoju1_zhuangshi01_round == null)
                {
                    _img_cmn_daoju1_zhuangshi01_round = m_uiTrans.FindUEComponent<UEImage>("di/cmn_daoju1_zhuangshi01_round");
                }
                return _img_cmn_daoju1_zhuangshi01_round;
            }
        }

        private UETMPText _txt_name_h30_t3;
        public UETMPText txt_name_h30_t3
        {
            get
            {
                if(_txt_name_h30_t3 == null)
                {
                    // From here on, the paths start at the item root instead of under di.
                    _txt_name_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("name_h30_t3");
                }
                return _txt_name_h30_t3;
            }
        }

        private UETMPButton _btn_zengjia;
        public UETMPButton btn_zengjia
        {
            get
            {
                if(_btn_zengjia == null)
                {
                    _btn_zengjia = m_uiTrans.FindUEComponent<UETMPButton>("zengjia");
                }
                return _btn_zengjia;
            }
        }

        private UEImage _img_4084;
        public UEImage img_4084
        {
            get
            {
                if(_img_4084 == null)
                {
                    // The child's name is the literal 4084, matched as a path segment like any
                    // other name.
                    _img_4084 = m_uiTrans.FindUEComponent<UEImage>("4084");
                }
                return _img_4084;
            }
        }

        private UEImage _img_icon_biaoqian_jipin;
        public UEImage img_icon_biaoqian_jipin
        {
            get
            {
                if(_img_icon_biaoqian_jipin == null)
                {
                    _img_icon_biaoqian_jipin = m_uiTrans.FindUEComponent<UEImage>("biaoqian/icon_biaoqian_jipin");
                }
                return _img_icon_biaoqian_jipin;
            }
        }

        private UEImage _img_cmn_choose_round;
        public UEImage img_cmn_choose_round
        {
            get
            {
                if(_img_cmn_choose_round == null)
                {
                    _img_cmn_choose_round = m_uiTrans.FindUEComponent<UEImage>("cmn_choose_round");
                }
                return _img_cmn_choose_round;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // On a null argument only an error is logged, and m_objUI and m_uiTrans keep whatever
            // values they had before.
            if(objUI != null)                   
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
            // Create does not check whether SetObjUI accepted the object; OnCreate runs either way
            // and its result is returned.
            SetObjUI(objUI);
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Each property read here runs its lookup, so both buttons are resolved before their
            // handlers are attached.
            btn_cmn_daojukuang_round_kong.AddClickAction(On_ClickBtn_cmn_daojukuang_round_kong);
            btn_zengjia.AddClickAction(On_ClickBtn_zengjia);
            return true;
        }

        /// <summary>
        /// Empty in this class, so a click on the slot button does nothing unless a subclass
        /// overrides this.
        /// </summary>
        public virtual void On_ClickBtn_cmn_daojukuang_round_kong(GameObject btnGo)
        {
        }

        public virtual void On_ClickBtn_zengjia(GameObject btnGo)
        {
        }
    }
}
