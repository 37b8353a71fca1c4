/*
 * Binds a buy-item element to cached properties without a UGUIBase parent: it keeps its own
 * m_objUI and m_uiTrans and implements IMsgPipe. Create stores the given GameObject through
 * SetObjUI and then calls OnCreate, which registers click handlers on the two buttons. Every
 * property resolves its element by a path relative to m_uiTrans on first read, so SetObjUI must
 * have run with a non-null object before any property is read. The price, discount and reward
 * nodes are only looked up in this class, never changed.
 */
using UnityEngine;
using UnityEngine.Events;
using UEGUI;

namespace JalreRia
{
    public class UE_buyItem_base : IMsgPipe
    {
        /// <summary>
        /// Set together with m_uiTrans in SetObjUI. Assigning it directly leaves m_uiTrans
        /// unchanged.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Subclasses can search under this transform. It stays null until SetObjUI receives a
        /// non-null object.
        /// </summary>
        protected Transform m_uiTrans;
        private UEImage _img_icon_zhanling02;
        public UEImage img_icon_zhanling02
        {
            get
            {
                if (_img_icon_zhanling02 == null)
                {
                    // Lookups that return null are not stored, so each later read retries until
                    // the element is found.
                    _img_icon_zhanling02 = m_uiTrans.FindUEComponent<UEImage>("icon_zhanling02");
                }
                return _img_icon_zhanling02;
            }
        }

        private UEContainer _cont_diancang_btn;
        public UEContainer cont_diancang_btn
        {
            get
            {
                if (_cont_diancang_btn == null)
                {
                    _cont_diancang_btn = m_uiTrans.FindUEComponent<UEContainer>("diancang_btn");
                }
                return _cont_diancang_btn;
            }
        }

        private UETMPButton _btn_diancang_jiage_2nd01;
        public UETMPButton btn_diancang_jiage_2nd01
        {
            get
            {
                if (_btn_diancang_jiage_2nd01 == null)
                {
                    // The price button, its Text and icon, and the yuanjia and zhekou groups are
                    // all children of diancang_btn, the object that cont_diancang_btn resolves.
                    _btn_diancang_jiage_2nd01 = m_uiTrans.FindUEComponent<UETMPButton>("diancang_btn/diancang_jiage_2nd01");
                }
                return _btn_diancang_jiage_2nd01;
            }
        }

        private UETMPButton _btn_yigoumai;
        public UETMPButton btn_yigoumai
        {
            get
            {
                if (_btn_yigoumai == null)
                {
                    // yigoumai is a top-level child, separate from diancang_btn, and has its own
                    // click handler.
                    _btn_yigoumai = m_uiTrans.FindUEComponent<UETMPButton>("yigoumai");
                }
                return _btn_yigoumai;
            }
        }

