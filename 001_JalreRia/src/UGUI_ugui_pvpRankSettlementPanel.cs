/*
 * Fills the ranked-match settlement screen from the pk model's score data: the win, perfect-win or
 * loss banner, one entry per participant, the section name and stars, and the bravery-point
 * breakdown and bar. Show does all of this only when PKScoreInfo exists, and uses
 * GetCurPkLevelType to work out the star count before the change. The animations are chained: when
 * tran_info's scale tween ends, a particle plays on a section change, and when cont_bottom's scale
 * tween ends, the bar tween starts and its finish relights the stars at their new count. The
 * buttons save the match video or close the settlement flow.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using System.IO;
using UnityEngine;
using UEGUI;
using protocol;
using UnityEngine.SceneManagement;
using Global;

namespace JalreRia
{
    public class UGUI_ugui_pvpRankSettlementPanel : UE_UGUI_PVPRankSettlement
	{
        #region Model

        #region Model-属性

        private GameModel.PkModuleModel pkModel { get { return GameModel.ModelLayer.Instance.pkModuleModel; } }
        private GameData.LanguageData languageData { get { return GameData.DataLayer.Instance.languageData; } }
		#endregion
		#endregion

		#region UI事件

		public override bool Create()
		{
			this.OnCreate();
			return base.Create();
		}
        public override void Destroy ()
		{
			base.Destroy();
        }


        public override void Show(object arg = null)
        {
            base.Show( arg );

            SetLanguageSprite(img_win,"battle","text_settlement_victory");
            SetLanguageSprite(img_ComplateWin, "battle", "text_settlement_perfact");
            SetLanguageSprite(img_lose,"battle","text_settlement_failed");

            // Without a pk model or score info the whole body is skipped, so nothing on the panel
            // is refreshed.
            if ( pkModel != null && pkModel.PKScoreInfo != null )
		    {               
                GameModel.Pk_Info pkInfo = pkModel.GetPkInfo();
                // Only a result of 1 counts as a win; it also picks the up or down arrow and the
                // star background sprite below.
                bool bIswin = pkModel.PKScoreInfo.result == 1;
                if (bIswin)
                {
                    tran_lose.gameObject.SetActive(false);
                    // A win with perfectWin above zero shows the perfect-win banner instead of the
                    // normal one; each banner that is shown replays its alpha tween from the
                    // start.
                    if (pkInfo.perfectWin > 0)
                    {
                        tran_CompleteWin.gameObject.SetActive(true);
                        tran_win.gameObject.SetActive(false);
                        tran_CompleteWin.GetComponent<UETweenAlpha>().ResetPlay();
                    }
                    else
                    {
                        tran_CompleteWin.gameObject.SetActive(false);
                        tran_win.gameObject.SetActive(true);
                        tran_win.GetComponent<UETweenAlpha>().ResetPlay();
                    }

                } 
                else
                {
                    tran_CompleteWin.gameObject.SetActive(false);
                    tran_win.gameObject.SetActive(false);
                    tran_lose.gameObject.SetActive(true);
                    tran_lose.GetComponent<UETweenAlpha>().ResetPlay();
                }

                // battle info
                int iPlayerCount = 0;
                // Entries with template_id 0 are not counted, so the list is sized to the real
                // participants only.
                if ( pkInfo.scoreInfoList != null )
                {
                    foreach ( var item in pkInfo.scoreInfoList )
                    {
                        if ( item.template_id != 0 )
                            iPlayerCount++;
                    }
                    scv_ScrollView.itemCount = iPlayerCount;
                    Transform content = scv_ScrollView.scrollRect.content;
                    // Child i is bound to list entry i; children past the end of the list, or
                    // whose entry has template 0, are left as they are.
                    for ( int i = 0; i < content.childCount; i++ )
                    {
                        if ( pkInfo.scoreInfoList.Count <= i )
                            continue;
                        if ( pkInfo.scoreInfoList[i].template_id == 0 )
                            continue;
                        Transform trans = content.GetChild( i );
                        UGUI_ugui_RankIconInfo temp = new UGUI_ugui_RankIconInfo();
                        temp.Create( trans.gameObject );
                        temp.InitView( pkInfo.scoreInfoList[i], this );
                    }
                }

                // star
                SetLanguageSprite(img_textStar,"nobattle","text_star");
                img_upLevel.gameObject.SetActive( bIswin );
                img_downLevel.gameObject.SetActive( !bIswin );
                // curStarTo is the star count after the match; GetCurPkLevelType sets curStarFrom
                // to the count before it and reports whether the section changed.
                int iSectionID = pkModel.GetCurSectionFromPkInfo();
                int curStarFrom = 0;
                int curStarTo = pkModel.GetCurStarFromPkInfo();
                GameData.SectionUnitInfo tempData = GameData.DataLayer.Instance.pkModuleData.GetSectionInfo( iSectionID );
                GameModel.SectionLevelType type = GetCurPkLevelType( curStarTo, pkInfo.curStarChange,tempData,out curStarFrom );
                // The particle plays only when the section went up or down, and only after
                // tran_info's scale tween has finished.
                tran_info.GetComponent<UETweenScale>().AddOnFinished( () =>
                {
                    if ( type != GameModel.SectionLevelType.GameNormal )
                    {
                        tran_info_effect.GetComponent<UEParticle>().Play();
                    }
                });
                
                // With no section data for the id, the icon, name and stars are not updated.
                if ( tempData != null )
                {
                    SetSprite( img_30301 , tempData.sectionSpriteName );
                    txt_duanwei_s38.GetComponent<UGUITMPHDLabel>().text = tempData.name;
                    // Sections with more than six stars show a single count label, here the
                    // pre-match value; smaller ones show one icon per star.
                    if ( tempData.maxStar > 6 )
                    {
                        con_starNumNode.gameObject.SetActive( true );
                        scv_starScrollView.gameObject.SetActive( false );
                        txt_starNum.text = string.Format( "x{0}", curStarFrom );
                    }
                    else
                    {
                        con_starNumNode.gameObject.SetActive( false );
                        scv_starScrollView.gameObject.SetActive( true );
                        scv_starScrollView.itemCount = tempData.maxStar;
                        Transform content = scv_starScrollView.scrollRect.content;
                        // This first pass shows the stars before the change: indices below
                        // curStarFrom are lit and both effects are turned off; the slider's finish
                        // handler later moves them to curStarTo.
                        for ( int i = 0; i < content.childCount; i++ )
                        {
                            // 星
                            Transform star1 = content.GetChild( i ).Find( "star01" );
                            Transform star1_di = content.GetChild( i ).Find( "star01_di" );
                            SetSprite( star1_di.GetComponent<UEImage>(), "ugui_pvprank_atlas", bIswin ? "star02_di_3" : "star01_di_60" );
                            Transform star1_eff = content.GetChild( i ).Find( "eff_star_01" );  // 增加
                            Transform star2_eff = content.GetChild( i ).Find( "eff_star_02" );  // 扣除
                            star1_eff.gameObject.SetActive( false );
                            star2_eff.gameObject.SetActive( false );
                            if ( i < curStarFrom )
                            {
                                star1.gameObject.SetActive( true );
                            }
                            else
                            {
                                star1.gameObject.SetActive( false );
                            }
                        }
                    }
                }

                // 战力
                txt_shuoming1_text_h30.text = string.Format("+{0}", pkInfo.curBraveryPointAdd);
                // Types 0 to 3 fill the four breakdown labels in order; entries of any other type
                // are ignored, and a type absent from the list leaves its label unchanged.
                foreach ( var item in pkInfo.curBraveryPointAddList )
                {
                    switch ( item.type )
                    {
                        case 0:
                            txt_shuoming2_text_h30.text = string.Format("+{0}", item.score);
                            break;
                        case 1:
                            txt_shuoming3_text_h30.text = string.Format("+{0}", item.score);
                            break;
                        case 2:
                            txt_shuoming4_text_h30.text = string.Format("+{0}", item.score);
                            break;
                        case 3:
                            txt_shuoming5_text_h30.text = string.Format("+{0}", item.score);
                            break;
                    }
                }
                txt_fenzhi_h34.text = pkInfo.curBraveryPoint.ToString();
                txt_fenzhiAdd_h34.text = string.Format( "+{0}", pkInfo.curBraveryPointAdd.ToString() );
                int maxZhanli = GameData.DataLayer.Instance.gameConfigData.m_nBraveryPoint_Max;
                int tempZhanli_star = GameData.DataLayer.Instance.gameConfigData.m_nBraveryPoint_OneStar;
                float imgOffset = 0.07f; // 图片左右两端预留
                int iCur = 0;
                // iCur is the bar's starting value: the points just added are taken back, and on
                // OneStar or Win one star's worth or a full bar's worth of points is added. For
                // example, Win with curBraveryPoint 20, a maximum of 100 and an add of 30 gives 20
                // + 100 - 30 = 90. Any other type leaves it at 0.
                switch ( pkInfo.braveryType )
                {
                    case GameModel.BraveryType.Lose: iCur = pkInfo.curBraveryPoint - pkInfo.curBraveryPointAdd; break;
                    case GameModel.BraveryType.OneStar: iCur = pkInfo.curBraveryPoint + tempZhanli_star - pkInfo.curBraveryPointAdd; break;
                    case GameModel.BraveryType.Win: iCur = pkInfo.curBraveryPoint + maxZhanli - pkInfo.curBraveryPointAdd; break;
                }
				// 战力条只保留300之前的
				if (iCur > 300)
					iCur = 300;
                if (iCur < 0)
                    iCur = 0;
                // Points map onto the part of the bar between the reserved ends: 0 gives 0.07 and
                // maxZhanli gives 0.93. With maxZhanli 300, an iCur of 150 gives 0.5 × 0.86 + 0.07
                // = 0.5.
                float progress_from = (float)iCur / (float)maxZhanli * (1f - imgOffset * 2) + imgOffset;
                float progress_to = (float)pkInfo.curBraveryPoint / (float)maxZhanli * (1f - imgOffset * 2) + imgOffset;
                UETweenSlider tween = sli_fenzhi_Slider.GetComponent<UETweenSlider>();
                tween.from = progress_from;
                tween.to = progress_to;
                // When the bar finishes, the stars below curStarTo are lit; the add effect is used
                // when stars went up, otherwise the deduct effect.
                tween.AddOnFinished( () =>
                {
                    Transform content = scv_starScrollView.scrollRect.content;
                    for ( int i = 0; i < content.childCount; i++ )
                    {
                        // 星
                        Transform star1 = content.GetChild( i ).Find( "star01" );
                        Transform star1_di = content.GetChild( i ).Find( "star01_di" );
                        SetSprite( star1_di.GetComponent<UEImage>(), bIswin ? "star02_di_3" : "star01_di_60" );
                        Transform star1_eff = null;
                        if ( curStarFrom < curStarTo )
                        {
                            star1_eff = content.GetChild( i ).Find( "eff_star_01" );  // 增加
                        }
                        else
                        {
                            star1_eff = content.GetChild( i ).Find( "eff_star_02" );  // 扣除
                        }
                        // The chosen effect is shown only on positions after curStarFrom up to
                        // curStarTo; going from 2 to 4 turns it on at indices 2 and 3.
                        if ( curStarFrom < ( i + 1 ) && ( i + 1 ) <= curStarTo )
                        {
                            star1_eff.gameObject.SetActive( true );
                        }

                        if ( i < curStarTo )
                        {
                            star1.gameObject.SetActive( true );
                        }
                        else
                        {
                            star1.gameObject.SetActive( false );
                        }
                    }
                } );

                // The bar starts animating only after the bottom container's scale tween ends, and
                // its own finish then fires the star update above.
                cont_bottom.GetComponent<UETweenScale>().AddOnFinished(()=>
                {
                    tween.OpenTween();
                });
            }
        }

        /// <summary>
        /// Works out the star count before the change from the count after it, clamped to the
        /// section's range. With curStar 3 and starChange 2, starFrom is 1 and the result is
        /// GameNormal; with curStar 1 and starChange 2 the count would be -1, so starFrom becomes 0
        /// and GameDown is returned. With maxStar 5, curStar 4 and starChange -1 give starFrom 5
        /// and GameNormal, while curStar 5 gives 6, so starFrom is 5 and the result is GameUp. A
        /// zero change returns GameNormal with starFrom equal to curStar; sectioninfo is read only
        /// for negative changes and must then be non-null.
        /// </summary>
        public GameModel.SectionLevelType GetCurPkLevelType( int curStar, int starChange, GameData.SectionUnitInfo sectioninfo,out  int starFrom)
        {
            starFrom = curStar;
            if ( starChange == 0)
            {
                return GameModel.SectionLevelType.GameNormal;
            }
            
            if ( starChange > 0 )
            {
                if ( curStar - starChange >= 0 )
                {
                   starFrom = curStar - starChange;
                   return GameModel.SectionLevelType.GameNormal;
                }

                starFrom = 0;
                return GameModel.SectionLevelType.GameDown;
            } 
            else if ( starChange < 0 )
            {
                if ( curStar - starChange <= sectioninfo.maxStar )
                {
                    starFrom = curStar - starChange;
                    return GameModel.SectionLevelType.GameNormal;
                }
                starFrom = sectioninfo.maxStar;
                return GameModel.SectionLevelType.GameUp;
            }

            return GameModel.SectionLevelType.GameNormal;
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// When the stored local videos have reached the configured limit, a confirmation dialog
        /// opens whose confirm action is ConfirmSaveVideo; otherwise the video is saved at once.
        /// </summary>
        public override void On_ClickBtn_baocunshipin( UnityEngine.GameObject btnGo )
        {
            base.On_ClickBtn_baocunshipin( btnGo );

            GameModel.GameVideoModule videoModule = GameModel.ModelLayer.Instance.gameVideoModule;
            GameData.MiscData miscData = GameData.DataLayer.Instance.miscData;
            if ( videoModule.LocalVideos.Count >= miscData.MaxVideoStoreCapacityLimit )
            {
                Global.Messenger.Broadcast<string, System.Object>( DgMsgID.OpenAndShowUIPanel, "UE_Common_tipsDialogCtrl",
                                    new System.Object[] { GameModel.TipsDialogType.Normal, 
                                        new GameModel.TipsDialogUIData( GameData.PromptData.GetPrompt( "ConfirmSaveVideo" ), new Callback( this.ConfirmSaveVideo ) ) } );
            }
            else
            {
                SaveVideo();
            }
        }
	    // 按键响应
        public override void On_ClickBtn_continue( UnityEngine.GameObject go )
        {
            Messenger.Broadcast( DgMsgID.OnPKResult_ShowEnd );
            // 关界面
            Messenger.Broadcast<string>( DgMsgID.CloseUIPanel, "UGUI_ugui_pvpRankSettlementCtrl" );
            Messenger.Broadcast<string>( DgMsgID.HideUIPanel, "UGUI_ugui_pvpRankMainCtrl" );  // 关掉pvp排位选择界面
        }

        #region 保存视频
        /// <summary>
        /// 保存对局欣赏视频
        /// </summary>
        private void SaveVideo()
        {
            // Saving goes through the current game's lsFramework only when there is one; the save
            // button gets Visible(false, true) either way.
            if ( WorldManager.Instance().CurLSGame.lsFramework != null )
                WorldManager.Instance().CurLSGame.lsFramework.SaveVideo();
            if( btn_baocunshipin != null)
                btn_baocunshipin.gameObject.Visible(false, true);
        }

        /// <summary>
        /// 确认保存视频
        /// </summary>
        private void ConfirmSaveVideo()
        {
            try
            {
                GameModel.GameVideoModule videoModule = GameModel.ModelLayer.Instance.gameVideoModule;
                // Makes room by deleting the local video at the end of LocalVideos before saving;
                // any exception, such as on an empty list, is logged and the save is then not
                // attempted.
                videoModule.DeleteLocalVideoFile( new List<long>() { videoModule.LocalVideos[videoModule.LocalVideos.Count - 1].Id } );
                SaveVideo();
            }
            catch ( Exception ex )
            {
                UnityEngine.Debug.LogError( ex.ToString() );
            }
        }
        #endregion
        #endregion
    }
}
