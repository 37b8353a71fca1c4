/*
 * Shows the player's result screen after a sports battle. Show receives a
 * C2SBattleGetScoreResponse, sets the match type with CheckType, then RefreshUI picks the local
 * player's entry and fills in the rank, rank change, score and score change. If the argument is
 * missing, ShowExit only toggles the centre panel according to the stored type. Clicking the mask
 * closes the screen and broadcasts an end message, except in free fight. Create has to build
 * playerHead because RefreshUI later calls InitView on it.
 */
using GameData;
using GameModel;
using LitJson;
using UnityEngine;

using DG.Tweening;
using protocol;

namespace JalreRia
{
	public class UGUI_Sport_settlement : UE_Sport_settlement
	{
        /// <summary>
        /// Read from the shared model on every access rather than cached, so it always reflects the
        /// current model state.
        /// </summary>
        private GameModel.TSportsModel mTSportsData
        {
            get
            {
                return ModelLayer.Instance.tsportsModel;
            }
        }
        /// <summary>
        /// Local player's id, compared with player_id to find this player's row in the response.
        /// </summary>
        private long UserId
        {
            get
            {
                return ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.PlayerAttr_UserID);
            }
        }
        /// <summary>
        /// OnCreate runs first, then the head widget is built on its container, and base.Create's
        /// result is returned.
        /// </summary>
        public override bool Create()
		{
			OnCreate();
            playerHead.Create(cont_ugui_common_playerHead.gameObject);
			return base.Create();
		}

        /// <summary>
        /// Head sub-widget, created once in Create and filled with the player's show info on each
        /// refresh.
        /// </summary>
        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void Destroy()
        {
            base.Destroy();

        }

        /// <summary>
        /// A null or wrongly typed argument logs an error, calls ShowExit and returns before
        /// CheckType, so ShowExit uses the type from an earlier Show, or TSports if there was none.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show(arg);
            C2SBattleGetScoreResponse vo = arg as C2SBattleGetScoreResponse;
            if(vo == null)
            {
                LSLog.LogErrorEmphasis("C2SGetDynamic param Null ! ");
		        ShowExit();
                return;
            }
            CheckType();