        private UETMPText _txt_Text;
        public UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("diancang_btn/diancang_jiage_2nd01/content/Text");
                }
                return _txt_Text;
            }
        }

        private UEImage _img_icon;
        public UEImage img_icon
        {
            get
            {
                if (_img_icon == null)
                {
                    _img_icon = m_uiTrans.FindUEComponent<UEImage>("diancang_btn/diancang_jiage_2nd01/content/icon");
                }
                return _img_icon;
            }
        }

        private UEContainer _cont_yuanjia;
        public UEContainer cont_yuanjia
        {
            get
            {
                if (_cont_yuanjia == null)
                {
                    _cont_yuanjia = m_uiTrans.FindUEComponent<UEContainer>("diancang_btn/yuanjia");
                }
                return _cont_yuanjia;
            }
        }

        private UETMPText _txt_jiage_h34_t1;
        public UETMPText txt_jiage_h34_t1
        {
            get
            {
                if (_txt_jiage_h34_t1 == null)
                {
                    _txt_jiage_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("diancang_btn/yuanjia/jiage_h34_t1");
                }
                return _txt_jiage_h34_t1;
            }
        }

        private UEContainer _cont_zhekou;
        public UEContainer cont_zhekou
        {
            get
            {
                if (_cont_zhekou == null)
                {
                    _cont_zhekou = m_uiTrans.FindUEComponent<UEContainer>("diancang_btn/zhekou");
                }
                return _cont_zhekou;
            }
        }

        private UETMPText _txt_dazhe_h28_t4;
        public UETMPText txt_dazhe_h28_t4
        {
            get
            {
                if (_txt_dazhe_h28_t4 == null)
                {
                    _txt_dazhe_h28_t4 = m_uiTrans.FindUEComponent<UETMPText>("diancang_btn/zhekou/dazhe_h28_t4");
                }
                return _txt_dazhe_h28_t4;
            }
        }

        private UEContainer _cont_node01;
        public UEContainer cont_node01
        {
            get
            {
                if (_cont_node01 == null)
                {
                    // Paths are relative to m_uiTrans, so node/01 means a child named 01 under a
                    // child named node.
                    _cont_node01 = m_uiTrans.FindUEComponent<UEContainer>("node/01");
                }
                return _cont_node01;
            }
        }

        private UEContainer _cont_node02;
        public UEContainer cont_node02
        {
            get
            {
                if (_cont_node02 == null)
                {
                    _cont_node02 = m_uiTrans.FindUEComponent<UEContainer>("node/02");
                }
                return _cont_node02;
            }
        }

        private UEScrollView_horizontal _cont_jiangli_xinxiScrollView;
        public UEScrollView_horizontal cont_jiangli_xinxiScrollView
        {
            get
            {
                if (_cont_jiangli_xinxiScrollView == null)
                {
                    // node/01 and node/02 each hold a jiangli_xinxi.ScrollView. This property
                    // reads the one under 01, and the _1 variant reads the one under 02.
                    _cont_jiangli_xinxiScrollView = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("node/01/jiangli_xinxi.ScrollView");
                }
                return _cont_jiangli_xinxiScrollView;
            }
        }

        private UEScrollView_horizontal _cont_jiangli_xinxiScrollView_1;
        public UEScrollView_horizontal cont_jiangli_xinxiScrollView_1
        {
            get
            {
                if (_cont_jiangli_xinxiScrollView_1 == null)
                {
                    _cont_jiangli_xinxiScrollView_1 = m_uiTrans.FindUEComponent<UEScrollView_horizontal>("node/02/jiangli_xinxi.ScrollView");
                }
                return _cont_jiangli_xinxiScrollView_1;
            }
        }

        private UEImage _img_title;
        public UEImage img_title
        {
            get
            {
                if (_img_title == null)
                {
                    _img_title = m_uiTrans.FindUEComponent<UEImage>("title");
                }
                return _img_title;
            }
        }

        private UEContainer _cont_dazhebiaoqian;
        public UEContainer cont_dazhebiaoqian
        {
            get
            {
                if (_cont_dazhebiaoqian == null)
                {
                    _cont_dazhebiaoqian = m_uiTrans.FindUEComponent<UEContainer>("dazhebiaoqian");
                }
                return _cont_dazhebiaoqian;
            }
        }

        private UETMPText _txt_shu_h38_t4;
        public UETMPText txt_shu_h38_t4
        {
            get
            {
                if (_txt_shu_h38_t4 == null)
                {
                    // shu_h38_t4 is the text inside dazhebiaoqian, a top-level node distinct from
                    // the zhekou group under diancang_btn.
                    _txt_shu_h38_t4 = m_uiTrans.FindUEComponent<UETMPText>("dazhebiaoqian/shu_h38_t4");
                }
                return _txt_shu_h38_t4;
            }
        }

        public virtual void SetObjUI(GameObject objUI)
        {
            // A null object is logged as an error, and m_objUI and m_uiTrans keep their previous
            // values.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        /// <summary>
        /// Create does not check whether SetObjUI accepted the object and always goes on to
        /// OnCreate.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            // The result of OnCreate becomes Create's result, and the base OnCreate returns true.
            return OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // Reading the two button properties here triggers their first lookups. The rest
            // resolve on first use.
            btn_diancang_jiage_2nd01.AddClickAction(On_ClickBtn_diancang_jiage_2nd01);
            btn_yigoumai.AddClickAction(On_ClickBtn_yigoumai);
            return true;
        }

        /// <summary>
        /// A click on btn_diancang_jiage_2nd01 runs this empty body, which does nothing unless a
        /// subclass overrides it.
        /// </summary>
        public virtual void On_ClickBtn_diancang_jiage_2nd01(GameObject btnGo)
        {
        }

        /// <summary>
        /// The same holds for btn_yigoumai: its registered handler has an empty body in this class.
        /// </summary>
        public virtual void On_ClickBtn_yigoumai(GameObject btnGo)
        {
        }
    }
}
