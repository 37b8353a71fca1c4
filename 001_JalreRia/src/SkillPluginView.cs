/*
 * Shows one skill from the SkillPluginData held in the base view's pluginData: its name, level,
 * cooldown, damage now and at the next level, element sprite and the stage that unlocks it.
 * Refresh hides the view when there is no data, stops after the name when GetHeroInTeam is false,
 * and otherwise locks or unlocks the icon by comparing the player's tower floor with the needed
 * stage. OnCreate wires presses on clickGo to OnPressIcon, which shows the UISkillTipsCtrl panel
 * through a message broadcast or hands the press to ClickIconCall, and hides the panel again on
 * release.
 */
using UnityEngine;
using Global;
using GameData;
using GameModel;
using Tableload;

namespace JalreRia
{
	public class SkillPluginItemData
	{
		public int tplId;
		public int skillId;

		public SkillPluginItemData(int tplId, int skillId)
		{
			this.tplId = tplId;
			this.skillId = skillId;
		}
	}

	public class SkillPluginView : PluginBaseView
	{
		public HDLabel nameLab;
		public HDLabel levelLab;
		public UISprite iconSp;
		public UISprite fiveSp;
		public UILabel costLab;
		public HDLabel cdLab;
		public HDLabel descLab;
        public HDLabel descDamage;
        public HDLabel descNextDamage;
        public UILabel stageLab;
		public GameObject clickGo;
        public GameObject addStone;
        public GameObject costLabObj;
        public GameObject stageLabObj;

        public delegate void ClickIconCallDel(GameObject go);
        public ClickIconCallDel ClickIconCall;

        /// <summary>
        /// Returns null when the base view holds no data; an object of another type in pluginData
        /// makes the cast throw.
        /// </summary>
        public SkillPluginData GetPluginData()
        {
            if (this.pluginData == null)
            {
                return null;
            }
            return (SkillPluginData)this.pluginData;
        }

		public override void OnCreate()
		{
			base.OnCreate();
            // Without clickGo the icon takes no presses, so no tips panel opens from this view.
            if (clickGo != null)
            {
                UIEventListener.Get(clickGo).onPress = OnPressIcon;//技能图标长按
            }
		}

		public override void Refresh()
		{
            if(GetPluginData() == null || GetPluginData().GetData() == null)
            {
                SetShow(false);
                return;
            }

            SetShow(true);

			if (nameLab)
			{
                nameLab.text = GetPluginData().GetSkillName();
			}

			// On this early return only the name, the level text and the two visible flags change;
			// cooldown, damage and lock state keep whatever an earlier Refresh set.
			if (!GetPluginData().GetHeroInTeam())
			{
                if (addStone) { Extension.Visible(addStone, false); }
                if (costLabObj) { Extension.Visible(costLabObj, false); }
                if (levelLab)
                {
                    levelLab.text = "";
                }
				return;
			}

            if (addStone) { Extension.Visible(addStone, true); }
            if (costLabObj) { Extension.Visible(costLabObj, true); }

            int nLevel = GetPluginData().GetHetiSkillLevel();
            if (levelLab)
            {
                levelLab.text = string.Format(PromptData.GetPrompt("LV"), nLevel);//等级
            }

            if (cdLab)
            {
                cdLab.text = cdLab.FormatLabel(PromptData.GetPrompt("CDTime"), GetPluginData().GetSkillCD());
            }

            // The current level's damage fills both the description's placeholder and descDamage,
            // so the two always match.
            int nDamage = GetPluginData().GetSkillDamage(nLevel);
            if (descLab)
            {
                descLab.text = descLab.FormatLabel(GetPluginData().GetSkillDesc(), nDamage.ToString());
            }

            if (descDamage)
            {
                descDamage.text = nDamage.ToString();
            }

			if (fiveSp)
			{
				fiveSp.spriteName = IconPluginView.GetFiveElementSpName(GetPluginData().GetSkillFiveElement());
			}

            int nNextLevel = nLevel + 1;
            // Level 5 with a maximum of 5 gives next level 6, which is over the maximum, so
            // descNextDamage is blanked.
            bool bNextExist = nNextLevel <= GetPluginData().GetSkillMaxLevel();//有无下一等级存在
            if (descNextDamage)
			{
                if(bNextExist)
                {
                    descNextDamage.text = GetPluginData().GetSkillDamage(nNextLevel).ToString();
                }
                else
                {
                    descNextDamage.text = "";
                }
			}

            int nSelfStage = ModelLayer.Instance.playerModel.GetPlayerAttrInt(PlayerAttrID.TE_TowerTopFloor);//我的层数
            int nNeededStage = GetPluginData().GetHetiSkillStage();//解锁需要层数
            // The needed stage is stored as big * 100 + small: 1203 becomes "12-3", with no zero
            // padding on the small part.
            int bigStage = nNeededStage / 100;
            int smallStage = nNeededStage % 100;
            string sStage = string.Format("{0}-{1}", bigStage, smallStage);
            string sFloorInfo = string.Format(PromptData.GetPrompt("HetiSkillRelease"), sStage);
            // The raw encoded numbers are compared, so floor 1203 unlocks a skill needing 1105 but
            // not one needing 1210.
            if (nSelfStage >= nNeededStage)
            {
                SetEnableCollider(true);
                iconSp.color = Color.white;
                addStone.SetActive(true);
                costLabObj.SetActive(true);
                stageLabObj.SetActive(false);
                stageLab.text = sFloorInfo;
            }
            else
            {
                // Turning the collider off stops presses, so a locked skill never opens the tips
                // panel.
                SetEnableCollider(false);
                iconSp.color = Color.black;
                addStone.SetActive(false);
                costLabObj.SetActive(false);
                stageLabObj.SetActive(true);
                stageLab.text = sFloorInfo;
            }
		}

        private void SetEnableCollider(bool enable)
        {
            // Does nothing when clickGo or its BoxCollider is missing.
            if (clickGo != null && clickGo.GetComponent<BoxCollider>() != null)
            {
                clickGo.GetComponent<BoxCollider>().enabled = enable;
            }
        }

		public void OnPressIcon(GameObject go, bool isPress)
		{
            // A release always hides the tips panel, even when ClickIconCall handled the press.
            if (!isPress)
            {
                Messenger.Broadcast<string>(DgMsgID.UI_HIDE_PANEL, "UISkillTipsCtrl");
                return;
            }

            // A set ClickIconCall replaces the default tips panel entirely.
            if (ClickIconCall != null)
            {
                ClickIconCall(go);
                return;
            }

            var entity = GetPluginData().GetEntity();
            // With no entity the attack passed to the tips is 0.
            double dHeroAttack = entity != null ? entity.GetAttrDouble(AttrID.attack) : 0;

            SkillParentPos tConPos;
            tConPos.ParentData = GetPluginData().GetSkillData();
            tConPos.nActualLevel = GetPluginData().GetSkillLevel();
            tConPos.entityAttack = dHeroAttack;
            tConPos.showNum = true;
            // The tips panel is placed at the world position of the pressed object.
            tConPos.xPos = go.transform.position.x;
            tConPos.yPos = go.transform.position.y;
            Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW_PANEL, "UISkillTipsCtrl", tConPos);
		}
	}
}