            RefreshUI(vo);
        }

        /// <summary>
        /// Hides the centre panel only when spectating a free fight and shows it in every other
        /// case.
        /// </summary>
        public void ShowExit()
        {
            isInAni = false;
            if(type==ScoreType.FreeFightWatch)
            {
                cont_center.Visible(false);
            }
            else
            {
                cont_center.Visible(true);
            }
        }

        private void RefreshUI(C2SBattleGetScoreResponse param)
        {
            // Any nonzero view value counts as watching, whatever the view is.
            isWatchPlayer = (uint)WorldManager.Instance().CurLSGame.BattleSeedData.selfView != 0;
            bool isShen = false;
            // The final-referee check is used only when SportPKType is 1; for any other value
            // isShen stays false.
            if(mTSportsData.SportPKType == 1)
            {
                isShen = mTSportsData.bTopSportsFinalReferee();
            }

            TopSportsScoreInfo mySettlement = null;
            // Takes the first entry whose player_id matches. If none matches, mySettlement stays
            // null, the head is still filled in and the rank and score widgets keep their earlier
            // values.
            foreach (var item in param.top_sports_info)
            {
                if(item.player_id == UserId)
                {
                    mySettlement = item;
                    break;
                }
            }
            // In referee view the whole centre panel is hidden and nothing else is updated.
            if (isShen)
            {
                cont_center.Visible(false);
            }
            else
            {
                cont_center.Visible(true);

                if (mySettlement != null)
                {
                    txt_shuliang_h84_t4.text = mySettlement.tsports_score.ToString();
                }

                var playerInfo = ModelLayer.Instance.playerModel.m_MasterModel.GetMasterShowInfo();
                playerHead.InitView(playerInfo, this);

                if (mySettlement != null)
                {
                    // 排行
                    int rank = mySettlement.rank;
                    // A rank of 0 or one above rankMax shows the "not listed" image. For example,
                    // with rankMax 100, rank 101 shows the image and rank 5 shows the text "5".
                    if (rank > mTSportsData.rankMax || rank == 0)
                    {
                        img_weishangbang_h60_t2.Visible(true);
                        txt_paiming_bai_num1_size200.Visible(false);
                    }
                    else
                    {
                        img_weishangbang_h60_t2.Visible(false);
                        txt_paiming_bai_num1_size200.Visible(true);
                        txt_paiming_bai_num1_size200.text = mySettlement.rank.ToString();
                    }

                    int rankChg = mySettlement.rank_chg;
                    // The sign picks the arrow and the raw value is printed, so -3 shows the down
                    // arrow with "-3". Zero hides both arrows and the text.
                    if (rankChg > 0)
                    {
                        img_cmn_icon_up01_size150_1.Visible(true);
                        img_cmn_icon_down01_size150_1.Visible(false);
                        txt_shuzhi_h60_t1_1.Visible(true);
                        txt_shuzhi_h60_t1_1.text = mySettlement.rank_chg.ToString();
                    }
                    else if (rankChg < 0)
                    {
                        img_cmn_icon_up01_size150_1.Visible(false);
                        img_cmn_icon_down01_size150_1.Visible(true);
                        txt_shuzhi_h60_t1_1.Visible(true);
                        txt_shuzhi_h60_t1_1.text = mySettlement.rank_chg.ToString();
                    }
                    else
                    {
                        img_cmn_icon_up01_size150_1.Visible(false);
                        img_cmn_icon_down01_size150_1.Visible(false);
                        txt_shuzhi_h60_t1_1.Visible(false);
                    }
                }

                // 积分
                if (mySettlement != null)
                {
                    int score = mySettlement.tsports_score;
                    // The same score is also written to txt_shuliang_h84_t4 above.
                    txt_paiming_bai_num3.text = score.ToString();

                    int scoreChg = mySettlement.add_score;
                    // Same sign rule as the rank change: 4 shows the up arrow with "4", and 0
                    // hides the arrows and the text.
                    if (scoreChg > 0)
                    {
                        img_cmn_icon_up01_size150.Visible(true);
                        img_cmn_icon_down01_size150.Visible(false);
                        txt_shuzhi_h60_t1.Visible(true);
                        txt_shuzhi_h60_t1.text = mySettlement.add_score.ToString();
                    }
                    else if (scoreChg < 0)
                    {
                        img_cmn_icon_up01_size150.Visible(false);
                        img_cmn_icon_down01_size150.Visible(true);
                        txt_shuzhi_h60_t1.Visible(true);
                        txt_shuzhi_h60_t1.text = mySettlement.add_score.ToString();
                    }
                    else
                    {
                        img_cmn_icon_up01_size150.Visible(false);
                        img_cmn_icon_down01_size150.Visible(false);
                        txt_shuzhi_h60_t1.Visible(false);
                    }
                }
            }
        }

        private enum ScoreType
        {
            TSports,
            FreeFight,
            FreeFightWatch,
        }

        private ScoreType type;

        public bool isWatchPlayer;

        /// <summary>
        /// Starts at TSports. A free-fight game becomes FreeFight, and a first- or third-person
        /// video spectate view makes it FreeFightWatch.
        /// </summary>
        void CheckType()
        {
            type = ScoreType.TSports;

            if (WorldManager.Instance().CurLSGame.m_bIsFreeFight)
            {
                type = ScoreType.FreeFight;

                RoomAngleOfView view = WorldManager.Instance().CurLSGame.BattleSeedData.selfView;
                if (view== RoomAngleOfView.VIDEO_SPECTATE_FIRST||view == RoomAngleOfView.VIDEO_SPECTATE_THIRD)
                {
                    type = ScoreType.FreeFightWatch;
                }
                
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// The base handler runs first. In FreeFight the screen stays open and nothing is
        /// broadcast; for every other type the end message is sent before Hide.
        /// </summary>
        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            base.On_ClickBtn_cmn_black9_mask(btnGo);
            if (type != ScoreType.FreeFight)
            {
                global::Global.Messenger.Broadcast(DgMsgID.STARTBTTLEV_R_END);
                Hide();
            }
        }
        bool isInAni = false;
    }
}
