/*
 * Binds a panel with a title, reward texts, a cost readout and two buttons to typed UI wrappers,
 * each found by a fixed hierarchy path on first access and cached. Create stores the root through
 * SetObjUI, then OnCreate registers both buttons' click handlers. Those handlers are empty virtual
 * methods, so a subclass supplies the behaviour by overriding them. Because OnCreate reads the
 * button accessors, SetObjUI must have bound a transform before it runs.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalreRia
{
    public class UE_daojuqifu1 : IMsgPipe
    {
        public GameObject m_objUI;
        protected Transform m_uiTrans;
        UETMPText _txt_title_s38;
        UETMPText _txt_jiangli_h30_t1;
        UETMPText _txt_shuzhi_h30_t1;
        UETMPText _txt_shuzhi_h30_t1_1;
        UETMPText _txt_shuzhi_h30_t1_2;
        UETMPText _txt_shuzhi_h30_t1_3;
        UETMPButton _btn_qifu;
        UETMPText _txt_shuzhi_h30_t2;
        UETMPButton _btn_daoju_size60;
        public UETMPText txt_title_s38
        {
            get
            {
                if (_txt_title_s38 == null)
                {
                    _txt_title_s38 = m_uiTrans.FindUEComponent<UETMPText>("title_s38");
                }
                return _txt_title_s38;
            }
        }               
        public UETMPText txt_jiangli_h30_t1
        {
            get
            {
                if (_txt_jiangli_h30_t1 == null)
                {
                    _txt_jiangli_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("jiangli/jiangli_h30_t1");
                }
                return _txt_jiangli_h30_t1;
            }
        }               
        public UETMPText txt_shuzhi_h30_t1
        {
            get
            {
                if (_txt_shuzhi_h30_t1 == null)
                {
                    // Four texts share the child name shuzhi_h30_t1 and differ only by parent, in
                    // reverse order: txt_shuzhi_h30_t1 reads xiaohaoxinxi04, _1 reads 03, _2 reads
                    // 02 and _3 reads 01.
                    _txt_shuzhi_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("jiangli/xiaohaoxinxi04/shuzhi_h30_t1");
                }
                return _txt_shuzhi_h30_t1;
            }
        }               
        public UETMPText txt_shuzhi_h30_t1_1
        {
            get
            {
                if (_txt_shuzhi_h30_t1_1 == null)
                {
                    _txt_shuzhi_h30_t1_1 = m_uiTrans.FindUEComponent<UETMPText>("jiangli/xiaohaoxinxi03/shuzhi_h30_t1");
                }
                return _txt_shuzhi_h30_t1_1;
            }
        }               
        public UETMPText txt_shuzhi_h30_t1_2
        {
            get
            {
                if (_txt_shuzhi_h30_t1_2 == null)
                {
                    _txt_shuzhi_h30_t1_2 = m_uiTrans.FindUEComponent<UETMPText>("jiangli/xiaohaoxinxi02/shuzhi_h30_t1");
                }
                return _txt_shuzhi_h30_t1_2;
            }
        }               
        public UETMPText txt_shuzhi_h30_t1_3
        {
            get
            {
                if (_txt_shuzhi_h30_t1_3 == null)
                {
                    _txt_shuzhi_h30_t1_3 = m_uiTrans.FindUEComponent<UETMPText>("jiangli/xiaohaoxinxi01/shuzhi_h30_t1");
                }
                return _txt_shuzhi_h30_t1_3;
            }
        }               
        public UETMPButton btn_qifu
        {
            get
            {
                if (_btn_qifu == null)
                {
                    // Found directly under the root, not under jiangli or xiaohaoxinxi.
                    _btn_qifu = m_uiTrans.FindUEComponent<UETMPButton>("qifu");
                }
                return _btn_qifu;
            }
        }               
        public UETMPText txt_shuzhi_h30_t2
        {
            get
            {
                if (_txt_shuzhi_h30_t2 == null)
                {
                    // This text and btn_daoju_size60 both sit under xiaohaoxinxi, apart from the
                    // four reward values under jiangli.
                    _txt_shuzhi_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("xiaohaoxinxi/shuzhi_h30_t2");
                }
                return _txt_shuzhi_h30_t2;
            }
        }               
        public UETMPButton btn_daoju_size60
        {
            get
            {
                if (_btn_daoju_size60 == null)
                {
                    _btn_daoju_size60 = m_uiTrans.FindUEComponent<UETMPButton>("xiaohaoxinxi/daoju_size60");
                }
                return _btn_daoju_size60;
            }
        }               

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                this.m_objUI = objUI;
                this.m_uiTrans = this.m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// SetObjUI has to come first because OnCreate looks up the buttons through m_uiTrans.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);

            return OnCreate();

        }

        protected virtual bool OnCreate()
        {
            // Each handler is passed as a method group of a virtual method, so the delegate calls
            // a subclass override when one exists.
            btn_qifu.AddClickAction(On_ClickBtn_qifu);
            btn_daoju_size60.AddClickAction(On_ClickBtn_daoju_size60);
            return true;
        }


        /// <summary>
        /// Both handlers are empty here; a click does nothing until a subclass overrides them.
        /// </summary>
        public virtual void On_ClickBtn_qifu(GameObject btnGo) { }
        public virtual void On_ClickBtn_daoju_size60(GameObject btnGo) { }


    }
}
