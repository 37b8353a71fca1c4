/*
 * Wraps one UI root and exposes its child widgets by fixed paths: many texts, three buttons, one
 * slider, three player-head containers with their images, and a few standalone images. Each widget
 * is found on first read and then cached. Most sit under "xinxi", where the "chengyuan" node holds
 * three sibling groups (fuhuizhang02, fuhuizhang01, huizhang) built from the same child names;
 * that is why the same property names recur with _1 and _2 suffixes. A notice text under
 * "gonggao", an image and an id text sit outside "xinxi". Create sets the root, then OnCreate
 * reads the three buttons and the slider and binds them to four virtual handlers that are empty
 * here.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 用于查看公会主界面（公会首页/公会信息设置界面）
    /// 公会信息
    /// </summary>
    public  class UE_guildHomeInfo: IMsgPipe
    {
        /// <summary>
        /// The lookups do not use this object directly; they go through the m_uiTrans transform
        /// taken from it.
        /// </summary>
        public GameObject m_objUI;//ui root prefab.
        /// <summary>
        /// Every property path below is resolved from this transform, so SetObjUI must assign it
        /// before any property is read.
        /// </summary>
        protected Transform m_uiTrans;//ui root trans.
        #region ui Field
        //txt Element
        public UETMPText txt_gonggao_h30_t2
        {
            get
            {
                // The first read runs the path search. A found widget is kept in the backing field
                // and returned on every later read without searching again; a null result means
                // the next read searches again.
                if(_txt_gonggao_h30_t2==null)
                {
                    // This text sits under "gonggao" rather than "xinxi", so changes to the
                    // "xinxi" subtree do not affect it.
                    _txt_gonggao_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("gonggao/gonggao_h30_t2");
                }
                return _txt_gonggao_h30_t2;
            }
        }
        private UETMPText _txt_gonggao_h30_t2;
        //btn Element
        public UETMPButton btn_vicebg2
        {
            get
            {
                if(_btn_vicebg2==null)
                {
                    // This is one of the three buttons wired in OnCreate, and reading it there is
                    // what performs this lookup.
                    _btn_vicebg2 = m_uiTrans.FindUEComponent<UETMPButton>("xinxi/chengyuan/fuhuizhang02/vicebg2");
                }
                return _btn_vicebg2;
            }
        }
        private UETMPButton _btn_vicebg2;
        //txt Element
        public UETMPText txt_wu_h28_t2
        {
            get
            {
                if(_txt_wu_h28_t2==null)
                {
                    // The fuhuizhang01 and huizhang groups also have a child named "wu_h28_t2".
                    // The fuhuizhang02 path segment selects this one, and the others are bound as
                    // txt_wu_h28_t2_1 and txt_wu_h28_t2_2.
                    _txt_wu_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/chengyuan/fuhuizhang02/wu_h28_t2");
                }
                return _txt_wu_h28_t2;
            }
        }
        private UETMPText _txt_wu_h28_t2;
        //txt Element
        public UETMPText txt_fuhuizhang_h30_t3
        {
            get
            {
                if(_txt_fuhuizhang_h30_t3==null)
                {
                    // The node name is the same as the one under fuhuizhang01; only the group
                    // segment of the path tells them apart.
                    _txt_fuhuizhang_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/chengyuan/fuhuizhang02/fuhuizhang_h30_t3");
                }
                return _txt_fuhuizhang_h30_t3;
            }
        }
        private UETMPText _txt_fuhuizhang_h30_t3;
        //head Element
        public UEContainer cont_ugui_common_playerHead2
        {
            get
            {
                if(_cont_ugui_common_playerHead2==null)
                {
                    // Unlike the shared child names, this group's head container has its own name,
                    // ugui_common_playerHead2. Its path and the fuhuizhang01 one therefore differ
                    // in the last segment too.
                    _cont_ugui_common_playerHead2 = m_uiTrans.FindUEComponent<UEContainer>("xinxi/chengyuan/fuhuizhang02/ugui_common_playerHead2");
                }
                return _cont_ugui_common_playerHead2;
            }
        }
        private UEContainer _cont_ugui_common_playerHead2;
        //img Element
        public UEImage img_wj_sunwukong
        {
            get
            {
                if(_img_wj_sunwukong==null)
                {
                    // The search starts from the root with the full path, not from the cached head
                    // container, so it works even if cont_ugui_common_playerHead2 was never read.
                    _img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("xinxi/chengyuan/fuhuizhang02/ugui_common_playerHead2/role/wj_sunwukong");
                }
                return _img_wj_sunwukong;
            }
        }
        private UEImage _img_wj_sunwukong;
        //img Element
        public UEImage img_icon_touxiangkuang01
        {
            get
            {
                if(_img_icon_touxiangkuang01==null)
                {
                    // This image is a sibling of "role" under the same head container. The
                    // unsuffixed property is the fuhuizhang02 copy; _1 and _2 are the copies in
                    // the other groups.
                    _img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("xinxi/chengyuan/fuhuizhang02/ugui_common_playerHead2/icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01;
            }
        }
        private UEImage _img_icon_touxiangkuang01;
        //btn Element
        public UETMPButton btn_vicebg1
        {
            get
            {
                if(_btn_vicebg1==null)
                {
                    // This is the second button wired in OnCreate; its clicks go to
                    // On_ClickBtn_vicebg1.
                    _btn_vicebg1 = m_uiTrans.FindUEComponent<UETMPButton>("xinxi/chengyuan/fuhuizhang01/vicebg1");
                }
                return _btn_vicebg1;
            }
        }
        private UETMPButton _btn_vicebg1;
        //txt Element
        public UETMPText txt_wu_h28_t2_1
        {
            get
            {
                if(_txt_wu_h28_t2_1==null)
                {
                    // The _1 suffix marks the fuhuizhang01 copy, while the path string still ends
                    // in the plain node name.
                    _txt_wu_h28_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/chengyuan/fuhuizhang01/wu_h28_t2");
                }
                return _txt_wu_h28_t2_1;
            }
        }
        private UETMPText _txt_wu_h28_t2_1;
        //txt Element
        public UETMPText txt_fuhuizhang_h30_t3_1
        {
            get
            {
                if(_txt_fuhuizhang_h30_t3_1==null)
                {
                    // This is the fuhuizhang01 copy of the text node named fuhuizhang_h30_t3.
                    _txt_fuhuizhang_h30_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/chengyuan/fuhuizhang01/fuhuizhang_h30_t3");
                }
                return _txt_fuhuizhang_h30_t3_1;
            }
        }
        private UETMPText _txt_fuhuizhang_h30_t3_1;
        //head Element
        public UEContainer cont_ugui_common_playerHead1
        {
            get
            {
                if(_cont_ugui_common_playerHead1==null)
                {
                    // This is the head container of the fuhuizhang01 group, named
                    // ugui_common_playerHead1 in the prefab.
                    _cont_ugui_common_playerHead1 = m_uiTrans.FindUEComponent<UEContainer>("xinxi/chengyuan/fuhuizhang01/ugui_common_playerHead1");
                }
                return _cont_ugui_common_playerHead1;
            }
        }
        private UEContainer _cont_ugui_common_playerHead1;
        //img Element
        public UEImage img_wj_sunwukong_1
        {
            get
            {
                if(_img_wj_sunwukong_1==null)
                {
                    // The path has the same "role/wj_sunwukong" tail as in the other two groups;
                    // the head container segment picks this one.
                    _img_wj_sunwukong_1 = m_uiTrans.FindUEComponent<UEImage>("xinxi/chengyuan/fuhuizhang01/ugui_common_playerHead1/role/wj_sunwukong");
                }
                return _img_wj_sunwukong_1;
            }
        }
        private UEImage _img_wj_sunwukong_1;
        //img Element
        public UEImage img_icon_touxiangkuang01_1
        {
            get
            {
                if(_img_icon_touxiangkuang01_1==null)
                {
                    // This is the fuhuizhang01 group's image, found by its full path from the
                    // root.
                    _img_icon_touxiangkuang01_1 = m_uiTrans.FindUEComponent<UEImage>("xinxi/chengyuan/fuhuizhang01/ugui_common_playerHead1/icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01_1;
            }
        }
        private UEImage _img_icon_touxiangkuang01_1;
        //btn Element
        public UETMPButton btn_leader
        {
            get
            {
                if(_btn_leader==null)
                {
                    // This is the third button wired in OnCreate; its clicks go to
                    // On_ClickBtn_leader.
                    _btn_leader = m_uiTrans.FindUEComponent<UETMPButton>("xinxi/chengyuan/huizhang/leader");
                }
                return _btn_leader;
            }
        }
        private UETMPButton _btn_leader;
        //txt Element
        public UETMPText txt_wu_h28_t2_2
        {
            get
            {
                if(_txt_wu_h28_t2_2==null)
                {
                    // The _2 suffix marks the huizhang group's copy of wu_h28_t2.
                    _txt_wu_h28_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/chengyuan/huizhang/wu_h28_t2");
                }
                return _txt_wu_h28_t2_2;
            }
        }
        private UETMPText _txt_wu_h28_t2_2;
        //txt Element
        public UETMPText txt_huizhang_h30_t1
        {
            get
            {
                if(_txt_huizhang_h30_t1==null)
                {
                    // No other group has a huizhang_h30_t1 node, so this property needs no suffix.
                    _txt_huizhang_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/chengyuan/huizhang/huizhang_h30_t1");
                }
                return _txt_huizhang_h30_t1;
            }
        }
        private UETMPText _txt_huizhang_h30_t1;
        //head Element
        public UEContainer cont_ugui_common_playerHead
        {
            get
            {
                if(_cont_ugui_common_playerHead==null)
                {
                    // The huizhang group's head container keeps the plain name
                    // ugui_common_playerHead, while the other two end in 2 and 1.
                    _cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("xinxi/chengyuan/huizhang/ugui_common_playerHead");
                }
                return _cont_ugui_common_playerHead;
            }
        }
        private UEContainer _cont_ugui_common_playerHead;
        //img Element
        public UEImage img_wj_sunwukong_2
        {
            get
            {
                if(_img_wj_sunwukong_2==null)
                {
                    // The huizhang copy of the "role/wj_sunwukong" image, selected by the head
                    // container segment.
                    _img_wj_sunwukong_2 = m_uiTrans.FindUEComponent<UEImage>("xinxi/chengyuan/huizhang/ugui_common_playerHead/role/wj_sunwukong");
                }
                return _img_wj_sunwukong_2;
            }
        }
        private UEImage _img_wj_sunwukong_2;
        //img Element
        public UEImage img_icon_touxiangkuang01_2
        {
            get
            {
                if(_img_icon_touxiangkuang01_2==null)
                {
                    // The huizhang copy of the head image; the last group, so it takes suffix _2.
                    _img_icon_touxiangkuang01_2 = m_uiTrans.FindUEComponent<UEImage>("xinxi/chengyuan/huizhang/ugui_common_playerHead/icon_touxiangkuang01");
                }
                return _img_icon_touxiangkuang01_2;
            }
        }
        private UEImage _img_icon_touxiangkuang01_2;
        //txt Element
        public UETMPText txt_shuoming_h30_t2
        {
            get
            {
                if(_txt_shuoming_h30_t2==null)
                {
                    // Both list_title_shuxing01 and list_title_shuxing02 hold a shuoming_h30_t2
                    // child. This property takes the one under 01, and txt_shuoming_h30_t2_1 takes
                    // the one under 02.
                    _txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/list_title_shuxing01/shuoming_h30_t2");
                }
                return _txt_shuoming_h30_t2;
            }
        }
        private UETMPText _txt_shuoming_h30_t2;
        //txt Element
        public UETMPText txt_guildDonation
        {
            get
            {
                if(_txt_guildDonation==null)
                {
                    // Shares the parent node list_title_shuxing01 with txt_shuoming_h30_t2 above.
                    _txt_guildDonation = m_uiTrans.FindUEComponent<UETMPText>("xinxi/list_title_shuxing01/guildDonation");
                }
                return _txt_guildDonation;
            }
        }
        private UETMPText _txt_guildDonation;
        //txt Element
        public UETMPText txt_shuoming_h30_t2_1
        {
            get
            {
                if(_txt_shuoming_h30_t2_1==null)
                {
                    // This is the list_title_shuxing02 copy, told apart from the one above only by
                    // its parent segment.
                    _txt_shuoming_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/list_title_shuxing02/shuoming_h30_t2");
                }
                return _txt_shuoming_h30_t2_1;
            }
        }
        private UETMPText _txt_shuoming_h30_t2_1;
        //txt Element
        public UETMPText txt_guildmembersCounts
        {
            get
            {
                if(_txt_guildmembersCounts==null)
                {
                    // Shares the parent node list_title_shuxing02 with txt_shuoming_h30_t2_1.
                    _txt_guildmembersCounts = m_uiTrans.FindUEComponent<UETMPText>("xinxi/list_title_shuxing02/guildmembersCounts");
                }
                return _txt_guildmembersCounts;
            }
        }
        private UETMPText _txt_guildmembersCounts;
        //txt Element
        public UETMPText txt_shuoming_h34_t2
        {
            get
            {
                if(_txt_shuoming_h34_t2==null)
                {
                    // Both the node name and the parent node "zhanli" differ from the
                    // shuoming_h30_t2 texts, so no suffix is needed.
                    _txt_shuoming_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/zhanli/shuoming_h34_t2");
                }
                return _txt_shuoming_h34_t2;
            }
        }
        private UETMPText _txt_shuoming_h34_t2;
        //txt Element
        public UETMPText txt_guild_Power_h38_t4
        {
            get
            {
                if(_txt_guild_Power_h38_t4==null)
                {
                    // This text is also under "zhanli", beside txt_shuoming_h34_t2.
                    _txt_guild_Power_h38_t4 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/zhanli/guild_Power_h38_t4");
                }
                return _txt_guild_Power_h38_t4;
            }
        }
        private UETMPText _txt_guild_Power_h38_t4;
        //txt Element
        public UETMPText txt_dengji_h34_t2
        {
            get
            {
                if(_txt_dengji_h34_t2==null)
                {
                    // The three texts under "dengji" share their parent with the slider below.
                    _txt_dengji_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/dengji/dengji_h34_t2");
                }
                return _txt_dengji_h34_t2;
            }
        }
        private UETMPText _txt_dengji_h34_t2;
        //txt Element
        public UETMPText txt_guild_jinyan_h34_t2
        {
            get
            {
                if(_txt_guild_jinyan_h34_t2==null)
                {
                    // A second text under "dengji"; it is looked up on its own, not through the
                    // slider or the other texts.
                    _txt_guild_jinyan_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/dengji/guild_jinyan_h34_t2");
                }
                return _txt_guild_jinyan_h34_t2;
            }
        }
        private UETMPText _txt_guild_jinyan_h34_t2;
        //txt Element
        public UETMPText txt_guild_level_h48_t2
        {
            get
            {
                if(_txt_guild_level_h48_t2==null)
                {
                    // A third text under "dengji", found by its full path like the rest.
                    _txt_guild_level_h48_t2 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/dengji/guild_level_h48_t2");
                }
                return _txt_guild_level_h48_t2;
            }
        }
        private UETMPText _txt_guild_level_h48_t2;
        //slider Element
        public UESlider slider_jingyan_Slider01_size80
        {
            get
            {
                if(_slider_jingyan_Slider01_size80==null)
                {
                    // OnCreate reads this property and binds its value changes to
                    // On_slider_jingyan_Slider01_size80.
                    _slider_jingyan_Slider01_size80 = m_uiTrans.FindUEComponent<UESlider>("xinxi/dengji/jingyan_Slider01_size80");
                }
                return _slider_jingyan_Slider01_size80;
            }
        }
        private UESlider _slider_jingyan_Slider01_size80;
        //img Element
        public UEImage img_icon_gonghui_01
        {
            get
            {
                if(_img_icon_gonghui_01==null)
                {
                    // The only widget found under "guildEmblem".
                    _img_icon_gonghui_01 = m_uiTrans.FindUEComponent<UEImage>("xinxi/guildEmblem/icon_gonghui_01");
                }
                return _img_icon_gonghui_01;
            }
        }
        private UEImage _img_icon_gonghui_01;
        //txt Element
        public UETMPText txt_guild_name_s40_t1
        {
            get
            {
                if(_txt_guild_name_s40_t1==null)
                {
                    // This text hangs directly under "xinxi" rather than under one of its groups.
                    _txt_guild_name_s40_t1 = m_uiTrans.FindUEComponent<UETMPText>("xinxi/guild_name_s40_t1");
                }
                return _txt_guild_name_s40_t1;
            }
        }
        private UETMPText _txt_guild_name_s40_t1;
        //img Element
        public UEImage img_gonghui_jiangbei_01_size170
        {
            get
            {
                if(_img_gonghui_jiangbei_01_size170==null)
                {
                    // This path sits at the root level, outside both "gonggao" and "xinxi".
                    _img_gonghui_jiangbei_01_size170 = m_uiTrans.FindUEComponent<UEImage>("gonghui_jiangbei_01_size170");
                }
                return _img_gonghui_jiangbei_01_size170;
            }
        }
        private UEImage _img_gonghui_jiangbei_01_size170;
        //txt Element
        public UETMPText txt_guild_id_h28_t2
        {
            get
            {
                if(_txt_guild_id_h28_t2==null)
                {
                    // Also a direct child of the root, so renaming nodes under "xinxi" does not
                    // affect this lookup.
                    _txt_guild_id_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("guild_id_h28_t2");
                }
                return _txt_guild_id_h28_t2;
            }
        }
        private UETMPText _txt_guild_id_h28_t2;
        #endregion

        #region flow method
        /// <summary>
        /// 最佳实践设计：初始化赋值调用
        /// </summary>
        /// <param name="objUI"></param>
        public virtual void SetObjUI(GameObject objUI)
        {
            // On null only an error is logged. The earlier m_objUI and m_uiTrans remain, and
            // Create goes on to OnCreate anyway. The cached backing fields are not reset, so
            // switching to another root keeps widgets already found under the previous one.
            if (objUI != null)
            {
                m_objUI = objUI;
                m_uiTrans = m_objUI.transform;
                return;
            }
            Debug.LogError("SetObjUI objUI == null");
        }
        /// <summary>
        /// 创建：初始化赋值
        /// </summary>
        /// <param name="objUI">ui对象</param>
        /// <returns></returns>
        public virtual bool Create(GameObject objUI)
        {
            // This call must come before OnCreate, because every lookup there depends on
            // m_uiTrans.
            SetObjUI(objUI);
            return OnCreate();
        }
        /// <summary>
        /// 创建后回调，用于初始化事件回调等
        /// </summary>
        /// <returns></returns>
        protected virtual bool OnCreate()
        {
            // Each line reads a property, so these four lookups run here in this order. The method
            // groups bind to this instance, so an override in a derived class is what gets called.
            btn_vicebg2.AddClickAction(On_ClickBtn_vicebg2);
            btn_vicebg1.AddClickAction(On_ClickBtn_vicebg1);
            btn_leader.AddClickAction(On_ClickBtn_leader);
            slider_jingyan_Slider01_size80.AddValueChangedAction(On_slider_jingyan_Slider01_size80);
            // Returns true regardless of whether any of the four lookups found its widget.
            return true;
        }
        #endregion
        #region event method
        /// <summary>
        /// Receives the clicked button's GameObject. The method is empty, so the click does nothing
        /// until a derived class overrides it.
        /// </summary>
        public virtual void On_ClickBtn_vicebg2(GameObject btnGo)
        {
        }
        /// <summary>
        /// The empty handler for the vicebg1 button, bound in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_vicebg1(GameObject btnGo)
        {
        }
        /// <summary>
        /// The empty handler for the leader button, bound in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_leader(GameObject btnGo)
        {
        }
        /// <summary>
        /// Takes the float passed when the slider value changes. Like the click handlers, it is
        /// empty here.
        /// </summary>
        public virtual void On_slider_jingyan_Slider01_size80(float value)
        {
        }
        #endregion
    }
}
