/*
 * Declares a panel whose members reach widgets in its UI hierarchy through fixed slash-separated
 * paths under m_uiTrans, and wire seven buttons to click handlers. Each widget sits behind a
 * property that searches once and caches the hit in a matching private field, so widgets are found
 * only when first used. OnCreate registers one virtual, empty handler per button, and a subclass
 * overrides those handlers to give the buttons behaviour. The paths split the panel into a center
 * region with the wu, gonghuixinxi and gonghuixin groups and a topleft region with the back button
 * and title.
 */
using GameData;
using JalreRia;
using DG.Tweening;
using GameData;
using Spine.Unity;
using Spine;
using JalreRia;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UEGUI;


namespace JalreRia
{
    /// <summary>
    /// Holds no state beyond cached widget references, so behaviour comes from a subclass
    /// overriding the On_ClickBtn_ methods and from the base class supplying m_uiTrans before any
    /// property is read.
    /// </summary>
    public class UE_ugui_guildLobby : UGUIBase
    {
        /// <summary>
        /// Each private field caches the result of one path lookup and is written only by its own
        /// property getter; null means not yet found, so code in this class should read the
        /// property rather than the field.
        /// </summary>
        private UEContainer _cont_wu;
        private UETMPText _txt_tishi_h34_t3;
        private UETMPButton _btn_guildCreate;
        private UEContainer _cont_gonghuixinxi;
        private UEScrollView _scv_ScrollView;
        private UEContainer _cont_Viewport;
        private UEContainer _cont_Content;
        private UEContainer _cont_guilditem;
        private UETMPText _txt_name_h30_t3;
        private UETMPText _txt_dengji_h30_t3;
        private UETMPText _txt_zhanli_h30_t3;
        private UETMPText _txt_renshu_h30_t3;
        private UEContainer _cont_gonghuixin;
        private UETMPButton _btn_chuangjian;
        private UETMPText _txt_gonggao_h30_t2;
        private UEContainer _cont_fuhuizhang02;
        private UETMPButton _btn_viceLeader2;
        private UETMPText _txt_wu_h28_t2;
        private UETMPText _txt_fuhuizhang_h30_t3_2;
        private UEContainer _cont_ugui_common_playerHead2;
        private UEImage _img_wj_sunwukong;
        private UEImage _img_icon_touxiangkuang01;
        private UEContainer _cont_fuhuizhang01;
        private UETMPButton _btn_viceLeader1;
        private UETMPText _txt_wu_h28_t2_1;
        private UETMPText _txt_fuhuizhang_h30_t3_1;
        private UEContainer _cont_ugui_common_playerHead1;
        private UEImage _img_wj_sunwukong_1;
        private UEImage _img_icon_touxiangkuang01_1;
        private UEContainer _cont_huizhang;
        private UETMPButton _btn_guildLeader;
        private UETMPText _txt_wu_h28_t2_2;
        private UETMPText _txt_huizhang_h30_t1;
        private UEContainer _cont_ugui_common_playerHead;
        private UEImage _img_wj_sunwukong_2;
        private UEImage _img_icon_touxiangkuang01_2;
        private UETMPText _txt_shuoming_h30_t2;
        private UETMPText _txt_guildPowerPermission;
        private UETMPText _txt_shuoming_h30_t2_1;
        private UETMPText _txt_joinpermission;
        private UETMPText _txt_shuoming_h34_t2;
        private UETMPText _txt_guildPower;
        private UETMPText _txt_guildname_s40_t1;
        private UETMPButton _btn_BTN_shenqing;
        private UETMPText _txt_id_h28_t2;
        private UETMPButton _btn_back;
        private UETMPText _txt_title_s48_t4;
        /// <summary>
        /// Every property follows this pattern: if the cached field is null it runs FindUEComponent
        /// with the path and stores the result, then returns the field; if the lookup yields null
        /// the field stays null and the next read searches again, so a wrong path costs a search on
        /// every access.
        /// </summary>
        public UEContainer cont_wu { get {if (_cont_wu == null) {_cont_wu = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/wu");} return this._cont_wu;} }
        public UETMPText txt_tishi_h34_t3 { get {if (_txt_tishi_h34_t3 == null) {_txt_tishi_h34_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/wu/tishi_h34_t3");} return this._txt_tishi_h34_t3;} }
        public UETMPButton btn_guildCreate { get {if (_btn_guildCreate == null) {_btn_guildCreate = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/wu/guildCreate");} return this._btn_guildCreate;} }
        public UEContainer cont_gonghuixinxi { get {if (_cont_gonghuixinxi == null) {_cont_gonghuixinxi = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixinxi");} return this._cont_gonghuixinxi;} }
        /// <summary>
        /// The ScrollView, Viewport, Content and guilditem paths nest one inside the next, so
        /// renaming or moving a parent object in the hierarchy breaks every property below it.
        /// </summary>
        public UEScrollView scv_ScrollView { get {if (_scv_ScrollView == null) {_scv_ScrollView = m_uiTrans.FindUEComponent<UEScrollView>("safetyarea/center/gonghuixinxi/ScrollView");} return this._scv_ScrollView;} }
        public UEContainer cont_Viewport { get {if (_cont_Viewport == null) {_cont_Viewport = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixinxi/ScrollView/Viewport");} return this._cont_Viewport;} }
        public UEContainer cont_Content { get {if (_cont_Content == null) {_cont_Content = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixinxi/ScrollView/Viewport/Content");} return this._cont_Content;} }
        /// <summary>
        /// guilditem is looked up as a child of Content, so it names one object under the scroll
        /// content; this class never copies or fills it.
        /// </summary>
        public UEContainer cont_guilditem { get {if (_cont_guilditem == null) {_cont_guilditem = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixinxi/ScrollView/Viewport/Content/guilditem");} return this._cont_guilditem;} }
        /// <summary>
        /// These four texts sit under title, a sibling of ScrollView inside gonghuixinxi, so they
        /// stay outside the scrolled Content.
        /// </summary>
        public UETMPText txt_name_h30_t3 { get {if (_txt_name_h30_t3 == null) {_txt_name_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixinxi/title/name_h30_t3");} return this._txt_name_h30_t3;} }
        public UETMPText txt_dengji_h30_t3 { get {if (_txt_dengji_h30_t3 == null) {_txt_dengji_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixinxi/title/dengji_h30_t3");} return this._txt_dengji_h30_t3;} }
        public UETMPText txt_zhanli_h30_t3 { get {if (_txt_zhanli_h30_t3 == null) {_txt_zhanli_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixinxi/title/zhanli_h30_t3");} return this._txt_zhanli_h30_t3;} }
        public UETMPText txt_renshu_h30_t3 { get {if (_txt_renshu_h30_t3 == null) {_txt_renshu_h30_t3 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixinxi/title/renshu_h30_t3");} return this._txt_renshu_h30_t3;} }
        public UEContainer cont_gonghuixin { get {if (_cont_gonghuixin == null) {_cont_gonghuixin = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixin");} return this._cont_gonghuixin;} }
        public UETMPButton btn_chuangjian { get {if (_btn_chuangjian == null) {_btn_chuangjian = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/gonghuixin/chuangjian");} return this._btn_chuangjian;} }
        public UETMPText txt_gonggao_h30_t2 { get {if (_txt_gonggao_h30_t2 == null) {_txt_gonggao_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/gonggao/gonggao_h30_t2");} return this._txt_gonggao_h30_t2;} }
        /// <summary>
        /// The fuhuizhang02, fuhuizhang01 and huizhang groups repeat the same layout of button,
        /// wu_h28_t2 text, label text and playerHead container, so each widget kind appears three
        /// times with different parent paths.
        /// </summary>
        public UEContainer cont_fuhuizhang02 { get {if (_cont_fuhuizhang02 == null) {_cont_fuhuizhang02 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang02");} return this._cont_fuhuizhang02;} }
        public UETMPButton btn_viceLeader2 { get {if (_btn_viceLeader2 == null) {_btn_viceLeader2 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang02/viceLeader2");} return this._btn_viceLeader2;} }
        public UETMPText txt_wu_h28_t2 { get {if (_txt_wu_h28_t2 == null) {_txt_wu_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang02/wu_h28_t2");} return this._txt_wu_h28_t2;} }
        public UETMPText txt_fuhuizhang_h30_t3_2 { get {if (_txt_fuhuizhang_h30_t3_2 == null) {_txt_fuhuizhang_h30_t3_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang02/fuhuizhang_h30_t3_2");} return this._txt_fuhuizhang_h30_t3_2;} }
        public UEContainer cont_ugui_common_playerHead2 { get {if (_cont_ugui_common_playerHead2 == null) {_cont_ugui_common_playerHead2 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang02/ugui_common_playerHead2");} return this._cont_ugui_common_playerHead2;} }
        /// <summary>
        /// The role/wj_sunwukong and icon_touxiangkuang01 child names recur under all three
        /// playerHead containers; the _1 and _2 suffixes on the property names tell them apart,
        /// while the object names in the paths are identical.
        /// </summary>
        public UEImage img_wj_sunwukong { get {if (_img_wj_sunwukong == null) {_img_wj_sunwukong = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang02/ugui_common_playerHead2/role/wj_sunwukong");} return this._img_wj_sunwukong;} }
        public UEImage img_icon_touxiangkuang01 { get {if (_img_icon_touxiangkuang01 == null) {_img_icon_touxiangkuang01 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang02/ugui_common_playerHead2/icon_touxiangkuang01");} return this._img_icon_touxiangkuang01;} }
        public UEContainer cont_fuhuizhang01 { get {if (_cont_fuhuizhang01 == null) {_cont_fuhuizhang01 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang01");} return this._cont_fuhuizhang01;} }
        public UETMPButton btn_viceLeader1 { get {if (_btn_viceLeader1 == null) {_btn_viceLeader1 = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang01/viceLeader1");} return this._btn_viceLeader1;} }
        /// <summary>
        /// The path ends in wu_h28_t2 just as txt_wu_h28_t2 does, but under fuhuizhang01 instead of
        /// fuhuizhang02, so the property suffix and the object name differ; renaming must keep the
        /// path, not the property name, in step with the hierarchy.
        /// </summary>
        public UETMPText txt_wu_h28_t2_1 { get {if (_txt_wu_h28_t2_1 == null) {_txt_wu_h28_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang01/wu_h28_t2");} return this._txt_wu_h28_t2_1;} }
        public UETMPText txt_fuhuizhang_h30_t3_1 { get {if (_txt_fuhuizhang_h30_t3_1 == null) {_txt_fuhuizhang_h30_t3_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang01/fuhuizhang_h30_t3_1");} return this._txt_fuhuizhang_h30_t3_1;} }
        public UEContainer cont_ugui_common_playerHead1 { get {if (_cont_ugui_common_playerHead1 == null) {_cont_ugui_common_playerHead1 = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang01/ugui_common_playerHead1");} return this._cont_ugui_common_playerHead1;} }
        public UEImage img_wj_sunwukong_1 { get {if (_img_wj_sunwukong_1 == null) {_img_wj_sunwukong_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang01/ugui_common_playerHead1/role/wj_sunwukong");} return this._img_wj_sunwukong_1;} }
        public UEImage img_icon_touxiangkuang01_1 { get {if (_img_icon_touxiangkuang01_1 == null) {_img_icon_touxiangkuang01_1 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/gonghuixin/chengyuan/fuhuizhang01/ugui_common_playerHead1/icon_touxiangkuang01");} return this._img_icon_touxiangkuang01_1;} }
        public UEContainer cont_huizhang { get {if (_cont_huizhang == null) {_cont_huizhang = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixin/chengyuan/huizhang");} return this._cont_huizhang;} }
        public UETMPButton btn_guildLeader { get {if (_btn_guildLeader == null) {_btn_guildLeader = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/gonghuixin/chengyuan/huizhang/guildLeader");} return this._btn_guildLeader;} }
        /// <summary>
        /// The third wu_h28_t2 lookup, this time under huizhang; txt_wu_h28_t2, txt_wu_h28_t2_1 and
        /// this one resolve to three separate objects.
        /// </summary>
        public UETMPText txt_wu_h28_t2_2 { get {if (_txt_wu_h28_t2_2 == null) {_txt_wu_h28_t2_2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/chengyuan/huizhang/wu_h28_t2");} return this._txt_wu_h28_t2_2;} }
        public UETMPText txt_huizhang_h30_t1 { get {if (_txt_huizhang_h30_t1 == null) {_txt_huizhang_h30_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/chengyuan/huizhang/huizhang_h30_t1");} return this._txt_huizhang_h30_t1;} }
        public UEContainer cont_ugui_common_playerHead { get {if (_cont_ugui_common_playerHead == null) {_cont_ugui_common_playerHead = m_uiTrans.FindUEComponent<UEContainer>("safetyarea/center/gonghuixin/chengyuan/huizhang/ugui_common_playerHead");} return this._cont_ugui_common_playerHead;} }
        public UEImage img_wj_sunwukong_2 { get {if (_img_wj_sunwukong_2 == null) {_img_wj_sunwukong_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/gonghuixin/chengyuan/huizhang/ugui_common_playerHead/role/wj_sunwukong");} return this._img_wj_sunwukong_2;} }
        public UEImage img_icon_touxiangkuang01_2 { get {if (_img_icon_touxiangkuang01_2 == null) {_img_icon_touxiangkuang01_2 = m_uiTrans.FindUEComponent<UEImage>("safetyarea/center/gonghuixin/chengyuan/huizhang/ugui_common_playerHead/icon_touxiangkuang01");} return this._img_icon_touxiangkuang01_2;} }
        public UETMPText txt_shuoming_h30_t2 { get {if (_txt_shuoming_h30_t2 == null) {_txt_shuoming_h30_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/tiaojian01/shuoming_h30_t2");} return this._txt_shuoming_h30_t2;} }
        public UETMPText txt_guildPowerPermission { get {if (_txt_guildPowerPermission == null) {_txt_guildPowerPermission = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/tiaojian01/guildPowerPermission");} return this._txt_guildPowerPermission;} }
        /// <summary>
        /// Same object name shuoming_h30_t2 as txt_shuoming_h30_t2, but under tiaojian02 instead of
        /// tiaojian01, hence the _1 suffix on the property.
        /// </summary>
        public UETMPText txt_shuoming_h30_t2_1 { get {if (_txt_shuoming_h30_t2_1 == null) {_txt_shuoming_h30_t2_1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/tiaojian02/shuoming_h30_t2");} return this._txt_shuoming_h30_t2_1;} }
        public UETMPText txt_joinpermission { get {if (_txt_joinpermission == null) {_txt_joinpermission = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/tiaojian02/joinpermission");} return this._txt_joinpermission;} }
        public UETMPText txt_shuoming_h34_t2 { get {if (_txt_shuoming_h34_t2 == null) {_txt_shuoming_h34_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/zhanli/shuoming_h34_t2");} return this._txt_shuoming_h34_t2;} }
        public UETMPText txt_guildPower { get {if (_txt_guildPower == null) {_txt_guildPower = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/zhanli/guildPower");} return this._txt_guildPower;} }
        public UETMPText txt_guildname_s40_t1 { get {if (_txt_guildname_s40_t1 == null) {_txt_guildname_s40_t1 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/guildname_s40_t1");} return this._txt_guildname_s40_t1;} }
        public UETMPButton btn_BTN_shenqing { get {if (_btn_BTN_shenqing == null) {_btn_BTN_shenqing = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/center/gonghuixin/BTN_shenqing");} return this._btn_BTN_shenqing;} }
        public UETMPText txt_id_h28_t2 { get {if (_txt_id_h28_t2 == null) {_txt_id_h28_t2 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/center/gonghuixin/id_h28_t2");} return this._txt_id_h28_t2;} }
        /// <summary>
        /// The only two lookups outside safetyarea/center; they live under safetyarea/topleft.
        /// </summary>
        public UETMPButton btn_back { get {if (_btn_back == null) {_btn_back = m_uiTrans.FindUEComponent<UETMPButton>("safetyarea/topleft/back");} return this._btn_back;} }
        public UETMPText txt_title_s48_t4 { get {if (_txt_title_s48_t4 == null) {_txt_title_s48_t4 = m_uiTrans.FindUEComponent<UETMPText>("safetyarea/topleft/title_s48_t4");} return this._txt_title_s48_t4;} }

        /// <summary>
        /// Runs the base setup, then binds each button to its handler; it returns true regardless
        /// of what the base call returns, since that result is discarded.
        /// </summary>
        protected override bool OnCreate()
        {
            // Called before any widget property is read here, since every getter searches under
            // m_uiTrans.
            base.OnCreate();
            // Reading each button property here runs its path lookup now, so the seven buttons are
            // resolved and cached at creation while the other widgets wait until first read.
            btn_guildCreate.AddClickAction(On_ClickBtn_guildCreate);
            // btn_chuangjian is under gonghuixin while btn_guildCreate is under wu, so the two
            // buttons belong to different groups even though both get a handler here.
            btn_chuangjian.AddClickAction(On_ClickBtn_chuangjian);
            btn_viceLeader2.AddClickAction(On_ClickBtn_viceLeader2);
            btn_viceLeader1.AddClickAction(On_ClickBtn_viceLeader1);
            btn_guildLeader.AddClickAction(On_ClickBtn_guildLeader);
            btn_BTN_shenqing.AddClickAction(On_ClickBtn_BTN_shenqing);
            // The order of these registrations only sets which lookups run first; each button gets
            // exactly one handler, and calling OnCreate again would register them a second time.
            btn_back.AddClickAction(On_ClickBtn_back);
            // Success is reported unconditionally; no lookup result is checked before returning.
            return true;
        }

        //事件
        public virtual void On_ClickBtn_guildCreate(GameObject btnGo){}
        /// <summary>
        /// Every handler is virtual and empty, so clicks do nothing until a subclass overrides the
        /// matching method; the btnGo parameter is accepted but unused in these defaults.
        /// </summary>
        public virtual void On_ClickBtn_chuangjian(GameObject btnGo){}
        public virtual void On_ClickBtn_viceLeader2(GameObject btnGo){}
        public virtual void On_ClickBtn_viceLeader1(GameObject btnGo){}
        public virtual void On_ClickBtn_guildLeader(GameObject btnGo){}
        /// <summary>
        /// Handler for the BTN_shenqing button under gonghuixin, registered in OnCreate.
        /// </summary>
        public virtual void On_ClickBtn_BTN_shenqing(GameObject btnGo){}
        /// <summary>
        /// Handler for the back button under topleft; like the others it has no default action, so
        /// an override must supply it.
        /// </summary>
        public virtual void On_ClickBtn_back(GameObject btnGo){}
    }
}
