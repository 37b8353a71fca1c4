/*
 * Shows a paged grid of heroes that can be recruited, and sends a purchase request when a cell's
 * button is pressed. On creation the panel clones one hidden template cell into MAX_RECRUIT_COUNT
 * stRecruitUnit cells. Each cell holds its template ID and a back-reference to the panel.
 * InitRecruitUI reads the recruit list from WorldManager.ms_TeamMgr and fills the cells for the
 * current page; it runs on Show, on paging, after a successful recruit reply and on the RecruitEnd
 * UI message. A cell's button calls BuddyBuyRequest, and OnResRecruit handles the server reply by
 * broadcasting the results, updating the hero model and redrawing the grid.
 */
using DG.Tweening;
using GameData;
using GameModel;
using Global;
using System;

using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


namespace JalreRia
{
    class UIHeroPavilionPanel : UGUIBase
    {
        /// <summary>
        /// One recruit cell: the cloned GameObject, its images and its recruit button. OnCreate
        /// must run before SetCellDetail, because SetCellDetail uses the image fields and the
        /// parent panel that OnCreate sets.
        /// </summary>
        public class stRecruitUnit
        {
            public GameObject obj;
            UIHeroPavilionPanel m_parent;

            public UEImage sprHead;
            UEImage img_pinzhi01;
            UEImage img_pinzhi02;
            UEImage img_pinzhi03;
            UEImage img_tu;
            UEImage img_jin;
            UEImage img_mu;
            UEImage img_shui;
            UEImage img_huo;


            public UEButton zhaomuBtn;


            /// <summary>
            /// Set by SetCellDetail and read on click, so a click requests the template ID the cell
            /// was last given.
            /// </summary>
            public int nTplID; // 模版ID

            public void OnCreate(GameObject _obj, UIHeroPavilionPanel panel)
            {
                obj = _obj;
                sprHead = obj.transform.FindChild<UEImage>("item/jiaose/icon", true);

                img_pinzhi01 = obj.transform.FindChild<UEImage>("item/pinzhi/pinzhi01", true);
                img_pinzhi02 = obj.transform.FindChild<UEImage>("item/pinzhi/pinzhi02", true);
                img_pinzhi03 = obj.transform.FindChild<UEImage>("item/pinzhi/pinzhi03", true);

                img_jin = obj.transform.FindChild<UEImage>("item/wuxing/jin", true);
                img_mu = obj.transform.FindChild<UEImage>("item/wuxing/mu", true);
                img_shui = obj.transform.FindChild<UEImage>("item/wuxing/shui", true);
                img_huo = obj.transform.FindChild<UEImage>("item/wuxing/huo", true);
                img_tu = obj.transform.FindChild<UEImage>("item/wuxing/tu", true);
                img_jin = obj.transform.FindChild<UEImage>("item/wuxing/jin", true);
                zhaomuBtn = obj.transform.FindChild<UEButton>("zhaomu", true);

                // The handler reads m_parent, which is assigned below; this works because a click
                // can only arrive after OnCreate has returned.
                zhaomuBtn.AddClickAction(OnBtnRecruit);

                m_parent = panel;
            }

            public void OnBtnRecruit(GameObject button)
            {
                m_parent.BuddyBuyRequest(nTplID);
            }

            /// <summary>
            /// Looks up both template records for the ID. If no BuddyJH record exists, the cell
            /// keeps its previous icon and images, although nTplID already holds the new ID.
            /// </summary>
            public void SetCellDetail(int templateId)
            {
                nTplID = templateId;
                BuddyJH buddyJhTemp = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(templateId);
                HeroTplData buddyTempData = DataLayer.Instance.entityTempData.GetheroTempData(templateId);
                if (buddyJhTemp == null)
                    return;
                m_parent.SetSprite(sprHead, "chestshot_atlas", buddyJhTemp.strHalfIcon);

                // One grade image is shown for Blue, Perple or Gold; any other grade hides all
                // three.
                img_pinzhi01.Visible(buddyJhTemp.grade == EntityGrade.Blue);
                img_pinzhi02.Visible(buddyJhTemp.grade == EntityGrade.Perple);
                img_pinzhi03.Visible(buddyJhTemp.grade == EntityGrade.Gold);
                // nFiveElements values 1 to 5 map to jin, mu, shui, huo and tu in that order; any
                // other value hides all five images.
                img_tu.Visible(buddyTempData.nFiveElements == 5);
                img_jin.Visible(buddyTempData.nFiveElements == 1);
                img_mu.Visible(buddyTempData.nFiveElements == 2);
                img_shui.Visible(buddyTempData.nFiveElements == 3);
                img_huo.Visible(buddyTempData.nFiveElements == 4);
            }

        }

