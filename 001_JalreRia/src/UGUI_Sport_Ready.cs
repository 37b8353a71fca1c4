/*
 * Shows the waiting room before a final match, in either a player layout or a referee layout
 * chosen by a flag given to Show, and asks the controller to enter the room as soon as it is
 * shown. The controller then calls the public refresh methods, and each one redraws from the
 * sports model: RefreshUI redraws everything, while the narrower callbacks redraw only the seats,
 * or the roster and then the seats. The roster is split across two scroll lists. Each roster item
 * is cached by player id in dic, with a 1-based display position kept in posDic. SetPlayerView
 * reads both maps to light the seated players' roster entries and label their positions. Referee
 * actions open a confirm dialog, and its confirm callback sends the request through the
 * controller.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using protocol;
using Global;
using GameModel;
using GameData;

namespace JalreRia
{
    public class UGUI_Sport_Ready : UE_Sport_Ready
    {
        /// <summary>
        /// Set only by Show, from its first argument. It controls which panel is visible and
        /// whether score editing, invites, kicks and camp swaps do anything.
        /// </summary>
        private bool bReferee = false;
        //是裁判
        private UGUI_Common_playerHead refereeHead = new UGUI_Common_playerHead();
        private UGUI_Common_playerHead playerHead_P1 = new UGUI_Common_playerHead();
        private UGUI_Common_playerHead playerHead_P2 = new UGUI_Common_playerHead();

        /// <summary>
        /// Roster items cached by player id so a redraw reuses the same item object. Nothing in
        /// this class removes entries, so a kicked player's item stays and is reused if that id
        /// appears again.
        /// </summary>
        private Dictionary<long, UGUI_sportPK_playerItem> dic = new Dictionary<long, UGUI_sportPK_playerItem>();

        /// <summary>
        /// 1-based roster position by player id, written only the first time an id is seen. A later
        /// change in roster order does not update it.
        /// </summary>
        private Dictionary<long, int> posDic = new Dictionary<long, int>();

        private TSportsModel mTSportsData
        {
            // Read from the model singleton on every access, so each redraw sees the model's
            // current data.
            get { return ModelLayer.Instance.tsportsModel; }
        }
        public override bool Create()
        {
            OnCreate();
            refereeHead.Create(cont_ugui_common_playerHead.gameObject);
            // The heads are crossed on purpose of layout: the P2 head binds to container _1 and
            // the P1 head binds to container _2, matching the visibility toggles in SetPlayerView.
            playerHead_P2.Create(cont_ugui_common_playerHead_1.gameObject);
            playerHead_P1.Create(cont_ugui_common_playerHead_2.gameObject);
            return base.Create();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);


            // arg must be null or an object[], otherwise this cast throws. A null or empty array
            // leaves bReferee at its previous value.
            object[] args = (object[])arg;

            if (args != null && args.Length > 0)
            {
                // The first element must be a boxed bool. After this, the controller is asked to
                // enter the room.
                bReferee = (bool)args[0];
            }

            (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalEnter();
        }
        public void BattleStart(S2CTopSportsFinalStartNtf ntf)
        {
            // Only relays the start notification to other Messenger listeners. This view draws
            // nothing for it.
            Messenger.Broadcast<S2CTopSportsFinalStartNtf>(DgMsgID.tSportsStartNtf, ntf);
        }

        //下发场次信息
        public void RefreshFinalInfo()
        {
            RefreshUI();
        }
        //有玩家进入
        public void PlayerEnter()
        {
            RefreshUI();
        }
        //准备成功
        public void PlayerReady()
        {
            // A ready change affects only the seats, so the roster is not rebound.
            SetPlayerView();
        }

        //交换阵营成功
        public void ExchangeCamp()
        {
            SetPlayerView();
        }
        //移除玩家
        public void KickPlayer()
        {
            // The roster is rebound before the seats, so the seat pass looks up positions in
            // freshly bound items.
            SetChooserView();

            SetPlayerView();
        }
        //修改比分成功
        public void changeScoreSuccess()
        {
            SetPlayerView();
        }
        public void RefreshUI()
        {
            // Players see the player panel, and the referee sees the referee panel plus the
            // edit-score button.
            Extension.Visible(cont_player, !bReferee);
            Extension.Visible(cont_referee, bReferee);
            Extension.Visible(btn_BTN_xiugai, bReferee);
            // Turning off raycastTarget on each field's Image stops that graphic from catching
            // clicks, so players cannot focus the score inputs.
            input_InputField.GetComponent<Image>().raycastTarget = bReferee;
            input_InputField_1.GetComponent<Image>().raycastTarget = bReferee;
            SetRefereeView();

            SetChooserView();

            SetPlayerView();

            // The match format label is fixed text.
            txt_leixing_h50_t1.text = "BO1";
        }
        private void SetRefereeView()
        {
            List<TopSportsFinalPlayer> mList = mTSportsData.GetSportPKOffline_referee();
            // With no referee in the model, the previous head and name stay on screen.
            if (mList.Count > 0)
            {
                TopSportsFinalPlayer d = mList[0];
                MasterShowInfo mInfo = d.master_show_info;
                refereeHead.InitView(mInfo, this);
                txt_name_h34_t3_1.text = d.player_name;
            }
        }
        private void SetChooserView()
        {
            List<TopSportsFinalPlayer> mList = mTSportsData.GetSportPKOffline_Player();

            List<TopSportsFinalPlayer> leftList = new List<TopSportsFinalPlayer>();
            List<TopSportsFinalPlayer> rightList = new List<TopSportsFinalPlayer>();
            // The first four players in model order go to the left list and the rest go to the
            // right. For example, six players give four on the left and two on the right.
            int i = 0;
            foreach (TopSportsFinalPlayer p in mList)
            {
                if (i < 4)
                {
                    leftList.Add(p);
                }
                else
                {
                    rightList.Add(p);
                }
                i++;
            }


            UGUIScrollView mScrollF1 = scv_leftScrollView;
            // GetChild(j) below needs the content to already hold a child at index j, otherwise it
            // throws.
            mScrollF1.itemCount = leftList.Count;
            Transform content = mScrollF1.scrollRect.content;
            for (int j = 0; j < mScrollF1.itemCount; ++j)
            {
                TopSportsFinalPlayer d = leftList[j];
                Transform item = content.GetChild(j);

                UGUI_sportPK_playerItem m_playerItem;
                // Reusing the cached item keeps the posDic entry from the first time this id was
                // seen.
                if (dic.ContainsKey(d.player_id))
                {
                    m_playerItem = dic[d.player_id];
                }
                else
                {
                    m_playerItem = new UGUI_sportPK_playerItem();
                    dic.Add(d.player_id, m_playerItem);
                    posDic.Add(d.player_id, j + 1);
                }
                // Create runs on every pass, even for cached items. It rebinds the item to
                // whichever child now sits at index j.
                m_playerItem.Create(item.gameObject);
                // The index passed here is zero-based, while posDic stores the same slot as
                // one-based.
                m_playerItem.InitView(d, j, this, SetItemSelected);
            }

            UGUIScrollView mScrollF2 = scv_rightScrollView;

            mScrollF2.itemCount = rightList.Count;
            Transform content2 = mScrollF2.scrollRect.content;
            for (int j = 0; j < mScrollF2.itemCount; ++j)
            {
                TopSportsFinalPlayer d = rightList[j];
                Transform item = content2.GetChild(j);

                UGUI_sportPK_playerItem m_playerItem;
                if (dic.ContainsKey(d.player_id))
                {
                    m_playerItem = dic[d.player_id];
                }
                else
                {
                    m_playerItem = new UGUI_sportPK_playerItem();
                    dic.Add(d.player_id, m_playerItem);
                    // Right-list positions continue after the left list. With four players on the
                    // left, the third right item (j = 2) gets 4 + 2 + 1 = 7.
                    posDic.Add(d.player_id, leftList.Count + j + 1);
                }

                m_playerItem.Create(item.gameObject);
                m_playerItem.InitView(d, leftList.Count + j, this, SetItemSelected);
            }
        }

        /// <summary>
        /// Handed to each roster item as its selection callback, and receives that item's player
        /// data.
        /// </summary>
        private void SetItemSelected(TopSportsFinalPlayer data)
        {
            // Selecting a roster entry does nothing for players.
            if (!bReferee)
            {
                return;
            }
            string content = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_invite_confirm_1", ref content);
            // The invite text is formatted with the player's name. Confirming sends an invite by
            // player id through the controller.
            Messenger.Broadcast<string, object>(DgMsgID.kUIOpen, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.CONFIRM, new TipsDialogUIData(string.Format(content, data.player_name), () => { (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalInvite(data.player_id); }) });
        }

        private void SetPlayerView()
        {
            //比分

            TopSportsFinalSeat P1 = mTSportsData.getP1Seat();
            //玩家p1打灯效果
            Vector3 updatePos = new Vector3(0, 10000, 0);
            // The texts are fetched once per redraw: the invite tip for an empty seat, the player
            // label formatted with a position, and the game label formatted with a round number.
            string content1 = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_invite_tip_2", ref content1);
            string content2 = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_player", ref content2);
            string content3 = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_game", ref content3);
            // An empty seat shows its light image, hides the head, and shows the invite tip
            // instead of a position.
            if (P1 == null)
            {
                Extension.Visible(img_1p_light_size200, true);
                Extension.Visible(cont_ugui_common_playerHead_2, false);
                txt_xinxi_h40_t3.text = content1;
                txt_name_h34_t3.text = "";
            }
            else
            {
                Extension.Visible(img_1p_light_size200, false);
                Extension.Visible(cont_ugui_common_playerHead_2, true);
                playerHead_P1.InitView(P1.member_info.master_show_info, this);
                string str = content2;
                // A linear scan for the seated user. If the user is not in dic, updatePos stays at
                // (0, 10000, 0), which parks the 1P marker far from the roster.
                foreach (KeyValuePair<long, UGUI_sportPK_playerItem> kv in dic)
                {
                    if (kv.Key == P1.member_info.user_id)
                    {
                        // The seat's integer camp is cast directly to the eCampKind enum.
                        kv.Value.SetPlayerEnter((GameData.eCampKind)P1.member_info.camp, true);
                        updatePos = kv.Value.GetP1Pos();
                        kv.Value.SetPlayerPerpare(P1.member_info.ready == 1);
                        break;
                    }
                }


                // Falls back to 1 if the seated user never appeared in the roster. A player at
                // right-list index 1 with four on the left shows position 6.
                int pos = posDic.ContainsKey(P1.member_info.user_id) ? posDic[P1.member_info.user_id] : 1;


                txt_xinxi_h40_t3.text = string.Format(str, pos);
                txt_name_h34_t3.text = P1.member_info.nickname;
            }


            // Uses world position, so the marker follows the found item's reported point.
            img_global_role_1p.transform.position = updatePos;


            TopSportsFinalSeat P2 = mTSportsData.getP2Seat();

            //玩家p2打灯效果
            Vector3 updatePos1 = new Vector3(0, 10000, 0);
            if (P2 == null)
            {
                Extension.Visible(img_2p_light_size200, true);
                Extension.Visible(cont_ugui_common_playerHead_1, false);
                txt_xinxi_h40_t4.text = content1;
                txt_name_h34_t4.text = "";
            }
            else
            {
                Extension.Visible(img_2p_light_size200, false);
                Extension.Visible(cont_ugui_common_playerHead_1, true);
                playerHead_P2.InitView(P2.member_info.master_show_info, this);
                string str = content2;
                foreach (KeyValuePair<long, UGUI_sportPK_playerItem> kv in dic)
                {
                    if (kv.Key == P2.member_info.user_id)
                    {
                        kv.Value.SetPlayerEnter((GameData.eCampKind)P2.member_info.camp, true);
                        updatePos1 = kv.Value.GetP2Pos();
                        kv.Value.SetPlayerPerpare(P2.member_info.ready == 1);
                        break;
                    }
                }
                {
                    // Same position rule as P1, with the same fallback to 1.
                    int pos = posDic.ContainsKey(P2.member_info.user_id) ? posDic[P2.member_info.user_id] : 1;
                    txt_xinxi_h40_t4.text = string.Format(str, pos);
                    txt_name_h34_t4.text = P2.member_info.nickname;
                }

            }
            img_global_role_2p.transform.position = updatePos1;

            // Both scores stay 0 unless both seats are filled.
            int nVal1 = 0, nVal2 = 0;
            //查出下一场的比分
            if (P1 != null && P2 != null)
            {
                // curRond is fixed at 0 in both branches, so the round label always shows 1.
                int curRond = 0;
                string str = content3;
                txt_changci_s50_t1.text = string.Format(str, curRond + 1);

                // The model writes the pair's scores into nVal1 and nVal2 by ref.
                mTSportsData.GetTopSportsFinal(P1.member_info.user_id, P2.member_info.user_id, ref nVal1, ref nVal2);
            }
            else
            {
                int curRond = 0;
                string str = content3;
                txt_changci_s50_t1.text = string.Format(str, curRond + 1);
            }
            // D2 pads the score to two digits, so 3 shows as "03". This matches the 0 to 99 range
            // enforced when editing.
            input_InputField.GetComponent<InputField>().text = nVal1.ToString("D2");
            input_InputField_1.GetComponent<InputField>().text = nVal2.ToString("D2");

            //设置裁判准备按钮状态
            if (!bReferee)
            {
                // The local player's id, used to find which seat, if any, belongs to this client.
                long playerId = ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PLAYER_ATTR_ID);

                // The prepare button is visible only while the local player's seat is not ready.
                // If the player holds neither seat, its visibility is left unchanged.
                if (P1 != null && P1.member_info.user_id == playerId)
                {
                    Extension.Visible(btn_prepare.gameObject, (P1.member_info.ready == 0));
                }
                if (P2 != null && P2.member_info.user_id == playerId)
                {
                    Extension.Visible(btn_prepare.gameObject, (P2.member_info.ready == 0));
                }
            }
        }




        /// <summary>
        /// 隐藏界面
        /// </summary>
        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_Arrow(GameObject btnGo)
        {
            base.On_ClickBtn_Arrow(btnGo);
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            // Runs the base back handler first, then tells the server this client is leaving.
            base.On_ClickBtn_back(btnGo);
            (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalLeave();
        }

        /// <summary>
        /// 开始对战
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_BTN_1st01(GameObject btnGo)
        {
            // Sends the start request with no referee check here.
            base.On_ClickBtn_BTN_1st01(btnGo);
            (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalStart();
        }

        /// <summary>
        /// 修改比分
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_BTN_xiugai(GameObject btnGo)
        {
            base.On_ClickBtn_BTN_xiugai(btnGo);
            // For players this returns right after the base handler.
            if (!bReferee)
            {
                return;
            }
            long playerId1 = 0;
            long playerId2 = 0;

            int num1 = 0;
            // TryParse sets num1 to 0 when it fails, so empty or non-numeric text counts as a
            // score of 0.
            int.TryParse(input_InputField.GetComponent<InputField>().text, out num1);
            int num2 = 0;
            int.TryParse(input_InputField_1.GetComponent<InputField>().text, out num2);

            TopSportsFinalSeat P1 = mTSportsData.getP1Seat();
            TopSportsFinalSeat P2 = mTSportsData.getP2Seat();
            // Editing scores needs both seats filled, since the request names both user ids.
            if (P1 == null || P2 == null)
            {
                return;
            }

            playerId1 = P1.member_info.user_id;
            playerId2 = P2.member_info.user_id;

            // Scores must fit 0 to 99, the range the D2 display covers. Out-of-range input opens a
            // tips prompt and sends nothing.
            if (num1 < 0 || num1 > 99 || num2 < 0 || num2 > 99)
            {
                Messenger.Broadcast<string, object>(DgMsgID.kUIOpen, "UGUI_Prompt_TipsCtrl", "设置比分超过上下限！");
                return;
            }
            string content = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_score_confirm", ref content);
            // Confirming sends the captured ids and scores. Cancelling reloads the model's scores
            // into the fields, discarding the unsent edit, and writes them without padding, so 3
            // shows as "3".
            Messenger.Broadcast<string, object>(DgMsgID.kUIOpen, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.CONFIRM, new TipsDialogUIData(content, () => { (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalChangeScore(playerId1, num1, playerId2, num2); }, () => {
                mTSportsData.GetTopSportsFinal(P1.member_info.user_id, P2.member_info.user_id, ref num1, ref num2);
                input_InputField.GetComponent<InputField>().text = num1.ToString();
                input_InputField_1.GetComponent<InputField>().text = num2.ToString();
            }) });
        }

        /// <summary>
        /// 交换阵营
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_huhuan(GameObject btnGo)
        {
            base.On_ClickBtn_huhuan(btnGo);
            // Only the referee can swap camps. Success comes back through ExchangeCamp, which
            // redraws the seats.
            if (!bReferee)
            {
                return;
            }
            (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalExchangeCamp();
        }

        /// <summary>
        /// 准备
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_prepare(GameObject btnGo)
        {
            // Sends ready = true. Whether this button is shown is decided in SetPlayerView.
            base.On_ClickBtn_prepare(btnGo);
            (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalReady(true);
        }

        /// <summary>
        /// 比分P1输入结束
        /// </summary>
        /// <param name="value">Value.</param>
        public override void On_input_InputField(string value)
        {
            base.On_input_InputField(value);
        }

        /// <summary>
        /// 比分P2输入结束
        /// </summary>
        /// <param name="value">Value.</param>
        public override void On_input_InputField_1(string value)
        {
            base.On_input_InputField_1(value);
        }

        /// <summary>
        /// 单击img_2pdi_size125
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_2pdi_size125(GameObject btnGo)
        {
            // The 2P seat tile: for the referee, clicking a filled seat asks to remove its
            // occupant. An empty seat does nothing.
            base.On_ClickBtn_2pdi_size125(btnGo);
            if (!bReferee)
            {
                return;
            }
            TopSportsFinalSeat P2 = mTSportsData.getP2Seat();
            if (P2 == null)
            {
                return;
            }
            string content = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_remove_confirm", ref content);

            // The dialog shows the occupant's nickname. Confirming kicks the user id read from the
            // seat object fetched at click time, and the result comes back through KickPlayer.
            Messenger.Broadcast<string, object>(DgMsgID.kUIOpen, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.CONFIRM, new TipsDialogUIData(string.Format(content, P2.member_info.nickname), () => { (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalKick(P2.member_info.user_id); }) });
        }

        /// <summary>
        /// 单击ip_di_size125
        /// </summary>
        /// <param name="btnGo">Button Go.</param>
        public override void On_ClickBtn_ip_di_size125(GameObject btnGo)
        {
            // The 1P seat tile: it follows the same referee-only confirm-then-kick flow as the 2P
            // tile, but for the P1 seat.
            base.On_ClickBtn_ip_di_size125(btnGo);
            if (!bReferee)
            {
                return;
            }
            TopSportsFinalSeat P1 = mTSportsData.getP1Seat();
            if (P1 == null)
            {
                return;
            }
            string content = "";
            DataLayer.Instance.languageData.GetLanguageTextValue("key_extremesports_remove_confirm", ref content);
            Messenger.Broadcast<string, object>(DgMsgID.kUIOpen, "UE_Common_tipsDialogCtrl", new object[] { TipsDialogType.CONFIRM, new TipsDialogUIData(string.Format(content, P1.member_info.nickname), () => { (m_ctrl as UGUI_Sport_ReadyCtrl).requestTopSportsFinalKick(P1.member_info.user_id); }) });
        }
    }
}
