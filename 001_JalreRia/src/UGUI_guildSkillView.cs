/*
 * Drives the guild skill screen. A left list holds one entry per skill node. A right panel shows
 * the selected skill's name, icon, level, per-attribute current and next values, and upgrade cost.
 * Create builds the list entries and wraps the attribute and cost cells. Show fills the list and
 * selects the first node. SelectLeftItem and SetRightInfo redraw the panel from model and template
 * data. SetRightInfo also records the attribute id and gain that ShowLevelTips reports after an
 * upgrade.
 */
using protocol;
using System.Collections.Generic;
using TMPro;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_guildSkillView : UE_ugui_guildSkill
    {
        List<UGUI_outPutCell> _outPutCells = new List<UGUI_outPutCell>();
        List<UGUI_outPutConsumCell> _consumsCells = new List<UGUI_outPutConsumCell>();
        List<UGUI_guildSkillItem> _guildPlayerSkills = new List<UGUI_guildSkillItem>();
        /// <summary>
        /// Set in Create to the model's own list object rather than a copy, so later redraws read
        /// whatever that list holds.
        /// </summary>
        List<GameModel.GuildExerciseSkillNode> _guildPlayerSkillNodes = new List<GameModel.GuildExerciseSkillNode>();
        /// <summary>
        /// The currently selected skill; SetRightInfo swaps it for the model's latest node with the
        /// same id.
        /// </summary>
        GameModel.GuildExerciseSkillNode _guildSkillNode;

        /// <summary>
        /// Attribute id and gain for the next level; both are reset and then rewritten by
        /// SetRightInfo, and ShowLevelTips reads them.
        /// </summary>
        int _attrid;
        int _upValue = 0;

        GameObject _effect;

       
        public override void On_ClickBtn_BTN_xiangqian(GameObject btnGo)
        {
            if (_guildSkillNode == null)
                return;
            // Sends the upgrade for the selected skill; the controller's reply handler refreshes
            // this view.
            UGUI_guildSkillCtrl.Instance.ReqC2SGuildUpgradeExerciseSkillRequest(_guildSkillNode.nId);
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.UIVIEW_DESTORY, "UGUI_guildSkillCtrl");
        }
        public override bool Create()
        {
            _effect = UIExtention.FindChildGO(cont_lv.transform, "eff_ugui_guildSkill_01");
            _guildPlayerSkillNodes = GameModel.ModelLayer.Instance.guildMyModel._GuildExerciseSkillList;
            if (_guildPlayerSkillNodes != null)
            {
                // Makes Count - 1 copies of the template entry under the left list; for 5 nodes
                // that is 4 clones. Every child of the list afterwards is then wrapped as an
                // entry.
                for (int i = 0; i < _guildPlayerSkillNodes.Count - 1; i++)
                {
                    GameObject leftcell = GameObject.Instantiate(cont_guildSkillItem.gameObject);
                    leftcell.transform.parent = cont_leftContent.transform;
                    leftcell.transform.localScale = Vector3.one;
                    leftcell.transform.localPosition = Vector3.zero;
                }
            }
            for(int i = 0; i < cont_leftContent.transform.childCount; i++)
            {
                _guildPlayerSkills.Add(new UGUI_guildSkillItem(cont_leftContent.transform.GetChild(i).gameObject, this));
            }
            for(int i =0;i< cont_container.transform.childCount; i++)
            {
                _outPutCells.Add(new UGUI_outPutCell(cont_container.transform.GetChild(i).gameObject, this));
            }
            for (int i = 0; i<cont_xiaohao.transform.childCount; i++)
            {
                _consumsCells.Add(new UGUI_outPutConsumCell(cont_xiaohao.transform.GetChild(i).gameObject, this));
            }
            return base.Create();            
        }
        public override void Destroy()
        {           
            base.Destroy();
            
        }
        public override void Show(object arg = null)
        {         
            base.Show(arg);
            // Opens the shared 3D model display in ShopModel mode; Hide closes it again.
            Global.Messenger.Broadcast<object[]>(DgMsgID.OPEN_3D_MODEL, new object[] { GameData.UIShowType.ShopModel });
            ShowLeftItem();
            if (_guildPlayerSkillNodes.Count > 0)
            {
                // Selecting the first node already calls SetRightInfo, so the call below repeats
                // that redraw; with no nodes it redraws any earlier selection.
                SelectLeftItem(_guildPlayerSkillNodes[0]);
            }                
            SetRightInfo();            
        }


        /// <summary>
        /// Redraws the list and re-selects the current skill so that both sides pick up new model
        /// data, e.g. after an upgrade.
        /// </summary>
        public void UpdateCurrent()
        {
            if (_guildSkillNode == null)
                return;

            ShowLeftItem();
            SelectLeftItem(_guildSkillNode);
        }

        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.CLOSE_CAMERA_3D_MODEL);
            base.Hide();
        }
        public void SelectLeftItem(GameModel.GuildExerciseSkillNode _skill)
        {
            if (_skill == null)
                return;
           _guildSkillNode = _skill;
            foreach (var gskill in _guildPlayerSkills)
            {
                 gskill.Select(_skill.nId);
            }
            SetRightInfo();
            // Registers the upgrade button's red dot under "Guild." plus the entry key, e.g.
            // "Guild.Skill7" with child "BtnUpGrade", attached to the button's "hongdian" child.
            RedPointManager.Instance().InsertRedPoint(string.Format("{0}.{1}", "Guild", string.Format("{0}{1}", "Skill", _guildSkillNode.nId)), "BtnUpGrade", UIExtention.FindChildGO(btn_BTN_xiangqian.transform, "hongdian"), new GuildSkillCondition(_guildSkillNode, 0)).Refresh();
            // Any upgrade effect still showing is hidden whenever the selection is redrawn.
            HideEffect();
        }
        public void ShowLeftItem()
        {
            if (_guildPlayerSkills == null)
                return;
            for (int i = 0; i < _guildPlayerSkills.Count; i++)
            {
                // Entries past the end of the node list are left as they are.
                if (i < _guildPlayerSkillNodes.Count)
                    _guildPlayerSkills[i].SetView(_guildPlayerSkillNodes[i]);
            }
        }
        public void ShowLevelTips()
        {
            // A gain of 0 or less, e.g. after selecting a maxed skill, shows no tip.
            if (_upValue <= 0)
                return;
            var attrName = GameData.DataLayer.Instance.attrExchangeData.GetAttrName(_attrid);
         
            string tipstr = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_Guild_Skill_levelup"), attrName,_upValue);
            Global.Messenger.Broadcast<string, object>(DgMsgID.ADD_TIPS, "UGUI_Prompt_TipsCtrl", tipstr);
        }
        public void SetRightInfo()
        {
            if (_guildSkillNode == null)
                return;

            // Re-fetches by id so the panel uses the model's current node, which may differ from
            // the object that was passed in.
            _guildSkillNode = GameModel.ModelLayer.Instance.guildMyModel.GetGuildExerciseSkillNodeById(_guildSkillNode.nId);
            if (_guildSkillNode == null)
                return;
            // The level-1 row supplies the name, description, icon and the set of attribute keys
            // to list.
            GameData.GuildPlayerSkillLevel gpslevel = GameData.DataLayer.Instance.guildTplData.GetGuildPlayerSkill((int)_guildSkillNode.nId, 1);
            if (gpslevel == null)
                return;


            _attrid = 0;
            _upValue = 0;
            txt_title_h42_t1.text = GameData.DataLayer.Instance.languageData.GetLanguageText(gpslevel.strName);
            txt_tishi_h28_t1.text = GameData.DataLayer.Instance.languageData.GetLanguageText(gpslevel.strDesc);
           

            base.SetSprite(img_cmn_icon_shuxing_jinbi_size180, "ugui_guild_atlas", gpslevel.strIcon);
            base.SetSprite(img_icon_xunlian_leixing04_size135, "ugui_guild_atlas", gpslevel.strIcon);

            // Same cap rule as the list entries: the table's max level for this training level, or
            // 1 if that is 0 or less.
            int plevel = 1;
            if (GameData.DataLayer.Instance.guildTplData.GetPlayerSkillMaxLevelByTraningLevel(_guildSkillNode.nId, _guildSkillNode.nTrainLevel) > 0)
                plevel = GameData.DataLayer.Instance.guildTplData.GetPlayerSkillMaxLevelByTraningLevel(_guildSkillNode.nId, _guildSkillNode.nTrainLevel);
            // At or past the cap, a single "Lv.n" is shown; otherwise the current and next levels
            // are shown side by side, e.g. "Lv.3" and "Lv.4".
            if (plevel <= _guildSkillNode.nLevel)
            {
                cont_lv.Visible(false);
                txt_lv03_h48_t1_max.Visible();
                txt_lv03_h48_t1_max.text = string.Format("Lv.{0}", _guildSkillNode.nLevel);
                txt_lv03_h48_t1_level.Visible();
            }                
            else
            {
                cont_lv.Visible();
                txt_lv03_h48_t1_level.Visible(false);
                txt_lv03_h48_t1_max.Visible(false);
                txt_lv01_h48_t1.text = string.Format("Lv.{0}", _guildSkillNode.nLevel);
                txt_lv02_h48_t1.text = string.Format("Lv.{0}", _guildSkillNode.nLevel + 1);
            }
            var gcurskill = GameData.DataLayer.Instance.guildTplData.GetGuildPlayerSkill(_guildSkillNode.nId, (int)_guildSkillNode.nLevel);
            var gnextskill = GameData.DataLayer.Instance.guildTplData.GetGuildPlayerSkill(_guildSkillNode.nId, ((int)_guildSkillNode.nLevel + 1));
            int index = 0;
            // One cell per attribute key of the level-1 row, filled in order; values missing from
            // a level's row count as 0.
            foreach (var attr in gpslevel.attrDic)
            {
                UGUI_outPutCell outputcell = null;
                if (index < _outPutCells.Count)
                    outputcell = _outPutCells[index];
                if (outputcell != null)
                    outputcell.SetVisible(true);


                int curAttrValue = 0;
                if (gcurskill != null)
                {
                    if (gcurskill.attrDic.ContainsKey(attr.Key))
                        curAttrValue = gcurskill.attrDic[attr.Key];
                }
 
                int nextAttrValue = 0;
                if (gnextskill != null)
                {
                    if (gnextskill.attrDic.ContainsKey(attr.Key))
                        nextAttrValue = gnextskill.attrDic[attr.Key];
                }
                // After the loop, _attrid and _upValue hold the last attribute's id and gain.
                this._attrid = attr.Key;
                // At level 0 the cell shows 0 to next, and the gain is the full next value.
                if (_guildSkillNode.nLevel == 0)
                {
                    outputcell.SetView(attr.Key, 0, nextAttrValue);
                    this._upValue = nextAttrValue;
                }               
                else if (_guildSkillNode.nLevel >= plevel)
                {                    
                    // A next value of 0 makes the cell show only the current value as its max;
                    // _upValue stays at 0.
                    outputcell.SetView(attr.Key, curAttrValue, 0);
                }
                else
                {
                    outputcell.SetView(attr.Key, curAttrValue, nextAttrValue);
                    // For example, current 120 and next 150 give a gain of 30.
                    this._upValue = nextAttrValue - curAttrValue;
                }                    
                index++;
            }
            if (plevel <= _guildSkillNode.nLevel)
            {
                // A maxed skill hides the cost area and the button, greys it and turns off its
                // raycast target so it takes no clicks; the else branch restores all of this,
                // because the same panel is reused for every skill.
                cont_xiaohao.Visible(false);              
                btn_BTN_xiangqian.Visible(false); 
                btn_BTN_xiangqian.SetGray();
                btn_BTN_xiangqian.GetComponent<Image>().raycastTarget = false;
                return;
            }               
            else
            {
                cont_xiaohao.Visible();                
                btn_BTN_xiangqian.Visible();
                btn_BTN_xiangqian.GetComponent<Image>().raycastTarget = true;
                btn_BTN_xiangqian.SetGray(false);
            }
            var consumelist = gnextskill.consumeList;
            // Each of the two cost rows is shown only if the next level has at least that many
            // costs.
            cont_xiaohaoxinxi01.Visible(consumelist.Count >= 1);
            cont_xiaohaoxinxi02.Visible(consumelist.Count >= 2);
            for (int i = 0; i < _consumsCells.Count; i++)
            {
                // Cost cells past the end of the list are not updated.
                if (i < consumelist.Count)
                    _consumsCells[i].SetView(consumelist[i].id, consumelist[i].count);
            }
        }

        public void PlayEffect()
        {
            if (_effect == null)
                return;
            // Hides everything first, so each call shows the effects from a hidden state.
            HideEffect();
            foreach (var outPutCell in _outPutCells)
            {
                outPutCell.PlayEffect();
            }
            _effect.Visible();
        }
        public void HideEffect()
        {
            if (_effect == null)
                return;
            foreach (var outPutCell in _outPutCells)
            {
                outPutCell.HideEffect();
            }
            _effect.Visible(false);
        }
    }
}
