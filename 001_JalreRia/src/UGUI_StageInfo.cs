/*
 * Shows the detail panel for one stage (the current group and copy in the pvm model) and lets the
 * player fight it or sweep it. Show stores the level and two item values from its argument array,
 * then ShowDetail looks up copyinfo, builds a 3D scene of the current formation, places the role
 * panels over the model anchors, and fills the title, star conditions, power and attempt counts.
 * ShowPrize then lists the reward icons. copyinfo is shared by the prize list, SetBattleTimes and
 * both button handlers, so those depend on ShowDetail having filled it. While the panel is shown
 * it listens for RetryBattleData to refresh the remaining-attempts text, and Hide removes that
 * listener.
 */
using System;
using System.Collections.Generic;
using GameData;
using GameModel;
using UEGUI;
using UnityEngine;


namespace JalreRia
{
    /// <summary>
    /// Depends on the widgets of the generated base class being built, and on Create having bound
    /// the child arrays before Show runs.
    /// </summary>
    public class UGUI_StageInfo : UE_ugui_stage_info
    {
        /// <summary>
        /// Filled by GetPvmCopyInfo in ShowDetail and again in SetBattleTimes. ShowPrize and both
        /// button handlers read copyTbl, nCopyID and battleMax from it without loading it
        /// themselves.
        /// </summary>
        private sCopyInfo copyinfo;
        /// <summary>
        /// Comes from the first element of the Show argument. Story and Boss read per-level data
        /// through GetSLevelInfo and GetCopyData; any other value takes the elite-copy path in
        /// every method.
        /// </summary>
        private NewCopyLevel m_level;
        /// <summary>
        /// Taken from the second and third elements of the Show argument, and passed unchanged to
        /// the quick-pass UI by the sweep button.
        /// </summary>
        private int m_itemTurmId;
        private int m_itemWipeCount;

        /// <summary>
        /// These four arrays are parallel and are filled in Create. Slot i of starConArray and
        /// m_togDones matches star image i, and slot i of roles matches anchor point i and
        /// roleInfos[i].
        /// </summary>
        private UETMPText[] starConArray = new UETMPText[3]; //星级
        private UEImage[] m_togDones = new UEImage[3];
        private Transform[] roles = new Transform[3];
        private UGUIStageRoleInfo[] roleInfos = new UGUIStageRoleInfo[3];

        /// <summary>
        /// Shows the current formation in a UI scene, then caches the camera node and the model
        /// anchor points that InitModelUIPosition projects. If there is no formation it returns
        /// before this, and pCam, cam and pPoints keep whatever they held.
        /// </summary>
        private void ScenePreLoadOk()
        {
            List<LiteEntity> liteEntities = GameModel.ModelLayer.Instance.heroLayOut.GetLiteEntities(GameModel.ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
            if (liteEntities == null)
            {
                return;
            }
            UISceneShowParam uiSceneShowParam = UISceneShowParam.Get();
            uiSceneShowParam.sceneId = DataLayer.Instance.miscData.fightReadyUISceneId;
            uiSceneShowParam.actType = UIEntityActType.Idle;
            uiSceneShowParam.sceneType = EUISceneType.HeroDisplay;
            for (int i = 0; i < liteEntities.Count; i++)
            {
                // Slots with a zero net id or a zero template id get no model, so only filled
                // positions appear in the scene.
                if (liteEntities[i].lNetID != 0)
                {
                    if (liteEntities[i].iTemplateID != 0)
                    {
                        int iTemplateID = liteEntities[i].iTemplateID;
                        int attrValueInt = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplateID, AttrID.Level);
                        EntityInfo entityInfo = new EntityInfo(iTemplateID, attrValueInt);
                        // Scene indexes are one-based while formation positions start at 0, so
                        // position 0 becomes index 1.
                        entityInfo.SetIndex(liteEntities[i].iPos + 1);
                        uiSceneShowParam.entityInfos.Add(entityInfo);
                    }
                }
            }
            WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(uiSceneShowParam);
            pCam = WorldManager.Instance().uiSceneManager.GetpCameraNode();
            pPoints = WorldManager.Instance().uiSceneManager.GetModelpPointList();
            // Sets a fixed pose and field of view, then moves the child camera to the node's world
            // pose. InitModelUIPosition projects through this camera, so the role panels line up
            // with the models.
            if (pCam != null)
            {
                pCam.localPosition = new Vector3(1.43f, 2.22f, 10f);
                pCam.localRotation = Quaternion.Euler(5.000002f, 180f, 0f);
                Camera_Sidescroll componentInChildren = pCam.GetComponentInChildren<Camera_Sidescroll>(true);
                if (componentInChildren != null)
                {
                    cam = componentInChildren.CurCamera;
                    cam.transform.SetPositionAndRotation(pCam.position, pCam.rotation);
                    cam.fieldOfView = 22f;
                }
            }
        }
        private Transform pCam;
        private Camera cam;
        private List<Transform> pPoints;

