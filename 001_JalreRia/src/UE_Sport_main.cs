/*
 * Binds the named elements of a sport screen to typed properties. Each property searches a path
 * under m_uiTrans the first time it is read and keeps the found component in a private field.
 * OnCreate first calls the base OnCreate, then reads seven button properties to attach click
 * callbacks. Those reads run the searches at creation time, so m_uiTrans must already point at the
 * built hierarchy by then. The callbacks are empty virtual methods, so the buttons do nothing
 * until a subclass overrides them. The containers and texts get no handlers and are only exposed
 * for other code to fill or toggle.
 */
using UEGUI;
namespace JalreRia{
    
    
    public class UE_Sport_main : UGUIBase
    {

        /// <summary> onlineTips </summary>
        private UEContainer _cont_onlineTips;
        /// <summary>
        /// Every property in this class works the same lazy way. The path is relative to m_uiTrans.
        /// The first read searches it and stores the result, and later reads return the stored
        /// reference without searching. If a search yields null, the field stays null and the next
        /// read searches again.
        /// </summary>
        public UEContainer cont_onlineTips {
            get{
                if (_cont_onlineTips == null)
                {
                    // safetyarea/bottomleft/onlineTips is also the parent of txt_tishi_h34_t1 and
                    // btn_chakan, so their paths must change with this one if the node is moved or
                    // renamed.
                    _cont_onlineTips = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/bottomleft/onlineTips");
                }
                return _cont_onlineTips;
            }
        }

        /// <summary> online </summary>
        private UEContainer _cont_online;
        public UEContainer cont_online {
            get{
                if (_cont_online == null)
                {
                    // online and offline are sibling nodes under safetyarea/left; each is resolved
                    // and cached on its own.
                    _cont_online = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/online");
                }
                return _cont_online;
            }
        }

        /// <summary> offline </summary>
        private UEContainer _cont_offline;
        public UEContainer cont_offline {
            get{
                if (_cont_offline == null)
                {
                    _cont_offline = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/left/offline");
                }
                return _cont_offline;
            }
        }

        /// <summary> jingsairukou </summary>
        private UETMPButton _btn_jingsairukou;
        public UETMPButton btn_jingsairukou {
            get{
                if (_btn_jingsairukou == null)
                {
                    // This button lives inside the offline node, so moving or renaming offline
                    // breaks this path as well as the one for cont_offline.
                    _btn_jingsairukou = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/left/offline/jingsairukou");
                }
                return _btn_jingsairukou;
            }
        }

        /// <summary> tishi_h34_t1 </summary>
        private UETMPText _txt_tishi_h34_t1;
        public UETMPText txt_tishi_h34_t1 {
            get{
                if (_txt_tishi_h34_t1 == null)
                {
                    _txt_tishi_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/bottomleft/onlineTips/tishi_h34_t1");
                }
                return _txt_tishi_h34_t1;
            }
        }

        /// <summary> chakan </summary>
        private UETMPButton _btn_chakan;
        public UETMPButton btn_chakan {
            get{
                if (_btn_chakan == null)
                {
                    _btn_chakan = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottomleft/onlineTips/chakan");
                }
                return _btn_chakan;
            }
        }

        /// <summary> shuliang_h34_t2 </summary>
        private UETMPText _txt_shuliang_h34_t2;
        public UETMPText txt_shuliang_h34_t2 {
            get{
                if (_txt_shuliang_h34_t2 == null)
                {
                    // The same leaf name shuliang_h34_t2 appears under online/01 and online/02.
                    // Only the parent segment tells them apart: this property reads the 01 copy,
                    // and the _1 property below reads the 02 copy.
                    _txt_shuliang_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/online/01/shuliang_h34_t2");
                }
                return _txt_shuliang_h34_t2;
            }
        }

        /// <summary> shuliang_h34_t2 </summary>
        private UETMPText _txt_shuliang_h34_t2_1;
        public UETMPText txt_shuliang_h34_t2_1 {
            get{
                if (_txt_shuliang_h34_t2_1 == null)
                {
                    // Second shuliang_h34_t2, found under online/02 rather than online/01; the _1
                    // suffix exists only to keep the two property names apart.
                    _txt_shuliang_h34_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/online/02/shuliang_h34_t2");
                }
                return _txt_shuliang_h34_t2_1;
            }
        }

        /// <summary> time_h34_t1 </summary>
        private UETMPText _txt_time_h34_t1;
        public UETMPText txt_time_h34_t1 {
            get{
                if (_txt_time_h34_t1 == null)
                {
                    // time_h34_t1 hangs directly under online, not under 01 or 02, so it is
                    // separate from both shuliang texts.
                    _txt_time_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/online/time_h34_t1");
                }
                return _txt_time_h34_t1;
            }
        }

