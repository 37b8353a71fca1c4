/*
 * Binds the widgets of a UGUIBase panel. Each property finds one child under m_uiTrans by a path
 * rooted at safetyarea on its first access, then caches it. The paths group the widgets into a
 * left area (jijin_zhuangshitu_01 and the tishi texts), a center shuoming area (xiaohaoxinxi,
 * titles, time and chaozhi), a UELoopScrollView under neirong, and three buttons under anniu.
 * OnCreate runs the base setup and then attaches one click handler per button. When OnCreate runs
 * again, it first removes the handlers it added before. The handlers themselves are empty virtuals
 * for subclasses.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Events;
using UEGUI;
using DG.Tweening;

namespace JalreRia
{
    public class UE_openServerFund : UGUIBase
    {
        /// <summary>
        /// Find-once getter, like all in this class: the first successful lookup is stored, and a
        /// null result leaves the field null so the next access searches again. These getters
        /// depend on m_uiTrans from UGUIBase being set before their first use.
        /// </summary>
        private UERawImage _rimg_cmn_bj_di;
        public UERawImage rimg_cmn_bj_di
        {
            get
            {
                if (_rimg_cmn_bj_di == null)
                {
                    _rimg_cmn_bj_di = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/cmn_bj_di");
                }
                return _rimg_cmn_bj_di;
            }
        }

        private UERawImage _rimg_jijin_zhuangshitu_01;
        public UERawImage rimg_jijin_zhuangshitu_01
        {
            get
            {
                if (_rimg_jijin_zhuangshitu_01 == null)
                {
                    _rimg_jijin_zhuangshitu_01 = m_uiTrans.FindUEComponent<UERawImage>("safetyarea/left/jijin_zhuangshitu_01");
                }
                return _rimg_jijin_zhuangshitu_01;
            }
        }

        private UETMPText _txt_shuoming_h34_t1;
        public UETMPText txt_shuoming_h34_t1
        {
            get
            {
                if (_txt_shuoming_h34_t1 == null)
                {
                    // Lookup paths are relative to m_uiTrans and name each intermediate child.
                    // Moving or renaming a node in the hierarchy means changing the matching path
                    // string here too.
                    _txt_shuoming_h34_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/tishi/content/shuoming_h34_t1");
                }
                return _txt_shuoming_h34_t1;
            }
        }

        private UETMPText _txt_time_h44_t1;
        public UETMPText txt_time_h44_t1
        {
            get
            {
                if (_txt_time_h44_t1 == null)
                {
                    _txt_time_h44_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/left/tishi/content/time_h44_t1");
                }
                return _txt_time_h44_t1;
            }
        }

        private UETMPText _txt_shuzhi_h44_t1;
        public UETMPText txt_shuzhi_h44_t1
        {
            get
            {
                if (_txt_shuzhi_h44_t1 == null)
                {
                    // shuzhi_h44_t1 and 57_size60 are siblings under xiaohaoxinxi, so they are
                    // found through the same parent path.
                    _txt_shuzhi_h44_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuoming/xiaohaoxinxi/shuzhi_h44_t1");
                }
                return _txt_shuzhi_h44_t1;
            }
        }

        private UEImage _img_57_size60;
        public UEImage img_57_size60
        {
            get
            {
                if (_img_57_size60 == null)
                {
                    _img_57_size60 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/shuoming/xiaohaoxinxi/57_size60");
                }
                return _img_57_size60;
            }
        }

        private UEImage _img_jinjin_shuominngdi;
        public UEImage img_jinjin_shuominngdi
        {
            get
            {
                if (_img_jinjin_shuominngdi == null)
                {
                    _img_jinjin_shuominngdi = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/shuoming/jinjin_shuominngdi");
                }
                return _img_jinjin_shuominngdi;
            }
        }

        private UETMPText _txt_shuoming_h38_t1;
        public UETMPText txt_shuoming_h38_t1
        {
            get
            {
                if (_txt_shuoming_h38_t1 == null)
                {
                    _txt_shuoming_h38_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuoming/shuoming_h38_t1");
                }
                return _txt_shuoming_h38_t1;
            }
        }

        private UEImage _img_icon_kaifu;
        public UEImage img_icon_kaifu
        {
            get
            {
                if (_img_icon_kaifu == null)
                {
                    _img_icon_kaifu = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/shuoming/icon_kaifu");
                }
                return _img_icon_kaifu;
            }
        }

        private UEImage _img_title_kaifu;
        public UEImage img_title_kaifu
        {
            get
            {
                if (_img_title_kaifu == null)
                {
                    _img_title_kaifu = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/shuoming/title_kaifu");
                }
                return _img_title_kaifu;
            }
        }

        private UETMPText _txt_time_h28_t1;
        public UETMPText txt_time_h28_t1
        {
            get
            {
                if (_txt_time_h28_t1 == null)
                {
                    _txt_time_h28_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/shuoming/time_h28_t1");
                }
                return _txt_time_h28_t1;
            }
        }

        private UEImage _img_text_chaozhi_size80;
        public UEImage img_text_chaozhi_size80
        {
            get
            {
                if (_img_text_chaozhi_size80 == null)
                {
                    _img_text_chaozhi_size80 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/shuoming/chaozhi/text_chaozhi_size80");
                }
                return _img_text_chaozhi_size80;
            }
        }

        private UEText _txt_tehuizhi_num_04;
        public UEText txt_tehuizhi_num_04
        {
            get
            {
                if (_txt_tehuizhi_num_04 == null)
                {
                    // Unlike the other texts in this panel, this one is a UEText rather than a
                    // UETMPText, so code that writes to it has to use that type.
                    _txt_tehuizhi_num_04 = m_uiTrans.FindUEComponent<UEText>("safetyarea/center/shuoming/chaozhi/tehuizhi_num_04");
                }
                return _txt_tehuizhi_num_04;
            }
        }

        private UELoopScrollView _cont_jiangliScrollView;
        public UELoopScrollView cont_jiangliScrollView
        {
            get
            {
                if (_cont_jiangliScrollView == null)
                {
                    // This is the only UELoopScrollView in the panel, and none of its cells are
                    // among the getters here.
                    _cont_jiangliScrollView = m_uiTrans.FindUEComponent<UELoopScrollView>("safetyarea/center/neirong/jiangli.ScrollView");
                }
                return _cont_jiangliScrollView;
            }
        }

        private UETMPButton _btn_fufei_1st01;
        public UETMPButton btn_fufei_1st01
        {
            get
            {
                if (_btn_fufei_1st01 == null)
                {
                    _btn_fufei_1st01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/anniu/fufei_1st01");
                }
                return _btn_fufei_1st01;
            }
        }

        private UETMPText _txt_Text;
        public UETMPText txt_Text
        {
            get
            {
                if (_txt_Text == null)
                {
                    // txt_Text and img_54_size60 are children of the fufei_1st01 button, so
                    // deactivating the button also hides them.
                    _txt_Text = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/anniu/fufei_1st01/Text");
                }
                return _txt_Text;
            }
        }

        private UEImage _img_54_size60;
        public UEImage img_54_size60
        {
            get
            {
                if (_img_54_size60 == null)
                {
                    _img_54_size60 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/anniu/fufei_1st01/54_size60");
                }
                return _img_54_size60;
            }
        }

        private UETMPButton _btn_yijieshu_1st01;
        public UETMPButton btn_yijieshu_1st01
        {
            get
            {
                if (_btn_yijieshu_1st01 == null)
                {
                    _btn_yijieshu_1st01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/anniu/yijieshu_1st01");
                }
                return _btn_yijieshu_1st01;
            }
        }

        private UETMPButton _btn_yigoumai_1st01;
        public UETMPButton btn_yigoumai_1st01
        {
            get
            {
                if (_btn_yigoumai_1st01 == null)
                {
                    _btn_yigoumai_1st01 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/anniu/yigoumai_1st01");
                }
                return _btn_yigoumai_1st01;
            }
        }

        /// <summary>
        /// Records whether OnCreate has already run on this instance. It decides whether the old
        /// click handlers must be removed before new ones are added.
        /// </summary>
        bool bCreate = false;

        protected override bool OnCreate()
        {
            // Base setup runs before any button is touched. This override returns true whatever
            // the base reports.
            base.OnCreate();

            // Without this removal, a repeated OnCreate would add each handler again on top of the
            // first subscription.
            if (bCreate)
            {
                btn_fufei_1st01.RemoveClickAction(On_ClickBtn_fufei_1st01);
                btn_yijieshu_1st01.RemoveClickAction(On_ClickBtn_yijieshu_1st01);
                btn_yigoumai_1st01.RemoveClickAction(On_ClickBtn_yigoumai_1st01);
            }
            // Set before adding, so the next OnCreate call knows these three subscriptions already
            // exist.
            bCreate = true;

            // Example: on the first call bCreate is false, nothing is removed and three handlers
            // are added. On the second call bCreate is true, so the three are removed and then
            // re-added, leaving one per button.
            btn_fufei_1st01.AddClickAction(On_ClickBtn_fufei_1st01);
            btn_yijieshu_1st01.AddClickAction(On_ClickBtn_yijieshu_1st01);
            // This line adds the handler, so On_ClickBtn_yigoumai_1st01 is
            // subscribed by this method.
            btn_yigoumai_1st01.AddClickAction(On_ClickBtn_yigoumai_1st01);
            return true;
        }

        /// <summary>
        /// Empty here. Because the delegate was made from this virtual method, a subclass override
        /// is what runs on fufei_1st01 clicks.
        /// </summary>
        public virtual void On_ClickBtn_fufei_1st01(GameObject btnGo)
        {

        }

        /// <summary>
        /// Empty here; an override handles yijieshu_1st01 clicks.
        /// </summary>
        public virtual void On_ClickBtn_yijieshu_1st01(GameObject btnGo)
        {

        }

        /// <summary>
        /// Empty here; an override handles yigoumai_1st01 clicks.
        /// </summary>
        public virtual void On_ClickBtn_yigoumai_1st01(GameObject btnGo)
        {

        }

    }
}