        /// <summary>
        /// Writes up to three condition texts, hides every star mark, then lights marks from the
        /// stored star value. A slot beyond the condition count keeps its earlier text.
        /// </summary>
        private void ShowStarCondition()
        {
            List<StarCondition> condition = GameModel.ModelLayer.Instance.pvmModel.GetCondition(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, (int)m_level);
            for (int i = 0; i < starConArray.Length; i++)
            {
                if (i < condition.Count)
                {
                    starConArray[i].text = string.Format("{0}{1}", condition[i].title, condition[i].description);
                }
            }
            foreach (UEImage togDone in m_togDones)
            {
                togDone.Visible( false);
            }
            img_xingji01.Visible( false);
            img_xingji02.Visible(false);
            img_xingji03.Visible(false);

            int num = 0;
            sLevelInfo? sLevelInfo;
            // Story and Boss read the per-level info, where GetValueOrDefault gives star 0 when no
            // info exists. Other levels read the star value from the elite copy's level info.
            if (m_level == NewCopyLevel.Story || m_level == NewCopyLevel.Boss)
            {
                sLevelInfo = GameModel.ModelLayer.Instance.pvmModel.GetSLevelInfo(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, m_level);
                num = sLevelInfo.GetValueOrDefault().star;
            }
            else
            {
                sLevelInfo = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).levelInfo;
                num = sLevelInfo.Value.star;
            }
            if (sLevelInfo.HasValue)
            {
                // Each star value maps to a fixed set of marks. For example, 3 lights all three
                // marks, 212 lights the first and second, 13 lights only the third, and any value
                // not listed, such as 0, leaves all three hidden.
                img_xingji01.Visible((num == 11 || num == 212 || num == 213 || num == 3));
                m_togDones[0].Visible((num == 11 || num == 212 || num == 213 || num == 3));
                img_xingji02.Visible((num == 12 || num == 212 || num == 223 || num == 3));
                m_togDones[1].Visible((num == 12 || num == 212 || num == 223 || num == 3));
                img_xingji03.Visible((num == 13 || num == 213 || num == 223 || num == 3));
                m_togDones[2].Visible((num == 13 || num == 213 || num == 223 || num == 3));
            }
        }

