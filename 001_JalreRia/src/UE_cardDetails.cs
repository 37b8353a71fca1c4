/*
 * Binds a view to a GameObject hierarchy. SetObjUI stores the root object and its Transform. Each
 * public property then finds one UEGUI component by a slash-separated path below that Transform
 * the first time it is read, and caches it in a matching private field. Create runs SetObjUI and
 * then OnCreate, which reads the five button properties, so it looks those buttons up and attaches
 * a click handler to each. The handlers are empty virtual methods, so a click does nothing until a
 * subclass overrides them. Every property read depends on m_uiTrans, so SetObjUI must run before
 * any of them.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;
using DG.Tweening;


namespace JalreRia
{
    /// <summary>
    /// Holds no view data beyond the root object, its Transform and the cached component
    /// references; nothing here writes text or images, it only locates components for callers.
    /// </summary>
    public class UE_cardDetails : IMsgPipe
    {

        /// <summary>
        /// Public root object set by SetObjUI; the property getters never read it, since they
        /// search from m_uiTrans instead.
        /// </summary>
        public UnityEngine.GameObject m_objUI;
        /// <summary>
        /// Search root for every property. It stays null until SetObjUI receives a non-null object,
        /// and it is protected, so subclasses can also search from it.
        /// </summary>
        protected Transform m_uiTrans;
        /// <summary>
        /// Each private field below caches the component for the property of the same name without
        /// the underscore. A field stays null until its property is first read, and while a lookup
        /// finds nothing it stays null, so every later read searches again.
        /// </summary>
        private UEContainer _cont_jineng;
        private UETMPButton _btn_jinengdi_size80;
        private UETMPText _txt_dengji_h28;
        private UETMPButton _btn_jinengdi_size80_1;
        private UETMPText _txt_dengji_h28_1;
        private UETMPButton _btn_jinengdi_size80_2;
        private UETMPText _txt_dengji_h28_2;
        private UETMPText _txt_bisha_h22;
        private UETMPText _txt_jineng_h34;
        private UEContainer _cont_shuxing;
        private UETMPText _txt_fangyu_h30;
        private UETMPText _txt_fangyuzhi_h34;
        private UETMPText _txt_shengming_h30;
        private UETMPText _txt_shengmingzhi_h34;
        private UETMPText _txt_gongji_h30;
        private UETMPText _txt_gongjili_h34;
        private UETMPButton _btn_xiangqing;
        private UETMPText _txt_shuxing_h34;
        private UEContainer _cont_podun;
        private UETMPText _txt_poduni_h34;
        private UETMPText _txt_podunzhi_h34;
        private UETMPButton _btn_xinxi;
        private UEContainer _cont_zhanli;
        private UETMPText _txt_zhanli_h34;
        private UETMPText _txt_zhanlizhi_h40;
        private UEContainer _cont_xingiji_big02;
        private UETMPText _txt_xiuxing_h30;
        private UETMPText _txt_dengji_h30;
        private UEImage _img_Five;
        private UEImage _img_pinzhi03_zhong;
        private UETMPText _txt_name_h40;
        private UEContainer _cont_warnning;
        private UEImage _img_adaptivepanel;
        private UETMPText _txt_title;
        private UETMPText _txt_desc;
        private UEImage _img_lock;

        /// <summary>
        /// How the lazy pattern works: the first read calls FindUEComponent with the child path
        /// "jineng" and stores the result, and later reads return the stored reference without
        /// searching.
        /// </summary>
        public UEContainer cont_jineng
        {
            get
            {
                if (_cont_jineng == null)
                {
                    _cont_jineng = m_uiTrans.FindUEComponent<UEContainer>("jineng");
                }

                return _cont_jineng;
            }
        }
        /// <summary>
        /// The three buttons share the child name jinengdi_size80 and differ only in their parent
        /// node. This property uses cardSkillItem2, the _1 property uses cardSkillItem3 and the _2
        /// property uses cardSkillItem4, so only the parent segment tells these nodes apart.
        /// </summary>
        public UETMPButton btn_jinengdi_size80
        {
            get
            {
                if (_btn_jinengdi_size80 == null)
                {
                    _btn_jinengdi_size80 = m_uiTrans.FindUEComponent<UETMPButton>("jineng/cardSkillItem2/jinengdi_size80");
                }

                return _btn_jinengdi_size80;
            }
        }
        /// <summary>
        /// Paired with btn_jinengdi_size80 under the same cardSkillItem2 node; the _1 and _2 texts
        /// follow the same 3 and 4 numbering as the buttons.
        /// </summary>
        public UETMPText txt_dengji_h28
        {
            get
            {
                if (_txt_dengji_h28 == null)
                {
                    _txt_dengji_h28 = m_uiTrans.FindUEComponent<UETMPText>("jineng/cardSkillItem2/dengji_h28");
                }

                return _txt_dengji_h28;
            }
        }
        public UETMPButton btn_jinengdi_size80_1
        {
            get
            {
                if (_btn_jinengdi_size80_1 == null)
                {
                    _btn_jinengdi_size80_1 = m_uiTrans.FindUEComponent<UETMPButton>("jineng/cardSkillItem3/jinengdi_size80");
                }

                return _btn_jinengdi_size80_1;
            }
        }
        public UETMPText txt_dengji_h28_1
        {
            get
            {
                if (_txt_dengji_h28_1 == null)
                {
                    _txt_dengji_h28_1 = m_uiTrans.FindUEComponent<UETMPText>("jineng/cardSkillItem3/dengji_h28");
                }

                return _txt_dengji_h28_1;
            }
        }
        public UETMPButton btn_jinengdi_size80_2
        {
            get
            {
                if (_btn_jinengdi_size80_2 == null)
                {
                    _btn_jinengdi_size80_2 = m_uiTrans.FindUEComponent<UETMPButton>("jineng/cardSkillItem4/jinengdi_size80");
                }

                return _btn_jinengdi_size80_2;
            }
        }
        public UETMPText txt_dengji_h28_2
        {
            get
            {
                if (_txt_dengji_h28_2 == null)
                {
                    _txt_dengji_h28_2 = m_uiTrans.FindUEComponent<UETMPText>("jineng/cardSkillItem4/dengji_h28");
                }

                return _txt_dengji_h28_2;
            }
        }
        /// <summary>
        /// Unlike the other per-item texts, this one exists only under cardSkillItem4, one level
        /// deeper in its biaoqian child.
        /// </summary>
        public UETMPText txt_bisha_h22
        {
            get
            {
                if (_txt_bisha_h22 == null)
                {
                    _txt_bisha_h22 = m_uiTrans.FindUEComponent<UETMPText>("jineng/cardSkillItem4/biaoqian/bisha_h22");
                }

                return _txt_bisha_h22;
            }
        }
        public UETMPText txt_jineng_h34
        {
            get
            {
                if (_txt_jineng_h34 == null)
                {
                    _txt_jineng_h34 = m_uiTrans.FindUEComponent<UETMPText>("jineng/jineng_h34");
                }

                return _txt_jineng_h34;
            }
        }
        /// <summary>
        /// In this group each value text sits beside its label text in the same subnode. For
        /// example, txt_fangyu_h30 and txt_fangyuzhi_h34 both resolve under shuxing/fangyu.
        /// </summary>
        public UEContainer cont_shuxing
        {
            get
            {
                if (_cont_shuxing == null)
                {
                    _cont_shuxing = m_uiTrans.FindUEComponent<UEContainer>("shuxing");
                }

                return _cont_shuxing;
            }
        }
        public UETMPText txt_fangyu_h30
        {
            get
            {
                if (_txt_fangyu_h30 == null)
                {
                    _txt_fangyu_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/fangyu/fangyu_h30");
                }

                return _txt_fangyu_h30;
            }
        }
        public UETMPText txt_fangyuzhi_h34
        {
            get
            {
                if (_txt_fangyuzhi_h34 == null)
                {
                    _txt_fangyuzhi_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/fangyu/fangyuzhi_h34");
                }

                return _txt_fangyuzhi_h34;
            }
        }
        public UETMPText txt_shengming_h30
        {
            get
            {
                if (_txt_shengming_h30 == null)
                {
                    _txt_shengming_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/shengming/shengming_h30");
                }

                return _txt_shengming_h30;
            }
        }
        public UETMPText txt_shengmingzhi_h34
        {
            get
            {
                if (_txt_shengmingzhi_h34 == null)
                {
                    _txt_shengmingzhi_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/shengming/shengmingzhi_h34");
                }

                return _txt_shengmingzhi_h34;
            }
        }
        public UETMPText txt_gongji_h30
        {
            get
            {
                if (_txt_gongji_h30 == null)
                {
                    _txt_gongji_h30 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/gongji/gongji_h30");
                }

                return _txt_gongji_h30;
            }
        }
        public UETMPText txt_gongjili_h34
        {
            get
            {
                if (_txt_gongjili_h34 == null)
                {
                    _txt_gongjili_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/gongji/gongjili_h34");
                }

                return _txt_gongjili_h34;
            }
        }
        /// <summary>
        /// Sits directly under shuxing rather than in a subnode. It is one of the five buttons
        /// OnCreate wires, so renaming this node changes what Create looks up.
        /// </summary>
        public UETMPButton btn_xiangqing
        {
            get
            {
                if (_btn_xiangqing == null)
                {
                    _btn_xiangqing = m_uiTrans.FindUEComponent<UETMPButton>("shuxing/xiangqing");
                }

                return _btn_xiangqing;
            }
        }
        public UETMPText txt_shuxing_h34
        {
            get
            {
                if (_txt_shuxing_h34 == null)
                {
                    _txt_shuxing_h34 = m_uiTrans.FindUEComponent<UETMPText>("shuxing/shuxing_h34");
                }

                return _txt_shuxing_h34;
            }
        }
        public UEContainer cont_podun
        {
            get
            {
                if (_cont_podun == null)
                {
                    _cont_podun = m_uiTrans.FindUEComponent<UEContainer>("podun");
                }

                return _cont_podun;
            }
        }
        public UETMPText txt_poduni_h34
        {
            get
            {
                if (_txt_poduni_h34 == null)
                {
                    _txt_poduni_h34 = m_uiTrans.FindUEComponent<UETMPText>("podun/poduni_h34");
                }

                return _txt_poduni_h34;
            }
        }
        public UETMPText txt_podunzhi_h34
        {
            get
            {
                if (_txt_podunzhi_h34 == null)
                {
                    _txt_podunzhi_h34 = m_uiTrans.FindUEComponent<UETMPText>("podun/podunzhi_h34");
                }

                return _txt_podunzhi_h34;
            }
        }
        /// <summary>
        /// The second button outside the jineng group, wired in OnCreate to On_ClickBtn_xinxi.
        /// </summary>
        public UETMPButton btn_xinxi
        {
            get
            {
                if (_btn_xinxi == null)
                {
                    _btn_xinxi = m_uiTrans.FindUEComponent<UETMPButton>("podun/xinxi");
                }

                return _btn_xinxi;
            }
        }
        public UEContainer cont_zhanli
        {
            get
            {
                if (_cont_zhanli == null)
                {
                    _cont_zhanli = m_uiTrans.FindUEComponent<UEContainer>("zhanli");
                }

                return _cont_zhanli;
            }
        }
        public UETMPText txt_zhanli_h34
        {
            get
            {
                if (_txt_zhanli_h34 == null)
                {
                    _txt_zhanli_h34 = m_uiTrans.FindUEComponent<UETMPText>("zhanli/zhanli_h34");
                }

                return _txt_zhanli_h34;
            }
        }
        public UETMPText txt_zhanlizhi_h40
        {
            get
            {
                if (_txt_zhanlizhi_h40 == null)
                {
                    _txt_zhanlizhi_h40 = m_uiTrans.FindUEComponent<UETMPText>("zhanli/zhanlizhi_h40");
                }

                return _txt_zhanlizhi_h40;
            }
        }
        public UEContainer cont_xingiji_big02
        {
            get
            {
                if (_cont_xingiji_big02 == null)
                {
                    _cont_xingiji_big02 = m_uiTrans.FindUEComponent<UEContainer>("xingiji_big02");
                }

                return _cont_xingiji_big02;
            }
        }
        /// <summary>
        /// This property and the next three search paths whose first node has no container property
        /// of its own here, so the full path string is the only place that node name appears.
        /// </summary>
        public UETMPText txt_xiuxing_h30
        {
            get
            {
                if (_txt_xiuxing_h30 == null)
                {
                    _txt_xiuxing_h30 = m_uiTrans.FindUEComponent<UETMPText>("xiuxing_jieduan/xiuxing_h30");
                }

                return _txt_xiuxing_h30;
            }
        }
        public UETMPText txt_dengji_h30
        {
            get
            {
                if (_txt_dengji_h30 == null)
                {
                    _txt_dengji_h30 = m_uiTrans.FindUEComponent<UETMPText>("dengji/dengji_h30");
                }

                return _txt_dengji_h30;
            }
        }
        public UEImage img_Five
        {
            get
            {
                if (_img_Five == null)
                {
                    _img_Five = m_uiTrans.FindUEComponent<UEImage>("wuxing_big/Five");
                }

                return _img_Five;
            }
        }
        public UEImage img_pinzhi03_zhong
        {
            get
            {
                if (_img_pinzhi03_zhong == null)
                {
                    _img_pinzhi03_zhong = m_uiTrans.FindUEComponent<UEImage>("pinzhi/pinzhi03_zhong");
                }

                return _img_pinzhi03_zhong;
            }
        }
        public UETMPText txt_name_h40
        {
            get
            {
                if (_txt_name_h40 == null)
                {
                    _txt_name_h40 = m_uiTrans.FindUEComponent<UETMPText>("name_h40");
                }

                return _txt_name_h40;
            }
        }
        /// <summary>
        /// The four properties for this node all start with the same leading path string, so
        /// renaming the node in the hierarchy means changing all four strings, character for
        /// character.
        /// </summary>
        public UEContainer cont_warnning
        {
            get
            {
                if (_cont_warnning == null)
                {
                    _cont_warnning = m_uiTrans.FindUEComponent<UEContainer>("warnning ");
                }

                return _cont_warnning;
            }
        }
        public UEImage img_adaptivepanel
        {
            get
            {
                if (_img_adaptivepanel == null)
                {
                    _img_adaptivepanel = m_uiTrans.FindUEComponent<UEImage>("warnning /adaptivepanel");
                }

                return _img_adaptivepanel;
            }
        }
        public UETMPText txt_title
        {
            get
            {
                if (_txt_title == null)
                {
                    _txt_title = m_uiTrans.FindUEComponent<UETMPText>("warnning /adaptivepanel/title");
                }

                return _txt_title;
            }
        }
        public UETMPText txt_desc
        {
            get
            {
                if (_txt_desc == null)
                {
                    _txt_desc = m_uiTrans.FindUEComponent<UETMPText>("warnning /adaptivepanel/desc");
                }

                return _txt_desc;
            }
        }
        public UEImage img_lock
        {
            get
            {
                if (_img_lock == null)
                {
                    _img_lock = m_uiTrans.FindUEComponent<UEImage>("lock");
                }

                return _img_lock;
            }
        }
        /// <summary>
        /// Only logs when objUI is null, leaving m_objUI and m_uiTrans as they were. It never
        /// clears the cached fields, so after a second call with a different object, any property
        /// already read still returns the component from the earlier hierarchy.
        /// </summary>
        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI == null)
            {
                Debug.LogError("SetObjUI objUI == null");
                return;
            }

            m_objUI = objUI;
            m_uiTrans = m_objUI.transform;
        }
        /// <summary>
        /// Does not check what SetObjUI did. With a null objUI the error is logged and OnCreate
        /// still runs against whatever m_uiTrans holds, which is null on a first call. Returns
        /// OnCreate's result, which in this class is always true.
        /// </summary>
        public virtual bool Create(GameObject objUI)
        {
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// Reading each button property here performs its first lookup, so these five searches
        /// happen during Create rather than on first use. Every other property is still searched
        /// only when it is read.
        /// </summary>
        protected virtual bool OnCreate()
        {
			btn_jinengdi_size80.AddClickAction(On_ClickBtn_jinengdi_size80);
			btn_jinengdi_size80_1.AddClickAction(On_ClickBtn_jinengdi_size80_1);
			btn_jinengdi_size80_2.AddClickAction(On_ClickBtn_jinengdi_size80_2);
			btn_xiangqing.AddClickAction(On_ClickBtn_xiangqing);
			btn_xinxi.AddClickAction(On_ClickBtn_xinxi);

            
            return true;
        }
        /// <summary>
        /// Takes the clicked button's GameObject as its only parameter. The body is empty, so this
        /// handler and the ones below do nothing unless a subclass overrides them.
        /// </summary>
        public virtual void On_ClickBtn_jinengdi_size80(GameObject btnGo)
        {

        }
        public virtual void On_ClickBtn_jinengdi_size80_1(GameObject btnGo)
        {

        }
        public virtual void On_ClickBtn_jinengdi_size80_2(GameObject btnGo)
        {

        }
        /// <summary>
        /// Wired to btn_xiangqing in OnCreate; empty in this class.
        /// </summary>
        public virtual void On_ClickBtn_xiangqing(GameObject btnGo)
        {

        }
        /// <summary>
        /// Wired to btn_xinxi in OnCreate; empty in this class.
        /// </summary>
        public virtual void On_ClickBtn_xinxi(GameObject btnGo)
        {

        }
    }
}