        /// <summary> paiming </summary>
        private UETMPButton _btn_paiming;
        public UETMPButton btn_paiming {
            get{
                if (_btn_paiming == null)
                {
                    _btn_paiming = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topright/paiming");
                }
                return _btn_paiming;
            }
        }

        /// <summary> licheng </summary>
        private UETMPButton _btn_licheng;
        public UETMPButton btn_licheng {
            get{
                if (_btn_licheng == null)
                {
                    _btn_licheng = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topright/licheng");
                }
                return _btn_licheng;
            }
        }

        /// <summary> mingrentang </summary>
        private UETMPButton _btn_mingrentang;
        public UETMPButton btn_mingrentang {
            get{
                if (_btn_mingrentang == null)
                {
                    _btn_mingrentang = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topright/mingrentang");
                }
                return _btn_mingrentang;
            }
        }

        /// <summary> BTN_1st01 </summary>
        private UETMPButton _btn_BTN_1st01;
        public UETMPButton btn_BTN_1st01 {
            get{
                if (_btn_BTN_1st01 == null)
                {
                    _btn_BTN_1st01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/bottom/BTN_1st01");
                }
                return _btn_BTN_1st01;
            }
        }

        /// <summary> back </summary>
        private UETMPButton _btn_back;
        public UETMPButton btn_back {
            get{
                if (_btn_back == null)
                {
                    _btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");
                }
                return _btn_back;
            }
        }

        /// <summary> paiming_bai_num3 </summary>
        private UEText _txt_paiming_bai_num3;
        public UEText txt_paiming_bai_num3 {
            get{
                if (_txt_paiming_bai_num3 == null)
                {
                    // This is a UEText, unlike the UETMPText labels elsewhere on this screen, so
                    // callers must use the UEText API on it. It shares the center/paiming parent
                    // with img_image_tishi.
                    _txt_paiming_bai_num3 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/paiming/paiming_bai_num3");
                }
                return _txt_paiming_bai_num3;
            }
        }

        /// <summary> image_tishi </summary>
        private UEImage _img_image_tishi;
        public UEImage img_image_tishi {
            get{
                if (_img_image_tishi == null)
                {
                    _img_image_tishi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/paiming/image_tishi");
                }
                return _img_image_tishi;
            }
        }

        /// <summary> ugui_common_playerHead </summary>
        private UEContainer _cont_ugui_common_playerHead;
        public UEContainer cont_ugui_common_playerHead {
            get{
                if (_cont_ugui_common_playerHead == null)
                {
                    // The path passes through center/touxiang, so the head container stays bound
                    // only while that intermediate node keeps its name.
                    _cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/touxiang/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead;
            }
        }

        /// <summary> shuliang_h70_t4 </summary>
        private UETMPText _txt_shuliang_h70_t4;
        public UETMPText txt_shuliang_h70_t4 {
            get{
                if (_txt_shuliang_h70_t4 == null)
                {
                    _txt_shuliang_h70_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuliang_h70_t4");
                }
                return _txt_shuliang_h70_t4;
            }
        }


        #region ugui function
        protected override bool OnCreate ()
        {
            // base.OnCreate runs before any lookup. Its return value is discarded, and this
            // override returns true in every case.
            base.OnCreate();
            // Each property read here performs its search now rather than on the first click.
            // Callbacks are attached in the order of these lines.
            btn_chakan.AddClickAction(On_ClickBtn_chakan);
            btn_paiming.AddClickAction(On_ClickBtn_paiming);
            btn_licheng.AddClickAction(On_ClickBtn_licheng);
            btn_mingrentang.AddClickAction(On_ClickBtn_mingrentang);
            btn_BTN_1st01.AddClickAction(On_ClickBtn_BTN_1st01);
            btn_back.AddClickAction(On_ClickBtn_back);
            // jingsairukou is registered last although its field is declared earlier; registration
            // order follows these calls, not the field declarations.
            btn_jingsairukou.AddClickAction(On_ClickBtn_jingsairukou);
            return  true;
        }
        /// <summary>
        /// Default handlers with empty bodies: a click on any of these seven buttons has no effect
        /// unless a subclass overrides the matching method. btnGo is whatever GameObject
        /// AddClickAction hands to the callback.
        /// </summary>
        public virtual  void On_ClickBtn_chakan(UnityEngine.GameObject btnGo){}
        public virtual  void On_ClickBtn_paiming(UnityEngine.GameObject btnGo){}
        public virtual  void On_ClickBtn_licheng(UnityEngine.GameObject btnGo){}
        public virtual  void On_ClickBtn_mingrentang(UnityEngine.GameObject btnGo){}
        public virtual  void On_ClickBtn_BTN_1st01(UnityEngine.GameObject btnGo){}
        public virtual  void On_ClickBtn_back(UnityEngine.GameObject btnGo){}
        public virtual  void On_ClickBtn_jingsairukou(UnityEngine.GameObject btnGo){}
        #endregion
        }
}
