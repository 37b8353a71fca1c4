/*
 * Wraps one entry card of the challenge screen. The constructor finds the card's child widgets
 * once, SetView fills them from an ActCopyConfigData record, and the click handler routes by that
 * record's type to either a UI-open message or a not-open notice. The owning UGUI_ChallengeView
 * creates each card, calls SetChallengeCopyRedPoint once when it first wraps it, and then calls
 * SetView on every refresh. Sprites are loaded back through the parent's SetSprite and
 * SetLanguageSprite, while system-open state, visited types and team counts are read live from
 * ModelLayer.
 */
using UnityEngine;
using UEGUI;
using GameModel;
using GameData;
using UnityEngine.UI;


using Global;
namespace JalreRia
{
    public class UGUI_ChallengeItem : UE_challengeitem
    {
        /// <summary>
        /// Record last passed to SetView; it stays null until then, which makes clicks do nothing.
        /// </summary>
        ActCopyConfigData m_data;
        /// <summary>
        /// Red-point widget registered with RedPointManager by SetChallengeCopyRedPoint; SetView
        /// may also hide it.
        /// </summary>
        GameObject m_redPoint;
        UGUI_ChallengeView m_parent;
        /// <summary>
        /// Entry background image, filled from the record's atlas and sprite names.
        /// </summary>
        UEImage m_playImg;
        /// <summary>
        /// Lock overlay, active only while the record's system is closed.
        /// </summary>
        UEImage m_LockImg;
        /// <summary>
        /// Card root; SetView and SetVisible return early when it is null.
        /// </summary>
        GameObject m_obj;
        /// <summary>
        /// New-copy badge; only types 1, 2, 9 and 14 can ever show it.
        /// </summary>
        UEImage m_new;
        /// <summary>
        /// Shown only on the cave-abode card, and only when HeroesWarTeamCount is above zero.
        /// </summary>
        GameObject _deployObj;  //部署红点

