/*
 * Binds to a UI object hierarchy under two containers, Up and Forging, and finds a mask button
 * plus many images and texts by fixed paths. Create stores the object through SetObjUI and then
 * calls OnCreate. OnCreate attaches the mask button's click to a virtual handler, and that handler
 * is the only event wired in this class. Every other member is a read accessor. Each one searches
 * its full path from m_uiTrans the first time it is read and then returns the stored reference.
 * Reading a container therefore does not resolve any of its children, and reading a child does not
 * resolve its container.
 */
using JalreRia;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;


namespace JalreRia
{
    /// <summary>
    /// 自动生成脚本, 禁止修改 !!!!!
    /// </summary>
    public class UE_forgingShow : IMsgPipe
    {
        /// <summary>
        /// Root object of the binding. Assigning it directly does not update m_uiTrans, so all
        /// lookups would still search the old transform.
        /// </summary>
        public GameObject m_objUI;
        /// <summary>
        /// Common starting point for every path in this class. It is null until SetObjUI succeeds.
        /// </summary>
        protected Transform m_uiTrans;

        public virtual void SetObjUI(GameObject objUI)
        {
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
            }
            else
            {
                // No field changes on a null argument. If this is the first bind, OnCreate then
                // reads btn_mask with no transform to search under.
                Debug.LogError("SetObjUI objUI == null");
            }
        }

        public virtual bool Create(GameObject objUI)
        {
            // Must run before OnCreate, because the mask button is resolved under m_uiTrans while
            // its click is being wired.
            this.SetObjUI(objUI);
            // The base OnCreate returns true, so Create returns false only if a subclass's
            // OnCreate does.
            return this.OnCreate();
        }

        protected virtual bool OnCreate()
        {
            // A delegate to a virtual method calls the most derived override, so a subclass's
            // On_ClickBtn_mask handles the click. Overriding OnCreate without calling
            // base.OnCreate drops this wiring.
            this.btn_mask.AddClickAction(this.On_ClickBtn_mask);

            return true;
        }

        // 读取、事件
        private UEButton _btn_mask;
        public UEButton btn_mask
        {
            get
            {
                // A null field means either never read or not found, and both cases trigger a
                // fresh search. A later SetObjUI leaves an already stored button in place.
                if (this._btn_mask == null)
                {
                    this._btn_mask = this.m_uiTrans.FindUEComponent<UEButton>("mask");
                }
                return this._btn_mask;
            }
        }
        /// <summary>
        /// Does nothing in the base class. Click handling is expected in a subclass override.
        /// </summary>
        public virtual void On_ClickBtn_mask(GameObject btnGo)
        {
        }

        // 读取
        private UEContainer _cont_Up;
        public UEContainer cont_Up
        {
            get
            {
                if (this._cont_Up == null)
                {
                    // Up is looked up on its own. Its images below are each resolved by their own
                    // "Up/..." path, not through this container.
                    this._cont_Up = this.m_uiTrans.FindUEComponent<UEContainer>("Up");
                }
                return this._cont_Up;
            }
        }

        // 读取
        private UEImage _img_huoyan;
        public UEImage img_huoyan
        {
            get
            {
                if (this._img_huoyan == null)
                {
                    this._img_huoyan = this.m_uiTrans.FindUEComponent<UEImage>("Up/huoyan");
                }
                return this._img_huoyan;
            }
        }

        // 读取
        private UEImage _img_huoyan_1;
        public UEImage img_huoyan_1
        {
            get
            {
                if (this._img_huoyan_1 == null)
                {
                    this._img_huoyan_1 = this.m_uiTrans.FindUEComponent<UEImage>("Up/huoyan");
                }
                return this._img_huoyan_1;
            }
        }

        // 读取
        private UEImage _img_icon_duanzaowen;
        public UEImage img_icon_duanzaowen
        {
            get
            {
                if (this._img_icon_duanzaowen == null)
                {
                    this._img_icon_duanzaowen = this.m_uiTrans.FindUEComponent<UEImage>("Up/icon_duanzaowen");
                }
                return this._img_icon_duanzaowen;
            }
        }

