// ========================================================
// ui代码由ue工具自动生成, 请勿修改
// ========================================================
using System;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace JalreRia
{
    public partial class UE_AcitityTemp_DailyTaskReward : UGUIBase
    {
        #region M.远期? 采用getter的方式缓存
        /// <summary>
        /// Each underscored field caches the component returned by the public property of the same
        /// name. It starts null and is filled the first time that property is read.
        /// </summary>
        private UEGUI.UEImage _img_drawing_half_baigujing_size90;
        private UEGUI.UETMPText _txt03_s60_t2;
        private UEGUI.UETMPText _txt_time_h28_t2;
        private UEGUI.UEScrollView_Vertical _cont_renwuScrollView;
        private UEGUI.UEScrollView_horizontal _cont_yeqianScrollView;
        private UEGUI.UETMPButton _btn_jiantou02;
        private UEGUI.UEContainer _con_jiantou02_hongdian;
        private UEGUI.UEImage _img_cmn_hongdian;
        private UEGUI.UETMPButton _btn_jiantou01;
        private UEGUI.UEContainer _con_jiantou01_hongdian;
        private UEGUI.UEImage _img_cmn_hongdian_1;
        private UEGUI.UETMPText _txt_title_s60_t3;
        private UEGUI.UETMPText _txt_shuoming_h28_t1;
        private UEGUI.UEText _txt_paiming_bai_num0_9;
        private UEGUI.UEScrollView_horizontal _cont_jinduScrollView;
        private UEGUI.UETMPText _txt_shuliang_h34_t1;
        private UEGUI.UEContainer _cont_itemNode70;
        /// <summary>
        /// The first OnCreate run sets this flag, and nothing in this class clears it. Later runs
        /// check it to learn that listeners from an earlier run are already attached.
        /// </summary>
        private bool bCreate;

        /// <summary>
        /// The search runs on first read, not at construction. The path is resolved under
        /// m_uiTrans, so that transform must be assigned before any of these properties is read,
        /// including from OnCreate.
        /// </summary>
        public UEGUI.UEImage img_drawing_half_baigujing_size90 { 
            get { 
                // Both sides are cast to UnityEngine.Object so the comparison uses Unity's
                // equality. A cached component that has been destroyed then counts as null and is
                // looked up again. If the lookup itself finds nothing, the field stays null and
                // the search repeats on every read.
                if((UnityEngine.Object)this._img_drawing_half_baigujing_size90 == (UnityEngine.Object)null) { 
                    _img_drawing_half_baigujing_size90 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/xuanchuanxinxi/daoju/drawing_half_baigujing_size90");
                }
                return _img_drawing_half_baigujing_size90;
            } 
        }
        public UEGUI.UETMPText txt03_s60_t2 { 
            get { 
                if((UnityEngine.Object)this._txt03_s60_t2 == (UnityEngine.Object)null) { 
                    _txt03_s60_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/xuanchuanxinxi/txt03_s60_t2");
                }
                return _txt03_s60_t2;
            } 
        }
        public UEGUI.UETMPText txt_time_h28_t2 { 
            get { 
                if((UnityEngine.Object)this._txt_time_h28_t2 == (UnityEngine.Object)null) { 
                    _txt_time_h28_t2 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/time/time_h28_t2");
                }
                return _txt_time_h28_t2;
            } 
        }
        public UEGUI.UEScrollView_Vertical cont_renwuScrollView { 
            get { 
                if((UnityEngine.Object)this._cont_renwuScrollView == (UnityEngine.Object)null) { 
                    // Both scroll-view properties follow the same lazy pattern but return
                    // different scroll-view types. The caller's expected type has to match what
                    // the property declares.
                    _cont_renwuScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_Vertical>(m_uiTrans, "safetyarea/center/renwu.ScrollView");
                }
                return _cont_renwuScrollView;
            } 
        }
        public UEGUI.UEScrollView_horizontal cont_yeqianScrollView { 
            get { 
                if((UnityEngine.Object)this._cont_yeqianScrollView == (UnityEngine.Object)null) { 
                    _cont_yeqianScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_horizontal>(m_uiTrans, "safetyarea/center/shangqieye/yeqian.ScrollView");
                }
                return _cont_yeqianScrollView;
            } 
        }
        public UEGUI.UETMPButton btn_jiantou02 { 
            get { 
                if((UnityEngine.Object)this._btn_jiantou02 == (UnityEngine.Object)null) { 
                    _btn_jiantou02 = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/center/jiantou02");
                }
                return _btn_jiantou02;
            } 
        }
        public UEGUI.UEContainer con_jiantou02_hongdian { 
            get { 
                if((UnityEngine.Object)this._con_jiantou02_hongdian == (UnityEngine.Object)null) { 
                    // This container's path sits under jiantou02, so it is a child of that
                    // button's object and is found beside the button's other children.
                    _con_jiantou02_hongdian = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/jiantou02/hongdian");
                }
                return _con_jiantou02_hongdian;
            } 
        }
        public UEGUI.UEImage img_cmn_hongdian { 
            get { 
                if((UnityEngine.Object)this._img_cmn_hongdian == (UnityEngine.Object)null) { 
                    // The leaf name cmn_hongdian also appears under jiantou01. This property and
                    // img_cmn_hongdian_1 are told apart only by their parent segment.
                    _img_cmn_hongdian = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/jiantou02/cmn_hongdian");
                }
                return _img_cmn_hongdian;
            } 
        }
        public UEGUI.UETMPButton btn_jiantou01 { 
            get { 
                if((UnityEngine.Object)this._btn_jiantou01 == (UnityEngine.Object)null) { 
                    _btn_jiantou01 = UnityExtensions.FindUEComponent<UEGUI.UETMPButton>(m_uiTrans, "safetyarea/center/jiantou01");
                }
                return _btn_jiantou01;
            } 
        }
        public UEGUI.UEContainer con_jiantou01_hongdian { 
            get { 
                if((UnityEngine.Object)this._con_jiantou01_hongdian == (UnityEngine.Object)null) { 
                    _con_jiantou01_hongdian = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/jiantou01/hongdian");
                }
                return _con_jiantou01_hongdian;
            } 
        }
        public UEGUI.UEImage img_cmn_hongdian_1 { 
            get { 
                if((UnityEngine.Object)this._img_cmn_hongdian_1 == (UnityEngine.Object)null) { 
                    // This is the jiantou01 counterpart of img_cmn_hongdian. It has the same leaf
                    // name, and only the parent in the path differs.
                    _img_cmn_hongdian_1 = UnityExtensions.FindUEComponent<UEGUI.UEImage>(m_uiTrans, "safetyarea/center/jiantou01/cmn_hongdian");
                }
                return _img_cmn_hongdian_1;
            } 
        }
        public UEGUI.UETMPText txt_title_s60_t3 { 
            get { 
                if((UnityEngine.Object)this._txt_title_s60_t3 == (UnityEngine.Object)null) { 
                    _txt_title_s60_t3 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/title_s60_t3");
                }
                return _txt_title_s60_t3;
            } 
        }
        public UEGUI.UETMPText txt_shuoming_h28_t1 { 
            get { 
                if((UnityEngine.Object)this._txt_shuoming_h28_t1 == (UnityEngine.Object)null) { 
                    _txt_shuoming_h28_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/shuoming_h28_t1");
                }
                return _txt_shuoming_h28_t1;
            } 
        }
        /// <summary>
        /// Unlike the other text properties in this class, this one is typed UEText rather than
        /// UETMPText. Code that reads or sets it must use that type.
        /// </summary>
        public UEGUI.UEText txt_paiming_bai_num0_9 { 
            get { 
                if((UnityEngine.Object)this._txt_paiming_bai_num0_9 == (UnityEngine.Object)null) { 
                    _txt_paiming_bai_num0_9 = UnityExtensions.FindUEComponent<UEGUI.UEText>(m_uiTrans, "safetyarea/center/jindu/paiming_bai_num0_9");
                }
                return _txt_paiming_bai_num0_9;
            } 
        }
        public UEGUI.UEScrollView_horizontal cont_jinduScrollView { 
            get { 
                if((UnityEngine.Object)this._cont_jinduScrollView == (UnityEngine.Object)null) { 
                    _cont_jinduScrollView = UnityExtensions.FindUEComponent<UEGUI.UEScrollView_horizontal>(m_uiTrans, "safetyarea/center/jindu/jindu.ScrollView");
                }
                return _cont_jinduScrollView;
            } 
        }
        public UEGUI.UETMPText txt_shuliang_h34_t1 { 
            get { 
                if((UnityEngine.Object)this._txt_shuliang_h34_t1 == (UnityEngine.Object)null) { 
                    _txt_shuliang_h34_t1 = UnityExtensions.FindUEComponent<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/jindu/jieduanjiangli/shuliang_h34_t1");
                }
                return _txt_shuliang_h34_t1;
            } 
        }
        public UEGUI.UEContainer cont_itemNode70 { 
            get { 
                if((UnityEngine.Object)this._cont_itemNode70 == (UnityEngine.Object)null) { 
                    _cont_itemNode70 = UnityExtensions.FindUEComponent<UEGUI.UEContainer>(m_uiTrans, "safetyarea/center/jindu/jieduanjiangli/itemNode70");
                }
                return _cont_itemNode70;
            } 
        }
        #endregion

        /// <summary>
        /// The base setup runs first and its result is discarded, so this override returns true
        /// whatever the base reports. It then wires the two arrow buttons and the end-of-drag
        /// callback of cont_jinduScrollView. The properties used here trigger their first lookups,
        /// so the transform must already be in place.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            // On the first run bCreate is false and there is nothing to remove. On later runs, the
            // removals name the same method groups as the additions below, so the delegates match
            // and each handler stays registered once rather than piling up.
            if (bCreate)
            {
                // 代码创建UI重复调用Create时，先将之前的事件监听移除（只移除Activity中的，代码中请自行移除）
                btn_jiantou02.RemoveClickAction(On_ClickBtn_jiantou02);
                btn_jiantou01.RemoveClickAction(On_ClickBtn_jiantou01);
                cont_jinduScrollView.RemoveEndDragAction(EndDragAction);
            }
            // The flag is set before the additions so that the next call to OnCreate takes the
            // removal branch.
            bCreate = true;
            btn_jiantou02.AddClickAction(On_ClickBtn_jiantou02);
            btn_jiantou01.AddClickAction(On_ClickBtn_jiantou01);
            cont_jinduScrollView.AddEndDragAction(EndDragAction);
            return true;
        }

        /// <summary>
        /// This hook is bound to the end of a drag on cont_jinduScrollView. It does nothing unless
        /// a subclass overrides it.
        /// </summary>
        public virtual void EndDragAction()
        {
        }

        /// <summary>
        /// This click handler for btn_jiantou02 is empty here. It takes the GameObject argument
        /// passed by the click action, and a subclass override supplies the behavior.
        /// </summary>
        public virtual void On_ClickBtn_jiantou02(GameObject btnGo)
        {
        }

        /// <summary>
        /// This click handler for btn_jiantou01 is empty here, like the one for btn_jiantou02. An
        /// override receives the same kind of GameObject argument.
        /// </summary>
        public virtual void On_ClickBtn_jiantou01(GameObject btnGo)
        {
        }
    }
}