        /// <summary>
        /// Cells per page, and also the number of cells cloned in GetUIObject.
        /// </summary>
        const int MAX_RECRUIT_COUNT = 10;

        stRecruitUnit[] m_RecruitUnit;
        List<int> RecruitList;

        UEButton m_btnQuit;
        UEButton m_btnPageUp;
        UEButton m_btnPageDown;

        /// <summary>
        /// m_nTotalPage is recomputed on every InitRecruitUI call. m_nCurrentPage is zero-based, is
        /// kept between shows, and the page buttons clamp it to 0..m_nTotalPage-1.
        /// </summary>
        int m_nTotalPage;
        int m_nCurrentPage;
        #region UIBase

        GameObject prefab;

        protected override bool OnCreate()
        {
            var bResult = GetUIObject();
            if (bResult)
            {
                // GetUIObject always returns true, so these bindings run whether or not the cells
                // were built.
                BindEvent("bg/mask").AddClickAction(OnBtnHide);
                BindEvent("bg/back").AddClickAction(OnBtnHide);
                BindEvent("jiantou1_right").AddClickAction(OnBtnPageUp);
                BindEvent("jiantou1_left").AddClickAction(OnBtnPageDown);
                // The RecruitEnd handler does not check visibility, so it also redraws while the
                // panel is hidden.
                UIManager.Instance().GetLayer().GetUISystem().AddUIListener(DgMsgID.RecruitEnd,OnHeroCreatEnd);
                // The panel starts hidden; Show opens it and draws the grid.
                Hide();
            }
            base.OnCreate();
            return bResult;
        }

        public override void OnDestroy()
        {
            Messenger.RemoveListener(DgMsgID.RecruitEnd, OnHeroCreatEnd);
            base.OnDestroy();
        }

        /*
          * UI第一次UI会调用，用于动态创建ui
          */
        public bool GetUIObject()
        {
            // Cells and page buttons are built only when the UI object exists.
            if (m_objUI != null)
            {
                m_RecruitUnit = new stRecruitUnit[MAX_RECRUIT_COUNT];
                RecruitList = new List<int>();
                prefab = m_uiTrans.Find("grid/hero").gameObject;
                // The template is kept hidden and only cloned; the clones share its parent, so
                // they sit in the same grid.
                prefab.Visible(false);
                for (int i = 0; i < MAX_RECRUIT_COUNT; ++i)
                {
                    var obj = GameObject.Instantiate(prefab, prefab.transform.parent);
                    obj.transform.localPosition = Vector3.zero;
                    obj.transform.localScale = Vector3.one;
                    stRecruitUnit unit = new stRecruitUnit();
                    unit.OnCreate(obj, this);
                    m_RecruitUnit[i] = unit;
                }
                m_btnPageUp = m_uiTrans.Find("jiantou1_right").GetComponent<UEButton>();
                m_btnPageUp.enabled = false;
                m_btnPageDown = m_uiTrans.Find("jiantou1_left").GetComponent<UEButton>();
                m_btnPageDown.enabled = false;
            }
            return true;
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (IsShow)
            {
                InitOwnUI();
                InitRecruitUI();
            }
        }

        #endregion