        // 读取
        private UEImage _img_duanzaochenggong;
        public UEImage img_duanzaochenggong
        {
            get
            {
                if (this._img_duanzaochenggong == null)
                {
                    // This image and img_duanzaochenggong_en are separate children of Up with
                    // distinct paths, so each is found and stored independently.
                    this._img_duanzaochenggong = this.m_uiTrans.FindUEComponent<UEImage>("Up/duanzaochenggong");
                }
                return this._img_duanzaochenggong;
            }
        }

        // 读取
        private UEImage _img_duanzaochenggong_en;
        public UEImage img_duanzaochenggong_en
        {
            get
            {
                if (this._img_duanzaochenggong_en == null)
                {
                    this._img_duanzaochenggong_en = this.m_uiTrans.FindUEComponent<UEImage>("Up/duanzaochenggong_en");
                }
                return this._img_duanzaochenggong_en;
            }
        }

        // 读取
        private UEContainer _cont_Forging;
        public UEContainer cont_Forging
        {
            get
            {
                if (this._cont_Forging == null)
                {
                    // Forging roots two subtrees, name and tishengtishi, plus two icon images
                    // placed directly beneath it.
                    this._cont_Forging = this.m_uiTrans.FindUEComponent<UEContainer>("Forging");
                }
                return this._cont_Forging;
            }
        }

        // 读取
        private UEImage _img_zhanlidi_img;
        public UEImage img_zhanlidi_img
        {
            get
            {
                if (this._img_zhanlidi_img == null)
                {
                    // The five members under "Forging/name" resolve one by one. For example,
                    // txt_name_s50 searches "Forging/name/name_s50" on its first read and never
                    // again once that search finds the component.
                    this._img_zhanlidi_img = this.m_uiTrans.FindUEComponent<UEImage>("Forging/name/zhanlidi_img");
                }
                return this._img_zhanlidi_img;
            }
        }

        // 读取
        private UEImage _img_zhanlifengexian;
        public UEImage img_zhanlifengexian
        {
            get
            {
                if (this._img_zhanlifengexian == null)
                {
                    this._img_zhanlifengexian = this.m_uiTrans.FindUEComponent<UEImage>("Forging/name/zhanlifengexian");
                }
                return this._img_zhanlifengexian;
            }
        }

        // 读取
        private UETMPText _txt_zhanli_h24;
        public UETMPText txt_zhanli_h24
        {
            get
            {
                if (this._txt_zhanli_h24 == null)
                {
                    this._txt_zhanli_h24 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/name/zhanli_h24");
                }
                return this._txt_zhanli_h24;
            }
        }

        // 读取
        private UETMPText _txt_zongzhanlizhi_h40;
        public UETMPText txt_zongzhanlizhi_h40
        {
            get
            {
                if (this._txt_zongzhanlizhi_h40 == null)
                {
                    // This text sits under Forging/name, not under the zongzhanli group near the
                    // end. That group has its own value text, txt_zhanlizhi_h80.
                    this._txt_zongzhanlizhi_h40 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/name/zongzhanlizhi_h40");
                }
                return this._txt_zongzhanlizhi_h40;
            }
        }

        // 读取
        private UETMPText _txt_name_s50;
        public UETMPText txt_name_s50
        {
            get
            {
                if (this._txt_name_s50 == null)
                {
                    this._txt_name_s50 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/name/name_s50");
                }
                return this._txt_name_s50;
            }
        }

        // 读取
        private UETMPText _txt_dengji_s50;
        public UETMPText txt_dengji_s50
        {
            get
            {
                if (this._txt_dengji_s50 == null)
                {
                    this._txt_dengji_s50 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/name/dengji_s50");
                }
                return this._txt_dengji_s50;
            }
        }

        // 读取
        private UEImage _img_icon_shenbian1_linshi;
        public UEImage img_icon_shenbian1_linshi
        {
            get
            {
                if (this._img_icon_shenbian1_linshi == null)
                {
                    // The path differs from the same-named property in UE_equipTabItem and
                    // UE_equipmaiItem, because each class searches its own hierarchy.
                    this._img_icon_shenbian1_linshi = this.m_uiTrans.FindUEComponent<UEImage>("Forging/icon_shenbian1_linshi");
                }
                return this._img_icon_shenbian1_linshi;
            }
        }