        /// <summary>
        /// Everything runs inside a try with an empty catch. If any lookup throws, the remaining
        /// steps are skipped and the panel keeps whatever was already set.
        /// </summary>
        private void ShowCopyDetail()
        {
            try
            {
                string copyName = DataLayer.Instance.pvmData.GetCopyName(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId);
                string strTitle = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).strCopyName;
                // The title joins the copy name and the localized battle title with a space.
                txt_title_s34.text = string.Format("{0} {1}", copyName, DataLayer.Instance.languageData.GetLanguageText(strTitle));
                // Story shows the second tag and second frame, Boss shows the first tag and first
                // frame, and every other level shows no tag with the first frame.
                if (m_level == NewCopyLevel.Story)
                {
                    cont_biaoqian01.Visible(false);
                    cont_biaoqian02.Visible(true);
                    img_kuang01.Visible(false);
                    img_kuang02.Visible(true);
                }
                else if (m_level == NewCopyLevel.Boss)
                {
                    cont_biaoqian02.Visible(false);
                    cont_biaoqian01.Visible(true);
                    img_kuang01.Visible(true);
                    img_kuang02.Visible(false);
                }
                else
                {
                    cont_biaoqian02.Visible(false);
                    cont_biaoqian01.Visible(false);
                    img_kuang01.Visible(true);
                    img_kuang02.Visible(false);
                }
                ShowStarCondition();
                stUICopyDesInfo battleTitleInfo = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId);
                string languageText = DataLayer.Instance.languageData.GetLanguageText(battleTitleInfo.strDescript);
                txt_shuoming_h30.text = languageText;
                // The background sprite name comes from copyinfo, so this step needs the lookup
                // done in ShowDetail.
                SetSprite(img_ditu01_200size, "copyicon_atlas", copyinfo.copyBg, false);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// A formation position indexes roleInfos directly. Entries at position 3 or higher are
        /// ignored, so only the first three slots get a view.
        /// </summary>
        private void ShowRole()
        {
            List<LiteEntity> liteEntities = GameModel.ModelLayer.Instance.heroLayOut.GetLiteEntities(GameModel.ModelLayer.Instance.heroLayOut.CurrentMatrixIndex);
            if (liteEntities == null)
            {
                return;
            }
            foreach (LiteEntity liteEntity in liteEntities)
            {
                if (liteEntity.iPos < roleInfos.Length)
                {
                    roleInfos[liteEntity.iPos].SetView(liteEntity);
                }
            }
        }

        /// <summary>
        /// Projects each anchor from the scene camera to screen space. It then converts that point
        /// into cont_right's local space through the root canvas camera and places role panel i 30
        /// units below it. If pPoints or cam was never set, the exception is caught and no panel
        /// moves.
        /// </summary>
        private void InitModelUIPosition()
        {
            try
            {
                for (int i = 0; i < pPoints.Count; i++)
                {
                    Vector2 screenPoint = (Vector2)cam.WorldToScreenPoint(pPoints[i].position);
                    Camera worldCamera = UIManager.Instance().GetLayer().GetUISystem().RootCanvas.worldCamera;
                    Vector2 vector;
                    RectTransformUtility.ScreenPointToLocalPointInRectangle(cont_right.GetComponent<RectTransform>(), screenPoint, worldCamera, out vector);
                    if (i < roles.Length)
                    {
                        roles[i].transform.localPosition = new Vector3(vector.x, vector.y - 30f);
                    }
                }
            }
            catch (System.Exception)
            {
            }

        }