        /// <summary>
        /// 刷新招募界面
        /// </summary>
        public void InitRecruitUI()
        {
            // Returns early when GetUIObject did not build the page buttons, which happens when
            // m_objUI was null.
            if (m_btnPageDown == null || m_btnPageUp == null)
            {
                return;
            }
            var herolist = WorldManager.ms_TeamMgr.GetRecruitList();
            int count = herolist.Count;
            // Ceiling division with at least one page: 0 entries give 1 page, 10 give 1, 11 give 2
            // and 25 give 3.
            m_nTotalPage = count == 0 ? 1 : (count % MAX_RECRUIT_COUNT == 0 ? count / MAX_RECRUIT_COUNT : count / MAX_RECRUIT_COUNT + 1);
            if (m_nTotalPage > 1)
            {
                m_btnPageDown.gameObject.SetActive(true);
                m_btnPageUp.gameObject.SetActive(true);
            }
            else
            {
                m_btnPageDown.gameObject.SetActive(false);
                m_btnPageUp.gameObject.SetActive(false);
            }
            // The left button is hidden on the first page and the right one on the last. With 25
            // entries, page 0 shows only right, page 1 shows both and page 2 shows only left.
            if (m_nCurrentPage <= 0)
            {
                m_btnPageDown.gameObject.SetActive(false);
            }
            else if (m_nCurrentPage >= (m_nTotalPage - 1))
            {
                m_btnPageUp.gameObject.SetActive(false);
            }

            int nStartID = 0;
            for (int i = 0; i < MAX_RECRUIT_COUNT; i++)
            {
                // Slot i shows list entry page*10+i. On page 2 of 25 entries, slots 0-4 show
                // entries 20-24 and slots 5-9 are hidden.
                nStartID = m_nCurrentPage * MAX_RECRUIT_COUNT + i;
                if (nStartID < count)
                {
                    m_RecruitUnit[i].SetCellDetail(herolist[nStartID].nTemplateID);
                    m_RecruitUnit[i].obj.SetActive(true);
                }
                else
                {
                    m_RecruitUnit[i].obj.SetActive(false);
                }
            }
        }

        public void InitOwnUI()
        {
        }

        /// <summary>
        /// 武将招募
        /// </summary>
        /// <param name="templateId"></param>
        public void BuddyBuyRequest(int templateId)
        {
            protocol.C2SBuddyBuyRequest msgReq = new protocol.C2SBuddyBuyRequest();
            msgReq.buddy_id = templateId;
            // The reply goes to OnResRecruit through a callback registered for the LoginServer.
            RpcNet.stubBuddyS.BuyBuddy(RpcNet.Instance.SetCallBack(OnResRecruit, ServerType.LoginServer), msgReq, null);
        }

        /// <summary>
        /// An error stub or a null response is only logged. On success the method broadcasts the
        /// profile, the new hero's attributes and its skill wrapped in a one-item list, then
        /// updates the hero model, adds the team member and redraws.
        /// </summary>
        public void OnResRecruit(global::ProtoBuf.IExtensible requestStub, global::ProtoBuf.IExtensible responseStub, global::ProtoBuf.IExtensible errorStub)
        {
            if (errorStub != null)
            {
                protocol.Error errorInfo = errorStub as protocol.Error;
                LSLog.LogError(errorInfo.code + " OnResRecruit " + errorInfo.info);
            }
            else
            {
                if (responseStub == null)
                {
                    LSLog.LogError("C2SBuddyBuyResponse responseStub==null");
                    return;
                }

                protocol.C2SBuddyBuyResponse rsp = null;
                // If the cast yields null or a broadcast throws, the exception is logged and the
                // method returns before the model and team are touched.
                try
                {
                    rsp = responseStub as protocol.C2SBuddyBuyResponse;

                    Messenger.Broadcast(DgMsgID.ProfileRefresh, rsp.profile);
                    Messenger.Broadcast(DgMsgID.ShowBuddyHint, rsp.buddys.buddy_attrs);
                    List<protocol.SkillDetailInfo> skills = new List<protocol.SkillDetailInfo>();
                    skills.Add(rsp.buddys.buddy_skills);
                    Messenger.Broadcast(DgMsgID.NewSkillPush, skills);
                }
                catch (Exception e)
                {
                    LSLog.LogError(e.Message);
                    return;
                }
                ModelLayer.Instance.heroModel.UpdateData(rsp.buddys.buddy_attrs);
                WorldManager.Instance().AddTeamMember();
                InitRecruitUI();
                InitOwnUI();
            }
        }

        /// <summary>
        /// 事件处理
        /// </summary>
        /// <param name="button"></param>
        public void OnBtnHide(GameObject button)
        {
            Hide();
        }


        public void OnBtnPageUp(GameObject button)
        {
            m_nCurrentPage++;
            if (m_nCurrentPage >= m_nTotalPage)
                m_nCurrentPage = m_nTotalPage - 1;
            InitRecruitUI();
        }

        public void OnBtnPageDown(GameObject button)
        {
            m_nCurrentPage--;
            // Clamping at zero means a press on the first page only redraws.
            if (m_nCurrentPage < 0)
                m_nCurrentPage = 0;
            InitRecruitUI();
        }
        /// <summary>
        /// Handles the RecruitEnd UI message registered in OnCreate by redrawing the grid and the
        /// own-hero section.
        /// </summary>
        public void OnHeroCreatEnd()
        {
            InitRecruitUI();
            InitOwnUI();
        }
    }
}