        // 读取
        private UEImage _img_icon_shenbian02_linshi;
        public UEImage img_icon_shenbian02_linshi
        {
            get
            {
                if (this._img_icon_shenbian02_linshi == null)
                {
                    this._img_icon_shenbian02_linshi = this.m_uiTrans.FindUEComponent<UEImage>("Forging/icon_shenbian02_linshi");
                }
                return this._img_icon_shenbian02_linshi;
            }
        }

        // 读取
        private UEImage _img_jiachengdi;
        public UEImage img_jiachengdi
        {
            get
            {
                if (this._img_jiachengdi == null)
                {
                    // Three groups under "Forging/tishengtishi" each contain a child named
                    // jiachengdi and a child named tishengjiantou. In this first group,
                    // fangyujiacheng, the image properties carry no suffix.
                    this._img_jiachengdi = this.m_uiTrans.FindUEComponent<UEImage>("Forging/tishengtishi/fangyujiacheng/jiachengdi");
                }
                return this._img_jiachengdi;
            }
        }

        // 读取
        private UEImage _img_tishengjiantou;
        public UEImage img_tishengjiantou
        {
            get
            {
                if (this._img_tishengjiantou == null)
                {
                    this._img_tishengjiantou = this.m_uiTrans.FindUEComponent<UEImage>("Forging/tishengtishi/fangyujiacheng/tishengjiantou");
                }
                return this._img_tishengjiantou;
            }
        }

        // 读取
        private UETMPText _txt_fangyujiacheng_h34;
        public UETMPText txt_fangyujiacheng_h34
        {
            get
            {
                if (this._txt_fangyujiacheng_h34 == null)
                {
                    // The two texts of each group have names unique to that group, so their
                    // properties need no suffix. Only the middle path segment tells the groups
                    // apart.
                    this._txt_fangyujiacheng_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/tishengtishi/fangyujiacheng/fangyujiacheng_h34");
                }
                return this._txt_fangyujiacheng_h34;
            }
        }

        // 读取
        private UETMPText _txt_fangyujiachengzhi_h34;
        public UETMPText txt_fangyujiachengzhi_h34
        {
            get
            {
                if (this._txt_fangyujiachengzhi_h34 == null)
                {
                    this._txt_fangyujiachengzhi_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/tishengtishi/fangyujiacheng/fangyujiachengzhi_h34");
                }
                return this._txt_fangyujiachengzhi_h34;
            }
        }

        // 读取
        private UEImage _img_jiachengdi_1;
        public UEImage img_jiachengdi_1
        {
            get
            {
                if (this._img_jiachengdi_1 == null)
                {
                    // The same child name as img_jiachengdi, but under shengmingjiacheng. The _1
                    // suffix keeps the property distinct while the path differs only in its group
                    // segment.
                    this._img_jiachengdi_1 = this.m_uiTrans.FindUEComponent<UEImage>("Forging/tishengtishi/shengmingjiacheng/jiachengdi");
                }
                return this._img_jiachengdi_1;
            }
        }

        // 读取
        private UEImage _img_tishengjiantou_1;
        public UEImage img_tishengjiantou_1
        {
            get
            {
                if (this._img_tishengjiantou_1 == null)
                {
                    // Traced: reading img_tishengjiantou_1 searches
                    // "Forging/tishengtishi/shengmingjiacheng/tishengjiantou". Reading
                    // img_tishengjiantou instead reaches the fangyujiacheng copy.
                    this._img_tishengjiantou_1 = this.m_uiTrans.FindUEComponent<UEImage>("Forging/tishengtishi/shengmingjiacheng/tishengjiantou");
                }
                return this._img_tishengjiantou_1;
            }
        }

        // 读取
        private UETMPText _txt_shengmingjiacheng_h34;
        public UETMPText txt_shengmingjiacheng_h34
        {
            get
            {
                if (this._txt_shengmingjiacheng_h34 == null)
                {
                    this._txt_shengmingjiacheng_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/tishengtishi/shengmingjiacheng/shengmingjiacheng_h34");
                }
                return this._txt_shengmingjiacheng_h34;
            }
        }