        /// <summary>
        /// The call order matters. The scene must exist before InitModelUIPosition reads the
        /// camera, and ShowCopyDetail needs copyinfo. If the copy lookup fails, nothing on the
        /// panel is updated.
        /// </summary>
        private void ShowDetail()
        {
            
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, out copyinfo);
            if (copyinfo == null)
            {
                return;
            }
            ScenePreLoadOk();
            InitModelUIPosition();
            ShowCopyDetail();
            ShowRole();
            string languageText = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_CurFight_Desc");
            txt_zhanli_h38.text = GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.FightScore).ToString();
            int num = 0;
            // Story takes the required power from copyLevelData for its level, while Boss and
            // elite take m_nFightScore from the copy table row. The power text colour compares the
            // player's power with that required value.
            if (m_level == NewCopyLevel.Story)
            {
                txt_shuzhi_h40.text = DataLayer.Instance.copyLevelData.GetFightScoreByCopyIdandLevel(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, (int)m_level).ToString();
                Tableload.StrucCTblCopy strucCTblCopy = tablemgr.Instance.g_oTblCopy.Get(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId);
                if (strucCTblCopy != null)
                {
                    txt_shuliang_h28.text = strucCTblCopy.m_nThewReq.ToString();
                }
                txt_zhanli_h38.color = IconPluginView.GetPowerColor(GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.FightScore), DataLayer.Instance.copyLevelData.GetFightScoreByCopyIdandLevel(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, (int)m_level));
                CopyData copyData = null;
                GameModel.ModelLayer.Instance.pvmModel.GetCopyData(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, ref copyData);
                // Without copy data this returns early, so the attempts text keeps its earlier
                // value.
                if (copyData == null)
                {
                    return;
                }
                num = copyData.GetBattleTime(m_level);
            }
            else if (m_level == NewCopyLevel.Boss)
            {
                Tableload.StrucCTblCopy strucCTblCopy2 = tablemgr.Instance.g_oTblCopy.Get(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId);
                if (strucCTblCopy2 != null)
                {
                    txt_shuzhi_h40.text = strucCTblCopy2.m_nFightScore.ToString();
                    txt_shuliang_h28.text = strucCTblCopy2.m_nThewReq.ToString();
                }
                txt_zhanli_h38.color = IconPluginView.GetPowerColor(GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.FightScore), strucCTblCopy2.m_nFightScore);
                CopyData copyData2 = null;
                GameModel.ModelLayer.Instance.pvmModel.GetCopyData(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, ref copyData2);
                if (copyData2 == null)
                {
                    return;
                }
                num = copyData2.GetBattleTime(m_level);
            }
            else
            {
                Tableload.StrucCTblCopy strucCTblCopy3 = tablemgr.Instance.g_oTblCopy.Get(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId);
                if (strucCTblCopy3 != null)
                {
                    txt_shuzhi_h40.text = strucCTblCopy3.m_nFightScore.ToString();
                    txt_shuliang_h28.text = strucCTblCopy3.m_nThewReq.ToString();
                }
                txt_zhanli_h38.color = IconPluginView.GetPowerColor(GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.FightScore), strucCTblCopy3.m_nFightScore);
                // For elite copies, the used count is the times field of the elite level info. If
                // that data is missing, the count stays 0.
                if (GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId) != null)
                {
                    num = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).levelInfo.times;
                }
            }
            string languageText2 = DataLayer.Instance.languageData.GetLanguageText("key_GuildChallenge_TimesDesc");
            // Remaining attempts are battleMax minus the used count. For example, battleMax 5 with
            // 2 used formats as 3 and 5.
            txt_cishu_h28.text = string.Format(languageText2, copyinfo.copyTbl.battleMax - num, copyinfo.copyTbl.battleMax);
        }

        /// <summary>
        /// The star count decides between first-clear and regular rewards, and each reward item
        /// gets a pooled icon under m_rePt at 0.6 scale.
        /// </summary>
        private void ShowPrize()
        {
            List<GameData.ItemData> list = new List<GameData.ItemData>();
            int num = 0;
            GameModel.ModelLayer.Instance.pvmModel.GetCopyDataByID(copyinfo.nCopyID);
            if (m_level == NewCopyLevel.Boss || m_level == NewCopyLevel.Story)
            {
                num = GameModel.ModelLayer.Instance.pvmModel.GetSLevelInfo(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, m_level).GetValueOrDefault().star;
            }
            else
            {
                sLevelInfo? eliteCopyDataById = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).levelInfo;
                num = eliteCopyDataById.Value.star;
            }
            // Story reads reward strings from copyLevelData. Once stars are nonzero it uses the
            // regular string; otherwise it uses the first-clear string, falling back to the
            // regular one when that string is empty or "0".
            if (m_level == NewCopyLevel.Story)
            {
                string stageClearBonus = "";
                if (num != 0)
                {
                    stageClearBonus = DataLayer.Instance.copyLevelData.GetSuggestionFight(copyinfo.nCopyID, (int)m_level).m_strStageClearBonus;
                }
                else
                {
                    stageClearBonus = DataLayer.Instance.copyLevelData.GetSuggestionFight(copyinfo.nCopyID, (int)m_level).m_strFirstStageClearBonus;
                    if (string.IsNullOrEmpty(stageClearBonus) || stageClearBonus == "0")
                    {
                        stageClearBonus = DataLayer.Instance.copyLevelData.GetSuggestionFight(copyinfo.nCopyID, (int)m_level).m_strStageClearBonus;
                    }
                }
                List<GameData.ItemData> listItems = GameData.RewardData.GetListItems(stageClearBonus);
                if (listItems != null)
                {
                    list.AddRange(listItems);
                }
            }
            else if (num != 0)
            {
                list.AddRange(copyinfo.copyTbl.stageClearBonus);
            }
            else if (copyinfo.copyTbl.firstStageClearBonus.Count > 0)
            {
                list.AddRange(copyinfo.copyTbl.firstStageClearBonus);
            }
            else
            {
                list.AddRange(copyinfo.copyTbl.stageClearBonus);
            }
            for (int i = 0; i < list.Count; i++)
            {
                GameData.ItemData itemData = list[i];
                UEItemIcon itemIconInPool = UEItemIcon.GetItemIconInPool(m_rePt.transform, new Vector3(0.6f, 0.6f, 1f));
                itemIconInPool.Show(itemData, true);
            }
        }
        private Transform m_rePt;

        /// <summary>
        /// Binds the three star texts, the three done marks, the role panels and the reward
        /// container by child path, then calls the base Create.
        /// </summary>
        public override bool Create()
        {
            starConArray[0] = txt_shuoming_h30_1;
            starConArray[1] = txt_shuoming_h30_2;
            starConArray[2] = txt_shuoming_h30_3;
            for (int i = 0; i < 3; i++)
            {
                // Children are named 1 to 3, so i = 0 finds ".../1/dian/img_image".
                m_togDones[i] = cont_left.transform.FindChild<UEImage>(string.Format("fangjian_suoming/tiaojianshuoming/{0}/dian/img_image", i + 1), true);
            }
            for (int j = 0; j < roles.Length; j++)
            {
                // Role panels are looked up as jiaosexinxi0, jiaosexinxi1 and jiaosexinxi2, and
                // each wraps its GameObject in a UGUIStageRoleInfo owned by this panel.
                roles[j] = cont_right.transform.FindChildGO(string.Format("jiaosexinxi{0}", j), true).transform;
                roleInfos[j] = new UGUIStageRoleInfo(roles[j].gameObject, this);
            }
            m_rePt = (cont_left.transform.FindChildGO("fangjian_suoming/tongguanjiangli/RewardScroll/Viewport/Content", true).transform);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        /// <summary>
        /// A null argument returns without showing anything. An array with three or fewer... more
        /// precisely, an array of fewer than three elements keeps the previous level and item
        /// values. The elements are unboxed, so they must be a NewCopyLevel and two ints.
        /// </summary>
        public override void Show(object arg = null)
        {
            if (arg == null)
            {
                return;
            }
            object[] array = arg as object[];
            if (array != null && array.Length > 2)
            {
                m_level = (NewCopyLevel)array[0];
                m_itemTurmId = (int)array[1];
                m_itemWipeCount = (int)array[2];
            }
            // ShowDetail must run before ShowPrize, because ShowPrize reads the copyinfo that
            // ShowDetail loads.
            ShowDetail();
            ShowPrize();
            base.Show(arg);
            // The listener is registered here and removed in Hide, so refreshes only arrive while
            // the panel is open.
            Global.Messenger.AddListener(DgMsgID.RetryBattleData, OnShowRefresh);
            Global.Messenger.Broadcast<object[]>(DgMsgID.StageInfo_Show, new object[] { GameData.UIShowType.Popup });
        }

        private void OnShowRefresh()
        {
            SetBattleTimes();
        }

        /// <summary>
        /// Recomputes only the remaining-attempts text, with the same per-level counting as
        /// ShowDetail. It returns when the UI is not built, not shown or missing the text, and also
        /// when copy data or copy info is missing.
        /// </summary>
        private void SetBattleTimes()
        {
            if (m_objUI == null || !IsShow || txt_cishu_h28 == null)
            {
                return;
            }
            int num = 0;
            if (m_level == NewCopyLevel.Story)
            {
                CopyData copyData = null;
                GameModel.ModelLayer.Instance.pvmModel.GetCopyData(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, ref copyData);
                if (copyData == null)
                {
                    return;
                }
                num = copyData.GetBattleTime(m_level);
            }
            else if (m_level == NewCopyLevel.Boss)
            {
                CopyData copyData2 = null;
                GameModel.ModelLayer.Instance.pvmModel.GetCopyData(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, ref copyData2);
                if (copyData2 == null)
                {
                    return;
                }
                num = copyData2.GetBattleTime(m_level);
            }
            else if (GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId) != null)
            {
                num = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).levelInfo.times;
            }
            string languageText = DataLayer.Instance.languageData.GetLanguageText("key_GuildChallenge_TimesDesc");
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, out copyinfo);
            if (copyinfo == null)
            {
                return;
            }
            txt_cishu_h28.text = string.Format(languageText, copyinfo.copyTbl.battleMax - num, copyinfo.copyTbl.battleMax);
        }

        /// <summary>
        /// Sends the two hide notices before unregistering the refresh listener and calling the
        /// base Hide.
        /// </summary>
        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.StageInfo_Hide);
            Global.Messenger.Broadcast(DgMsgID.ExitUGUI_StageInfo);
            Global.Messenger.RemoveListener(DgMsgID.RetryBattleData, OnShowRefresh);
            base.Hide();
        }

        /// <summary>
        /// Closes the panel by sending CloseUI with its controller name rather than by hiding
        /// itself directly.
        /// </summary>
        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.CloseUI, "UGUI_StageInfoCtrl");
        }

        public override void On_ClickBtn_tiaozheng(GameObject btnGo)
        {
            UGUI_RoleLayOutCtrl.Instance.ShowRoleLayout();
        }

        /// <summary>
        /// Checks run in order: stars, remaining attempts, then the count of item 8. When level
        /// info exists, the sweep needs a star value of exactly 3; otherwise tip 2408 is shown.
        /// </summary>
        public override void On_ClickBtn_saodang(GameObject btnGo)
        {
            sLevelInfo? sLevelInfo = null;
            int num = 0;

            if (m_level == NewCopyLevel.Boss || m_level == NewCopyLevel.Story)
            {
                sLevelInfo = GameModel.ModelLayer.Instance.pvmModel.GetSLevelInfo(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, m_level);
                // num carries the level as an int for Story and Boss and -1 for elite. The
                // copy-data branch below is taken only for 0 or 1, and the value is also handed to
                // the quick-pass UI.
                num = (int)m_level;
            }
            else
            {
                sLevelInfo = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).levelInfo;
                num = -1;
            }
            int num2 = sLevelInfo.GetValueOrDefault().star;
            if (sLevelInfo.HasValue)
            {
                bool flag = false;
                if (num2 == 3)
                {
                    flag = true;
                }
                if (!flag)
                {
                    Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UGUI_Prompt_TipsCtrl", 2408);
                    return;
                }
            }

            int num3 = 0;
            if (num == 1 || num == 0)
            {
                CopyData copyData = null;
                GameModel.ModelLayer.Instance.pvmModel.GetCopyData(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, ref copyData);
                if (copyData == null)
                {
                    return;
                }
                num3 = copyData.GetBattleTime((NewCopyLevel)num);
            }
            else if (GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId) != null)
            {
                num3 = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).levelInfo.times;
            }

            // When battleMax minus the used count is 0 or less, tip 3003 is shown and nothing
            // opens.
            if (copyinfo.copyTbl.battleMax - num3 <= 0)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UGUI_Prompt_TipsCtrl", 3003);
                return;
            }
            int num4 = tablemgr.Instance.g_oTblCopy.Get(copyinfo.nCopyID).m_nThewReq;

            // If the bag holds less of item 8 than the copy's m_nThewReq, a two-button dialog
            // appears whose confirm action is OnHandle.
            if (GameModel.ModelLayer.Instance.bagModel.GetItemCountItemId(8) < num4)
            {
                string msgText = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Thew_NotEnough_Desc", ref msgText);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UE_Common_tipsDialogCtrl", new object[]
				{
					GameModel.TipsDialogType.TwoButton,
					new GameModel.TipsDialogUIData(msgText, OnHandle, null)
				});
                return;
            }
            // The quick-pass UI receives copyinfo, the level int from num and the two values
            // stored by Show.
            Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UGUI_QuickPass_prepareCtrl", new object[] { copyinfo, num, m_itemTurmId, m_itemWipeCount });
        }

        /// <summary>
        /// Confirm action of the low-power dialog in On_ClickBtn_chuangguan, which sends the battle
        /// request for the current level anyway.
        /// </summary>
        private void OnHandler()
        {
            UGUI_StageInfoCtrl.Instance.C2WReqGateItemSelect(m_level);
        }

        /// <summary>
        /// Opens the purchase UI for item id 8. Both shortage dialogs call this.
        /// </summary>
        private void OnHandle()
        {
            int num = 8;
            Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UGUI_propsPurCtrl", num);
        }

        /// <summary>
        /// Checks run in order: the copy table row, the count of item 8, fight power, then
        /// remaining attempts, before the battle request is sent.
        /// </summary>
        public override void On_ClickBtn_chuangguan(GameObject btnGo)
        {
            Tableload.StrucCTblCopy strucCTblCopy = tablemgr.Instance.g_oTblCopy.Get(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId);
            if (strucCTblCopy == null)
            {
                return;
            }
            int thewCost = strucCTblCopy.m_nThewReq;
            if (GameModel.ModelLayer.Instance.bagModelData.getItemCount(8L) < thewCost)
            {
                string msgText = "";
                GameData.DataLayer.Instance.languageData.GetLanguageTextValue("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_Thew_NotEnough_Desc", ref msgText);
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UE_Common_tipsDialogCtrl", new object[]
				{
					GameModel.TipsDialogType.TwoButton,
					new GameModel.TipsDialogUIData(msgText, OnHandle, null)
				});
                return;
            }
            int num = 0;
            if (m_level == NewCopyLevel.Story)
            {
                num = DataLayer.Instance.copyLevelData.GetFightScoreByCopyIdandLevel(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, (int)m_level);
            }
            else if (m_level == NewCopyLevel.Boss)
            {
                num = tablemgr.Instance.g_oTblCopy.Get(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).m_nFightScore;
            }
            // Warns when the player's power is below 80% of the required power. For example, a
            // requirement of 10000 gives a threshold of 8000, so 7999 opens the dialog. Elite
            // levels leave num at 0, so this check only fires for negative power.
            if (ModelLayer.Instance.playerModel.GetPlayerAttrInt64(PlayerAttrID.FightScore) < 0.8f * (float)num)
            {
                string languageText = DataLayer.Instance.languageData.GetLanguageText("key_fight_desc");
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UE_Common_tipsDialogCtrl", new object[]
				{
					GameModel.TipsDialogType.TwoButton,
					new GameModel.TipsDialogUIData(languageText, OnHandler, null)
				});
                return;
            }
            int num2 = 0;
            if (m_level == NewCopyLevel.Story || m_level == NewCopyLevel.Boss)
            {
                sLevelInfo? sLevelInfo = GameModel.ModelLayer.Instance.pvmModel.GetSLevelInfo(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, m_level);
                num2 = (int)m_level;
            }
            else
            {
                sLevelInfo eliteCopyDataById = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).levelInfo;
                // num2 is the level as an int for Story and Boss and -1 for elite. It is used only
                // to pick the level for GetBattleTime.
                num2 = -1;
            }
            int num3 = 0;
            if (m_level == NewCopyLevel.Boss || m_level == NewCopyLevel.Story)
            {
                CopyData copyData = null;
                GameModel.ModelLayer.Instance.pvmModel.GetCopyData(GameModel.ModelLayer.Instance.pvmModel.m_curGroupId, GameModel.ModelLayer.Instance.pvmModel.m_curCopyId, ref copyData);
                if (copyData == null)
                {
                    return;
                }
                num3 = copyData.GetBattleTime((NewCopyLevel)num2);
            }
            else if (GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId) != null)
            {
                num3 = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(GameModel.ModelLayer.Instance.pvmModel.m_curCopyId).levelInfo.times;
            }
            if (copyinfo.copyTbl.battleMax - num3 <= 0)
            {
                Global.Messenger.Broadcast<string, object>(DgMsgID.OpenUI, "UGUI_Prompt_TipsCtrl", 3003);
                return;
            }
            // Story and Boss send the request with their own level. Elite sets CityGame.backType
            // to StageInfo first and then sends the request with NewCopyLevel.Boss.
            if (m_level == NewCopyLevel.Boss || m_level == NewCopyLevel.Story)
            {
                UGUI_StageInfoCtrl.Instance.C2WReqGateItemSelect(m_level);
                return;
            }
            CityGame.backType = LobbyBackType.StageInfo;
            UGUI_StageInfoCtrl.Instance.C2WReqGateItemSelect(NewCopyLevel.Boss);
        }
    }
}
