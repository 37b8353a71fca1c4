/*
 * Drives the trial screen for one of the five elements: a list of trial copies on the left, the
 * boss model and requirements on the right, and a three-slot lineup. Show receives the element,
 * asks the trial model for its copies, builds or reuses one UGUI_EleCopyItem per copy and selects
 * the copy UnlockMaxCopy picks. ShowCurrentSelect stores that copy in m_trialInfo and then
 * refreshes the boss model, lineup slots and detail panel, all of which read it. The number of
 * lineup members matching GetCountEle is compared with the copy's required count. A shortfall both
 * marks slots and blocks entering battle.
 */
using GameData;
using GameModel;
using protocol;
using System;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
	/// <summary>
	/// One lineup slot with a head, an element badge, up to six stars and a not-qualified marker,
	/// drawn through the parent view's sprite helper.
	/// </summary>
	public class UGUI_TrialMatrixIcon : UE_eleLayoutItem0
	{
		UEImage[] m_stars = new UEImage[6];
		GameObject m_obj;
		UGUI_eleTrialView m_parent;
		public UGUI_TrialMatrixIcon(GameObject obj, UGUI_eleTrialView parent)
		{
			Create(obj);
			for (int i = 0; i < m_stars.Length; i++)
			{
				// Stars are found by the names star0 to star5 under the star container; the array
				// length fixes how many are looked up.
				m_stars[i] = UIExtention.FindChild<UEImage>(cont_starContainer.transform, string.Format("star{0}", i), true);
			}
			m_obj = obj;
			m_parent = parent;
		}

		public override void On_ClickBtn_add(UnityEngine.GameObject btnGo)
		{
			// Every slot's add button opens the same buddy chooser dialog as the parent's button.
			m_parent.On_ClickBtn_BTN_2nd01(null);
		}

		public void SetView(int buddy_template_id)
		{
			// Template id 0 means an empty slot: the head and the marker are hidden and nothing
			// else is drawn.
			if (buddy_template_id == 0)
			{
				cont_head.Visible(false);
                cont_weidabiao.Visible(false);
				return;
			}
			cont_head.Visible(true);
            // The not-qualified marker is reset here; ShowMatrixInfo may turn it back on
            // afterwards through SetInCompelete.
            cont_weidabiao.Visible(false);
            var buddyInfo = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(buddy_template_id);
            // If either template lookup fails, the method stops early and leaves the element badge
            // or stars from the previous call.
            if (buddyInfo == null) return;
            m_parent.SetSprite(img_headicon, "characteravatar_atlas", buddyInfo.strIcon);
            var heroTplData = DataLayer.Instance.entityTempData.GetheroTempData(buddy_template_id);
            if (heroTplData == null) return;
			var sp=IconPluginView.GetUGUIFiveElementSpNameBg((FiveElements)heroTplData.nFiveElements);
			m_parent.SetSprite(img_ele, "uicommon_atlas",sp);
            var starlevel = ModelLayer.Instance.heroModel.GetAttrValueInt(buddy_template_id, (int)AttrID.STAR_LEVEL);
			var starCnt = DataLayer.Instance.roleData.GetCurIndexStar(starlevel);
			for (int i = 0; i < m_stars.Length; i++)
			{
				// Stars are shown up to the count from GetCurIndexStar, so a count of 4 shows
				// star0 to star3.
				m_stars[i].Visible(i < starCnt);
			}
		}

        public void SetInCompelete()
        {
            cont_weidabiao.Visible(true);
        }
	}

    /// <summary>
    /// One entry in the copy list, locked until the model reports its predecessor unlocked;
    /// clicking an unlocked entry asks the parent view to select its copy.
    /// </summary>
    public class UGUI_EleCopyItem : UE_eleCopyItem
    {
        GameObject m_obj;
        UGUI_eleTrialView m_parent;

        public UGUI_EleCopyItem(GameObject obj,UGUI_eleTrialView parent)
        {
            Create(obj);
            m_obj = obj;
            m_parent = parent;
        }

        int m_copyid;

        private FiveTrialCopyInfo _preTrialInfo;

        FiveTrialCopyInfo m_info;
        public override void On_ClickBtn_item_button(UnityEngine.GameObject btnGo)
        {
            if (m_islock == true)
            {
                // A locked entry shows a tip and never changes the selection.
                var msg=DataLayer.Instance.languageData.GetLanguageText("key_FiveElements_preTrial_pass");
                Global.Messenger.Broadcast<string,object>(DgMsgID.MSG_SHOW_DIALOG, FormName.UGUI_Prompt_TipsCtrl,msg);
                return;
            }
            m_parent.ShowCurrentSelect(m_info);
        }
        /// <summary>
        /// Starts locked, so an entry clicked before SetView shows the locked tip.
        /// </summary>
        bool m_islock = true;

		public void SetView(FiveTrialCopyInfo preInfo,FiveTrialCopyInfo info)
        {
			if( m_obj == null || info == null)
            {
                return;
            }
			m_obj.Visible(true);
			// The previous copy in the list decides the lock; the first entry receives null, and
			// IsUnlock decides what that means.
			_preTrialInfo = preInfo;
            m_info = info;
            m_copyid = info.copyId;
            var copy = tablemgr.Instance.g_oTblCopy.Get(m_copyid);
            // When the copy table has no row, the entry stays visible but keeps its old names,
            // lock state and sprite.
            if( copy == null)
            {
                return;
            }
            var name = DataLayer.Instance.languageData.GetLanguageText(copy.m_strLanguageTitle);
            txt_normal_name.text = name;
            txt_hight_name.text = name;
            txt_lock_name.text = name;

            m_islock = !ModelLayer.Instance.fiveTrialModel.IsUnlock(_preTrialInfo);
            if (m_islock == true)
            {
                txt_tishi_h28_t3.Visible(true);
                // A locked entry drops its highlight, and SetItemStatus ignores it afterwards, so
                // it never shows as selected.
                cont_fenlei_name_highlight.Visible(false);
            }
            else
            {
                txt_tishi_h28_t3.Visible(false);
            }
			
			var sp=IconPluginView.GetUGUIMidFiveElementSpName(info.element);
			m_parent.SetSprite(img_cmn_btn_left_choose02_xuanzhong,"uicommon_atlas",sp);
		}

        public void SetItemStatus(int copyid)
        {
            if(m_islock == true)
            {
                return;
            }
            // Exactly one of the plain and highlighted name groups is shown; the highlighted one
            // appears when this entry's copy id matches the selected one.
            cont_fenlei_name.Visible(m_copyid != copyid);
            cont_fenlei_name_highlight.Visible(copyid == m_copyid);
        }

        public void SetVisble(bool visble)
        {
            if( m_obj== null)
            {
                return;
            }

            m_obj.Visible(visble);
        }
    }
	public class UGUI_eleTrialView : UE_ugui_eleTrial
	{
        private UEImage _point;
        private GameObject _mark;
		/// <summary>
		/// The current element, replaced by the argument of Show; it also chooses the boss scene
		/// and the mode passed to the buddy chooser.
		/// </summary>
		FiveElements m_fiveEle = FiveElements.FE_JIN;
		List<UGUI_EleCopyItem> m_items = new List<UGUI_EleCopyItem>();
		/// <summary>
		/// Slot 0 shows matrix_main, slot 1 matrix_left and slot 2 matrix_right.
		/// </summary>
		UGUI_TrialMatrixIcon[] m_trialMatrix = new UGUI_TrialMatrixIcon[3];
		List<FiveTrialCopyInfo> m_trialCopys;
		FiveTrialCopyInfo m_trialInfo;

		/// <summary>
		/// Buddy guid and template id for each slot, filled by ShowMatrixInfo; the guids go to the
		/// buddy chooser and the template ids drive GetStandard.
		/// </summary>
		long[] m_buddys = new long[3];
		int[] m_buddyTemps = new int[3];
		/// <summary>
		/// The boss id shown in the 3D scene, used to skip reloading the same boss; Hide resets it
		/// to 0 so the next Show loads the model again.
		/// </summary>
		int m_buddyID = 0;
        /// <summary>
        /// The shortfall between the copy's required count and the matching members.
        /// m_interpolation is counted down while marking slots; _interpolation keeps the value for
        /// the enter check and the checkmark.
        /// </summary>
        int m_interpolation = 0;
        int _interpolation = 0;
		public override void On_ClickBtn_kezhi(UnityEngine.GameObject btnGo)
		{
			Global.Messenger.Broadcast(DgMsgID.SHOW_DIALOG, FormName.UGUI_fiveEleCounterCtrl);
		}

		public override void On_ClickBtn_tansuo(UnityEngine.GameObject btnGo)
		{
            var model=ModelLayer.Instance.fiveTrialModel.GetFiveTrialItem(m_trialInfo.id);
            // Sweeping needs a recorded attempt with hp_per above zero and at least one attempt
            // left; otherwise a tip is shown.
            if( model == null || model.hp_per<=0)
            {
				var msg = DataLayer.Instance.languageData.GetLanguageText("key_FiveElements_trialDay_passNot"); 
                Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_DIALOG, FormName.UGUI_Prompt_TipsCtrl, msg);
				return;
			}
			if (ModelLayer.Instance.fiveTrialModel.GetRemainingAtempts() <= 0)
			{
				var msg = DataLayer.Instance.languageData.GetLanguageText("key_error_3015_describe");
				Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_DIALOG, FormName.UGUI_Prompt_TipsCtrl, msg);
				return;
			}
			Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_DIALOG, FormName.UGUI_dailyChallengesPassCtrl, new object[] { eChallengeCopyType.FIVE_ELE, m_trialInfo.copyId });
		}

		public override void On_ClickBtn_jiangli(UnityEngine.GameObject btnGo)
		{
			Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_DIALOG, FormName.UGUI_fiveEleRewardsCtrl, m_trialInfo);
		}

		private void EnterBattle()
		{
			sCopyInfo copyInfo = null;
			// The copy's group id is needed to fetch its PVM info. The unit and the pvm model both
			// receive the same copy id, challenge type and level 1 before ENTER_COPY is broadcast.
			int nGroupId = DataLayer.Instance.sceneDirInfo.GetCopyGroupId(m_trialInfo.copyId);
			DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(nGroupId, m_trialInfo.copyId, out copyInfo);
			//新的进入系统
			var unit = new sCopyUnit();
			unit.trialId = m_trialInfo.id;
			unit.nGroupID = copyInfo.nGroupID;
			unit.nCopyID = copyInfo.nCopyID;
			unit.nLevel = 1;
			unit.type = GameStateType.PVM_BATTLE;
			unit.ChallengeCopyType = (int)eChallengeCopyType.FIVE_ELE;

			ModelLayer.Instance.pvmModel.m_curCopyId = copyInfo.nCopyID;
			ModelLayer.Instance.pvmModel.m_nChallengeType = (int)eChallengeCopyType.FIVE_ELE;
			ModelLayer.Instance.pvmModel.level = 1;
			ModelLayer.Instance.pvmModel.m_eCopyFlag = GameData.eCopyEnterFlag.AWAKEN_SUIT;

			Global.Messenger.Broadcast(DgMsgID.ENTER_COPY, unit);

		}

		public override void On_ClickBtn_BTN_1st01(UnityEngine.GameObject btnGo)
		{
            // Entry is refused while the lineup is short of matching members, using the value from
            // the last ShowMatrixInfo.
            if(_interpolation>0)
            {
                var msg = DataLayer.Instance.languageData.GetLanguageText("key_FiveElements_EnterDeniedTips");
                Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_DIALOG, FormName.UGUI_Prompt_TipsCtrl, msg);
                return;
            }
            EnterBattle();
        }

		public override void On_ClickBtn_BTN_2nd01(UnityEngine.GameObject btnGo)
		{
			// The chooser gets 100 plus the element's enum value as its mode, together with the
			// current guid array.
			Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_DIALOG, FormName.UGUI_Fight3v3_ChooseBuddyDialogCtrl, new object[] { 100 + (int)m_fiveEle, m_buddys });
		}

		public override void On_ClickBtn_xinxi(UnityEngine.GameObject btnGo)
		{
			Global.Messenger.Broadcast<string, object>(DgMsgID.MSG_SHOW_DIALOG, FormName.UGUI_RegulationCtrl, RuleType.Five_Stage);
		}

		public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
		{
			Global.Messenger.Broadcast(DgMsgID.CLOSE_DIALOG, FormName.UGUI_eleTrialCtrl);
		}

		public override bool Create()
		{
			// Lineup slots are bound once, to the children eleLayoutItem0 to eleLayoutItem2 of the
			// lineup container.
			for (int i = 0; i < m_trialMatrix.Length; i++)
			{
				m_trialMatrix[i] = new UGUI_TrialMatrixIcon(UIExtention.FindChildGO(m_uiTrans, string.Format("safetyarea/right/zhenrong/eleLayoutItem{0}", i)), this);
			}
		    _point = UIExtention.FindChild<UEImage>(m_uiTrans, "safetyarea/right/zhenrong/tiaojian/tiaojian/cmn_dian_wenli02");
		    _mark = UIExtention.FindChildGO(m_uiTrans, "safetyarea/right/zhenrong/tiaojian/tiaojian");
			return base.Create();
		}

		public override void Destroy()
		{
			base.Destroy();
		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			if (arg == null)
			{
				return;
			}
			// The argument must be a FiveElements value; the model is told the current element
			// before the copy list is fetched.
			m_fiveEle = (FiveElements)arg;
            ModelLayer.Instance.fiveTrialModel.CurrentEle = m_fiveEle;
			SetTrailTitle();
			m_trialCopys = ModelLayer.Instance.fiveTrialModel.GetCopyListByFiveElement(m_fiveEle);

			ShowDetail();
		}

		public override void Hide()
		{
            m_buddyID = 0;
			Global.Messenger.Broadcast(DgMsgID.DESTROY_3DMODE);
			base.Hide();
		}

		private void ShowDetail()
		{
			// ShowCopyList must come first, because it sets m_trialInfo through ShowCurrentSelect,
			// and ShowRightDetail and ShowMatrixInfo read that field.
			ShowCopyList();
			ShowRightDetail();
			ShowMatrixInfo();
		}

		private void InitCopyItems()
		{
			// Children are only ever added, by cloning the template item: with 2 children and 5
			// copies, 3 clones are made. Extra children left from a longer earlier list stay
			// hidden.
			var cnt = cont_Content.transform.childCount;
			if (cnt < m_trialCopys.Count)
			{
				for (int i = 0; i < m_trialCopys.Count-cnt; i++)
				{
					var obj = GameObject.Instantiate(cont_eleCopyItem.gameObject);
					obj.transform.parent = cont_Content.transform;
					obj.transform.localScale = Vector3.one;
					obj.transform.localPosition = Vector3.zero;
				}
			
			}
			var mCnt = m_items.Count;


			// Only children past the existing wrappers get a new UGUI_EleCopyItem, so each child
			// is wrapped once and index i of m_items matches child i.
			for (int i = 0; i < cont_Content.transform.childCount; i++)
			{
				if (mCnt <= i)
				{
					m_items.Add(new UGUI_EleCopyItem(cont_Content.transform.GetChild(i).gameObject, this));
				}
			}

			foreach (UGUI_EleCopyItem t in m_items)
			{
				// Every item is hidden here; SetView shows only the items that receive a copy.
				t.SetVisble(false);
			}
		}

		private void ShowCopyList()
		{
			InitCopyItems();
			for (int i = 0; i < m_trialCopys.Count; i++)
			{
				if (i < m_items.Count)
				{
                    // Each entry gets the copy before it as its lock predecessor.
                    if (i >0)
                    {
						m_items[i].SetView(m_trialCopys[i-1], m_trialCopys[i]);
                    }
                    else
                    {
						m_items[i].SetView(null, m_trialCopys[i]);
                    }
				}
			}

			// The first selection is the copy UnlockMaxCopy picks; a null result leaves
			// m_trialInfo as it was.
			var info = ModelLayer.Instance.fiveTrialModel.UnlockMaxCopy(m_trialCopys);
			ShowCurrentSelect(info);
		}

		public void ShowCurrentSelect(FiveTrialCopyInfo info)
		{
            if (m_items == null || info == null)
            {
                return;
            }
			m_trialInfo = info;
			foreach (var item in m_items)
			{
				// Every entry is told the new copy id, so only the matching unlocked one is
				// highlighted.
				item.SetItemStatus(info.copyId);
			}
			var trialItem = ModelLayer.Instance.fiveTrialModel.GetFiveTrialItem(info.id);
			if( trialItem==null)
            {
				txt_paiming_bai_num0_9.text ="0";
				txt_paiming_bai_num0_9.Visible(false);
				txt_none.Visible(true);
                txt_none.text = DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_ChallengeNoRecord_Desc");
            }
            else
            {
				// hp_per is cast to int and then divided by 100, so 4550 shows as 45%.
				txt_paiming_bai_num0_9.text = string.Format("{0}{1}", (int)trialItem.hp_per/100, "%");
				txt_paiming_bai_num0_9.Visible(true);
				txt_none.Visible(false);
            }

            ShowBossModel(info.bossId);
			ShowMatrixInfo();
			ShowRightDetail();

		}
		void ShowBossModel(int buddyID)
		{
			if (buddyID == m_buddyID)
			{
				return;
			}
			m_buddyID = buddyID;
			var showparam = UISceneShowParam.Get();
			// The scene id is offset by the element's enum value.
			showparam.sceneId = 8 + (int)m_fiveEle;
			showparam.actType = UIEntityActType.StandStill;
			showparam.sceneType = EUISceneType.FIVE_TRIAL;
			int bid = m_buddyID;
			// The boss is shown at the level the hero model reports for that id.
			int level = ModelLayer.Instance.heroModel.GetAttrValueInt(bid, AttrID.LEVEL);
			showparam.entityInfos.Add(new EntityInfo(bid, level));
			showparam.allOKCallBack = null;
			WorldManager.Instance().uiSceneManager.ShowUISceneImmediate(showparam);
		}

		public void ShowRightDetail()
		{
			SetSprite(img_cmn_icon_tu01, "uicommon_atlas", IconPluginView.GetUGUIMidFiveElementSpName(m_fiveEle));
			txt_name_s60_t1.text = DataLayer.Instance.languageData.GetLanguageText(m_trialInfo.bossName);
			var copy = tablemgr.Instance.g_oTblCopy.Get(m_trialInfo.copyId);
			// Without a copy table row, only the icon and the boss name are updated; the
			// description, requirement, power and attempt texts keep their older values.
			if(copy == null)
            {
				return;
            }
			txt_shuoming_h28_t1.text=DataLayer.Instance.languageData.GetLanguageText(m_trialInfo.desc);

			// The requirement text names the element from GetCountEle through a key built from its
			// enum value, together with the required member count.
			var language=DataLayer.Instance.languageData.GetLanguageText(string.Format("key_Comp_FiveElements_{0}",(int)GetCountEle()));
			var str=string.Format(DataLayer.Instance.languageData.GetLanguageText("key_FiveElements_MemberRequireTips"), m_trialInfo.counts, language);
            txt_tiaojian_h28_t1.text =str;
            // A copy with no requirement hides the requirement text, the checkmark and the mark
            // group.
            if(m_trialInfo.counts==0)
            {
                txt_tiaojian_h28_t1.Visible(false);
                img_cmn_gouxuan.Visible(false);
                _mark.Visible(false);
            }
            else
            {
                txt_tiaojian_h28_t1.Visible(true);
                _mark.Visible(true);
            }

            // These checks run after the counts step and can show the checkmark again. A met
            // shortfall shows the check and an unmet one shows the dot; no matching member at all
            // always shows the dot.
            if (_interpolation <= 0)
            {
                img_cmn_gouxuan.Visible(true);
                _point.Visible(false);
            }
            else
            {
                img_cmn_gouxuan.Visible(false);
                _point.Visible(true);
            }

		    if (GetStandard() == 0)
		    {
                img_cmn_gouxuan.Visible(false);
                _point.Visible(true);
            }

			txt_zhanlizhi_h30_t1.text = ModelLayer.Instance.fiveTrialModel.GetElePower(m_fiveEle).ToString();
			// The power text is coloured by comparing the element's lineup power with the copy's
			// required fight score.
			txt_zhanlizhi_h30_t1.color = IconPluginView.GetPowerColor(ModelLayer.Instance.fiveTrialModel.GetElePower(m_fiveEle), copy.m_nFightScore);
			txt_xvqiuzhanli_h30_t1.text = copy.m_nFightScore.ToString();
			// Shows the remaining attempts over the model's maximum, after a localized prefix.
			txt_tiaozhancishu_h30_t1.text=string.Format("{0}{1}/{2}", DataLayer.Instance.languageData.GetLanguageUIText("KEY_893"), ModelLayer.Instance.fiveTrialModel.GetRemainingAtempts(), ModelLayer.Instance.fiveTrialModel.max_battleTimes);
		}

		public void ShowMatrixInfo()
		{
			// If no lineup exists for the element, the slot data, shortfall and slots stay as they
			// were, and ShowRightDetail is not called from here.
			var data = ModelLayer.Instance.fiveTrialModel.GetTrialMatrix(m_fiveEle);
			if (data == null)
			{
				return;
			}
			for (int i = 0; i < m_trialMatrix.Length; i++)
			{
				MatrixPosInfo matrix = null;
				if (i == 0)
				{
					matrix = data.matrix_main;
				}
				else if (i == 1)
				{
					matrix = data.matrix_left;
				}
				else if (i == 2)
				{
					matrix = data.matrix_right;
				}
				m_buddyTemps[i] = matrix.buddy_template_id;
				m_buddys[i] = matrix.buddy_guid;
			}
            // Example: counts 2 with one matching member gives 1; counts 0 gives zero or less,
            // which counts as met.
            m_interpolation = m_trialInfo.counts - GetStandard();
            _interpolation = m_interpolation;
			for (int i = 0; i < m_trialMatrix.Length; i++)
			{
				if (i < m_buddyTemps.Length)
				{
					m_trialMatrix[i].SetView(m_buddyTemps[i]);

                    var heroTplData = DataLayer.Instance.entityTempData.GetheroTempData(m_buddyTemps[i]);
                    if (heroTplData != null)
                    {
                        // While a shortfall remains, each slot whose template element differs from
                        // GetCountEle is marked and the count drops by one. With a shortfall of 1,
                        // only the first such slot is marked.
                        if (m_interpolation > 0 && heroTplData.nFiveElements != (int)GetCountEle())
                        {
                            m_trialMatrix[i].SetInCompelete();
                            m_interpolation--;
                        }
                    }

				
				}
			}
			// The detail panel is refreshed last, so its checkmark reflects the new
			// _interpolation.
			ShowRightDetail();
		}

		private void SetTrailTitle()
		{
			String strTitleKey = null;
			// Any element other than the four listed falls through to the last title key.
			if (m_fiveEle == FiveElements.FE_JIN)
			{
				strTitleKey = "key_wuxingshilian_jin_stage_title";
			}
			else if (m_fiveEle == FiveElements.FE_MU)
			{
				strTitleKey = "key_wuxingshilian_mu_stage_title";
			}
			else if (m_fiveEle == FiveElements.FE_SHUI)
			{
				strTitleKey = "key_wuxingshilian_shui_stage_title";
			}
			else if (m_fiveEle == FiveElements.FE_HUO)
			{
				strTitleKey = "key_wuxingshilian_huo_stage_title";
			}
			else
			{
				strTitleKey = "key_wuxingshilian_tu_stage_title";
			}
			txt_title_s48_t4.text = DataLayer.Instance.languageData.GetLanguageText(strTitleKey);
		}

		private FiveElements GetCountEle()
		{
			return FiveEleData.GetBeRestrainedEle(m_fiveEle);
		}

		private int GetStandard()
		{
            if (m_buddyTemps == null)
            {
                return 0;
            }

			var standard = 0;
			// Counts the slots whose hero template element equals GetCountEle; slots with no
			// template found are not counted, so the result is 0 to 3.
			for (int i = 0; i < m_buddyTemps.Length; i++)
			{
				var heroTplData = DataLayer.Instance.entityTempData.GetheroTempData(m_buddyTemps[i]);
                if (heroTplData !=null && heroTplData.nFiveElements == (int)GetCountEle())
				{
					++standard;
				}
			}
            return standard;

        }
	}
}