        // 读取
        private UETMPText _txt_shengmingjiachengzhi_h34;
        public UETMPText txt_shengmingjiachengzhi_h34
        {
            get
            {
                if (this._txt_shengmingjiachengzhi_h34 == null)
                {
                    this._txt_shengmingjiachengzhi_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/tishengtishi/shengmingjiacheng/shengmingjiachengzhi_h34");
                }
                return this._txt_shengmingjiachengzhi_h34;
            }
        }

        // 读取
        private UEImage _img_jiachengdi_2;
        public UEImage img_jiachengdi_2
        {
            get
            {
                if (this._img_jiachengdi_2 == null)
                {
                    // The third group, gongjijiacheng, takes the _2 suffix for its repeated child
                    // names. Adding a fourth group with the same children would need new suffixed
                    // properties and new paths.
                    this._img_jiachengdi_2 = this.m_uiTrans.FindUEComponent<UEImage>("Forging/tishengtishi/gongjijiacheng/jiachengdi");
                }
                return this._img_jiachengdi_2;
            }
        }

        // 读取
        private UEImage _img_tishengjiantou_2;
        public UEImage img_tishengjiantou_2
        {
            get
            {
                if (this._img_tishengjiantou_2 == null)
                {
                    this._img_tishengjiantou_2 = this.m_uiTrans.FindUEComponent<UEImage>("Forging/tishengtishi/gongjijiacheng/tishengjiantou");
                }
                return this._img_tishengjiantou_2;
            }
        }

        // 读取
        private UETMPText _txt_gongjijiacheng_h34;
        public UETMPText txt_gongjijiacheng_h34
        {
            get
            {
                if (this._txt_gongjijiacheng_h34 == null)
                {
                    this._txt_gongjijiacheng_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/tishengtishi/gongjijiacheng/gongjijiacheng_h34");
                }
                return this._txt_gongjijiacheng_h34;
            }
        }

        // 读取
        private UETMPText _txt_gongjijiachengzhi_h34;
        public UETMPText txt_gongjijiachengzhi_h34
        {
            get
            {
                if (this._txt_gongjijiachengzhi_h34 == null)
                {
                    this._txt_gongjijiachengzhi_h34 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/tishengtishi/gongjijiacheng/gongjijiachengzhi_h34");
                }
                return this._txt_gongjijiachengzhi_h34;
            }
        }

        // 读取
        private UEImage _img_zongzhanlidi;
        public UEImage img_zongzhanlidi
        {
            get
            {
                if (this._img_zongzhanlidi == null)
                {
                    // The zongzhanli group's children have unique names, so no suffixes are used.
                    // Its three members resolve their paths independently, like every other
                    // accessor here.
                    this._img_zongzhanlidi = this.m_uiTrans.FindUEComponent<UEImage>("Forging/tishengtishi/zongzhanli/zongzhanlidi");
                }
                return this._img_zongzhanlidi;
            }
        }

        // 读取
        private UEImage _img_icon_zhanlishangsheng;
        public UEImage img_icon_zhanlishangsheng
        {
            get
            {
                if (this._img_icon_zhanlishangsheng == null)
                {
                    this._img_icon_zhanlishangsheng = this.m_uiTrans.FindUEComponent<UEImage>("Forging/tishengtishi/zongzhanli/icon_zhanlishangsheng");
                }
                return this._img_icon_zhanlishangsheng;
            }
        }

        // 读取
        private UETMPText _txt_zhanlizhi_h80;
        public UETMPText txt_zhanlizhi_h80
        {
            get
            {
                if (this._txt_zhanlizhi_h80 == null)
                {
                    // Like every accessor here, this returns null if the path is missing, and each
                    // later read repeats the search until the node exists.
                    this._txt_zhanlizhi_h80 = this.m_uiTrans.FindUEComponent<UETMPText>("Forging/tishengtishi/zongzhanli/zhanlizhi_h80");
                }
                return this._txt_zhanlizhi_h80;
            }
        }
    }
}