        /// <summary>
        /// 点击btn入口01
        /// </summary>
        public override void On_ClickBtn_rukou01(GameObject btnGo)
        {
            // A click before SetView has bound a record has nothing to route, so it is ignored.
            if (m_data == null)
                return;
            // Each handled type first asks systemOpenModel whether its system is open. If it is
            // open, OPEN_UI is sent with the controller name; if not, the not-open notice is shown
            // for that same system ID.
            switch (m_data.type)
            {
                case 8://天下第一·西妖魔城
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_WesternDemonTower))
                    {
                        Messenger.Broadcast<string>(DgMsgID.OPEN_UI, "UGUI_WesterJourneyCtrl");
                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_WesternDemonTower);
                    }
                    break;
                case 13:
                    //天下第一·诛仙试炼
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_TowerChallenge))
                    {
                        Messenger.Broadcast<string>(DgMsgID.OPEN_UI, "UGUI_towerCtrl");
                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_TowerChallenge);
                    }
                    break;
                //BOSS讨伐（新）
                case 17:
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_BossWar))
                    {
                        Messenger.Broadcast<string>(DgMsgID.OPEN_UI, "UGUI_BossWarMainCtrl");
                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_BossWar);
                    }
                    break;
                case 18://巅峰斗魂
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_PeakSpirit))
                    {
                        Messenger.Broadcast<string>(DgMsgID.OPEN_UI, "UGUI_peakSpiritCtrl");
                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_PeakSpirit);
                    }
                    break;
                case 5:
                    //天下第一 疯狂六界
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_RunningHero))
                    {
                        Messenger.Broadcast<string>(DgMsgID.OPEN_UI, "UGUI_runningHero_MainCtrl");
                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_RunningHero);
                    }
                    break;
                // Types 1, 2 and 9 each check their own system but open the same daily controller
                // through OPEN_UI_ARG, passing m_data.type as the argument; that argument is the
                // only difference between the three requests.
                case 1:
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_DailyChallenges))
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI_ARG, "UGUI_dailyChallengesCtrl", m_data.type);

                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_DailyChallenges);
                    }
                    break;
                case 2:
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_WuzhuangYuhunDaily))
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI_ARG, "UGUI_dailyChallengesCtrl", m_data.type);

                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_WuzhuangYuhunDaily);
                    }
                    break;
                case 9:
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_FumoTianzunDaily))
                    {
                        Messenger.Broadcast<string, object>(DgMsgID.OPEN_UI_ARG, "UGUI_dailyChallengesCtrl", m_data.type);

                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_FumoTianzunDaily);
                    }
                    break;
                case 14:
                    if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ENSystemID_FiveElementTrial))
                    {
                        Messenger.Broadcast<string>(DgMsgID.OPEN_UI, "UGUI_fiveEleTrialCtrl");

                    }
                    else
                    {
                        ModelLayer.Instance.systemOpenModel.SystemNotOpenShow(ENSystemID.ENSystemID_FiveElementTrial);
                    }
                    break;

                // Type 19 skips any system check and only broadcasts the coming-soon message.
                case 19:
                    Messenger.Broadcast(DgMsgID.SHOW_COMING_SOON);
                    break;

                // Any other type value leaves the click without effect.
                default:
                    break;
            }
        }

        /// <summary>
        /// Create(go) runs first, then the child lookups use paths relative to go. The badge, red
        /// point and background sit under rukou01, while the lock image and deploy tag are direct
        /// children of go.
        /// </summary>
        public UGUI_ChallengeItem(GameObject go, UGUI_ChallengeView parent)
        {
            Create(go);
            m_obj = go;
            m_parent = parent;
            m_new = UIExtention.FindChild<UEImage>(go, "rukou01/New");

            // 红点
            m_redPoint = UIExtention.FindChildGO(go, "rukou01/redpoint");
            m_playImg = UIExtention.FindChild<UEImage>(go, "rukou01/mask/Image");
            m_LockImg = UIExtention.FindChild<UEImage>(go, "img_image");
            _deployObj = UIExtention.FindChildGO(go, "tagInfo");
        }


        /// <summary>
        /// Null data or a missing root returns before anything changes. The card then stays hidden,
        /// because ShowActList hides every card before filling them.
        /// </summary>
        public void SetView(ActCopyConfigData data)
        {
            if (data == null || m_obj == null)
                return;
            m_obj.Visible();
            m_data = data;
            m_obj.name = data.id.ToString();
            m_parent.SetSprite(m_playImg, m_data.actEnterBgAtlas, m_data.actEnterBg);

            //前提解锁 挑战副本（宝鉴标红点）
            if (RedPointManager.Instance().GetRedPointNode("Challenge" + "." + (ModelLayer.Instance.actCopyModel.GetTreasureCopyConfigData().id)) !=
                null)
            {
                // When a red-point node exists under Challenge for the treasure copy's id, this
                // card's own dot is hidden and that node is reset and refreshed. This runs on
                // every SetView, so each card repeats it.
                m_redPoint.Visible(false);
                RedPointManager.Instance().GetRedPointNode("Challenge" + "." + (ModelLayer.Instance.actCopyModel.GetTreasureCopyConfigData().id)).ResetData();
                RedPointManager.Instance().GetRedPointNode("Challenge" + "." + (ModelLayer.Instance.actCopyModel.GetTreasureCopyConfigData().id)).Refresh();
            }

            // Layout depends on RegionCode.nLan. A value of 1 shows the title background and
            // rotates the prize text 90 degrees through a rotate tag; 4 hides the background and
            // uses rotation 0; any other value leaves position, background and text as they were.
            switch (RegionCode.nLan)
            {
                case 1:
                    img_title.transform.localPosition = new Vector3(-183, 339);//针对繁体做区分 
                    img_titlebg.gameObject.SetActive(true);
                    txt_shuoming_h30.text = string.Format("<rotate=90>{0}", DataLayer.Instance.languageData.GetLanguageText(data.showPrize));
                    break;
                case 4:
                    img_title.transform.localPosition = new Vector3(-178, 0);//针对繁体做区分 
                    img_titlebg.gameObject.SetActive(false);
                    txt_shuoming_h30.text = string.Format("<rotate=0>{0}", DataLayer.Instance.languageData.GetLanguageText(data.showPrize));
                    break;
            }

            if (m_new != null)
            {
                m_parent.SetLanguageSprite(m_new, "nobattle", "text_newCopy");
            }

            // Badge rule: for these four types the New image shows only while the record's system
            // is open and its type is absent from m_visited_challenge. For example, type 2 with
            // its system open and already visited stays hidden, while not yet visited it shows.
            // Every other type hides the badge.
            if (data.type == 1 || data.type == 2 || data.type == 9 || data.type == 14)
            {
                //红点规则1
                if (ModelLayer.Instance.systemOpenModel.IsSystemOpen((ENSystemID)(data.nSystemID)))
                {
                    m_new.Visible(!ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains(data.type));
                }
                else
                {
                    m_new.Visible(false);
                }
            }
            else
            {
                m_new.Visible(false);
            }

            // Title art is chosen by nSystemID, not by type. A system outside this chain keeps
            // whatever title sprite the card had before.
            if (data.nSystemID == (int)ENSystemID.ENSystemID_WesternDemonTower)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "text_west");
            }
            else if (data.nSystemID == (int)ENSystemID.ENSystemID_TowerChallenge)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "text_tower");
            }
            else if (data.nSystemID == (int)ENSystemID.ENSystemID_BossWar)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "text_bosswar");
            }
            else if (data.nSystemID == (int)ENSystemID.ENSystemID_RunningHero)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "text_runninghero");
            }
            else if (data.nSystemID == (int)ENSystemID.ENSystemID_PeakSpirit)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "tiaozhan_rukou_title_dianfengdouhun");
            }
            else if (data.nSystemID == (int)ENSystemID.ENSystemID_DailyChallenges)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "richang_rukou_title_cangbaodong");
            }
            else if (data.nSystemID == (int)ENSystemID.ENSystemID_WuzhuangYuhunDaily)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "richang_rukou_title_wuzhuangguan");
            }
            else if (data.nSystemID == (int)ENSystemID.ENSystemID_FumoTianzunDaily)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "richang_rukou_title_fumoku");
            }
            else if (data.nSystemID == (int)ENSystemID.ENSystemID_FiveElementTrial)
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "tiaozhan_rukou_title_wuxingshilian");
            }
            else if ((data.nSystemID == (int)ENSystemID.ENSystemID_CaveAbode))
            {
                m_parent.SetLanguageSprite(img_title, "nobattle", "tiaozhan_rukou_title_dongtianfudi");
                // The deploy tag is updated only in this branch, so cards for other systems leave
                // it in its previous state, which matters when a reused card switches records.
                if (ModelLayer.Instance.challengeModuleData.HeroesWarTeamCount > 0)
                {
                    _deployObj.Visible();
                }
                else
                {
                    _deployObj.Visible(false);
                }
            }

            // 根据系统开放是否显示锁头锁头
            if (ModelLayer.Instance.systemOpenModel.IsSystemOpen(data.nSystemID))
            {
                // A gray button plus the lock image mark a closed system. This check uses the
                // record's nSystemID, while the click handler checks a fixed ID per type, so the
                // lock and the click agree only when those two match.
                btn_rukou01.SetGray(false);
                m_LockImg.gameObject.SetActive(false);

            }
            else
            {
                btn_rukou01.SetGray(true);
                m_LockImg.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Hides or shows the root only; the bound record and the red-point registration stay in
        /// place.
        /// </summary>
        public void SetVisible(bool visible)
        {
            if (m_obj == null)
                return;
            m_obj.Visible(visible);
        }

        /// <summary>
        /// 设置副本红点
        /// </summary>
        /// <param name="data"></param>
        public void SetChallengeCopyRedPoint(ActCopyConfigData data)
        {
            // Registers m_redPoint as child id of the Challenge node, with a ChallengeCondition
            // for that id. The view calls this only when it first wraps a card, not when an
            // existing wrapper is reused for another record.
            RedPointManager.Instance().InsertRedPoint("Challenge", data.id.ToString(), m_redPoint, new ChallengeCondition(data.id));
        }
    }

}
