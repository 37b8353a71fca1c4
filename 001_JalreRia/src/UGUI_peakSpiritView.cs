/*
 * Shows the copies of group 108 as entries in a recycling scroll list, and also refreshes the
 * challenge red point. Create registers ScrollCellIndex as the cell callback. Show loads the
 * group's copies into m_copyList, sets the item count and refills the cells, which binds each
 * visible cell through a cached UGUI_peakItem. An entry's button checks the player's level and the
 * lock overlay, stores the chosen group and copy in pvmModel, then asks UGUI_peakSpiritCtrl to
 * open the copy scene.
 */
using System.Collections.Generic;
using System.Linq;
using UEGUI;
using UnityEngine;
using GameData;

namespace JalreRia
{
    public class UGUI_peakItem : UE_peakitem
    {
        /// <summary>
        /// The level check runs first, so a player below reqLevel gets the level tip even though
        /// SetView also shows the lock overlay in that case. The not-open tip appears only for
        /// copies with no elite copy data.
        /// </summary>
        public override void On_ClickBtn_rukou_di(GameObject btnGo)
        {
            if (null == m_copyInfo)
            {
                return;
            }
            if (GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt(GameData.PlayerAttrID.ePA_Level) < m_copyInfo.copyTbl.reqLevel)
            {
                string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_CopyLevelTips_Desc");
                Global.Messenger.Broadcast<string, object>(DgMsgID.PopTips, "UGUI_Prompt_TipsCtrl", string.Format(str, m_copyInfo.copyTbl.reqLevel));
                return;
            }
            if (this.cont_weijiesuo.gameObject.activeSelf)
            {
                // 副本暂未开放
                string txt = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_CopyNotOpen_Desc");
                Global.Messenger.Broadcast<string, object>(DgMsgID.PopTips, "UGUI_Prompt_TipsCtrl", txt);
                return;
            }
            GameModel.ModelLayer.Instance.pvmModel.m_curGroupId = m_copyInfo.nGroupID;
            GameModel.ModelLayer.Instance.pvmModel.m_curCopyId = m_copyInfo.nCopyID;
            UGUI_peakSpiritCtrl.Instance.OpenCopyScene();
        }

        GameObject m_obj = null;
        UGUI_peakSpiritView m_parent = null;
        GameData.sCopyInfo m_copyInfo = null;

        /// <summary>
        /// Holds the three star images in display order so SetView can show them by index.
        /// </summary>
        private UEGUI.UEImage[] m_stars = new UEGUI.UEImage[3];

        public UGUI_peakItem(GameObject obj, UGUI_peakSpiritView parent)
        {
            base.Create(obj);
            m_obj = obj;
            m_parent = parent;
            m_stars[0] = img_xingji01;
            img_xingji01.Visible(false);
            m_stars[1] = img_xingji02;
            img_xingji02.Visible(false);
            m_stars[2] = img_xingji03;
            img_xingji03.Visible(false);
        }

        //设置界面显示
        public void SetView(int index, GameData.sCopyInfo info)
        {
            if (null == info)
            {
                return;
            }

            m_copyInfo = info;
            //设置界面显示
            this.txt_guanqia_num_0_9.text = index.ToString();
            GameData.stUICopyDesInfo stUiDesinfo = GameData.DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(info.nGroupID, info.nCopyID);
            this.txt_name_s38.text = GameData.DataLayer.Instance.languageData.GetLanguageText(stUiDesinfo.strCopyName);
            m_parent.SetSprite(this.img_hj_xiaoyinjiao, "chestshot_atlas", info.bossBsx);
            string str = GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_RemainSomeTimes_Desc");
            int times = 0;
            GameData.CopyData copyData = GameModel.ModelLayer.Instance.pvmModel.GetEliteCopyDataById(info.nCopyID);
            //隐藏所有星星
            foreach(var star in m_stars)
            {
                star.Visible(false);
            }
            // A copy with no elite copy data counts as locked. times stays 0, so the remaining
            // count shows the full battleMax.
            if (null == copyData)
            {
                this.cont_weijiesuo.Visible();
                times = 0;
            }
            else
            {
                this.cont_weijiesuo.Visible(false);
                // An unlocked copy still shows the lock overlay while the player is below its
                // required level.
                if (GameModel.ModelLayer.Instance.playerModel.GetPlayerAttrInt(GameData.PlayerAttrID.ePA_Level) < info.copyTbl.reqLevel)
                {
                    this.cont_weijiesuo.Visible();
                }
                for(int i=0;i< m_stars.Length;i++)
                {
                    // Star i is shown when i is less than GetStarLevel of the stored star value.
                    // For example, a result of 2 shows stars 0 and 1 and hides star 2.
                    m_stars[i].Visible(i < copyData.GetStarLevel(copyData.levelInfo.star));
                }
                times = copyData.levelInfo.times;
            }
            
            // The remaining count is appended right after the prompt text. For example, battleMax
            // 3 and times 1 give the prompt followed by 2.
            string str2 = string.Format("{0}{1}", str, info.copyTbl.battleMax - times);
            this.txt_cishu_h30.text = str2;

        }
    }

    public class UGUI_peakSpiritView : UE_ugui_peakSpirit
    {
        //guanqia预设gameobj和控制脚本的字典表
        private Dictionary<GameObject, UGUI_peakItem> m_copyDic = new Dictionary<GameObject, UGUI_peakItem>();

        /// <summary>
        /// Set in ShowEliteCopy. Its order is the enumeration order of the group's copy dictionary,
        /// which is also the display order.
        /// </summary>
        private List<KeyValuePair<int, sCopyInfo>> m_copyList;

        /// <summary>
        /// Scroll-list callback with a zero-based idx. Indexes past the list leave the cell
        /// unchanged.
        /// </summary>
        void ScrollCellIndex(GameObject go, int idx)
        {
            UGUI_peakItem controller = null;
            if (!m_copyDic.TryGetValue(go, out controller))
            {
                controller = new UGUI_peakItem(go, this);
                m_copyDic[go] = controller;
            }

            if (idx < m_copyList.Count)
            {
                controller.SetView(idx + 1, m_copyList[idx].Value);
            }
        }

        //初始化
        public override bool Create()
        {
            // The callback is registered before base.Create.
            this.lscv_guanqiarukou_guanqia.SetItemCall(ScrollCellIndex);
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowEliteCopy();
        }

        public override void Hide()
        {
            base.Hide();
        }

        #region 按钮指定
        /// <summary>
        /// 按钮事件: 打开规则界面
        /// </summary>
        /// <param name="btnGo"></param>
        public override void On_ClickBtn_helpbtn(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.PopTips, "UGUI_RegulationCtrl", RuleType.RuleType_Challenge_3);
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_BackUGUI, "UGUI_peakSpiritCtrl");
        }

        public override void On_ClickBtn_jiangli(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsgID_OpenUGUI, "UGUI_peakAwardsCtrl");
        }
        #endregion

        #region private

        private void ShowEliteCopy()
        {
            //请求数据
            GameData.sGroupInfo groupinfo;
            GameData.DataLayer.Instance.sceneDirInfo.GetPvmGroupInfo(108, out groupinfo);
            if (groupinfo.dictAllCopy == null)
            {
                return;
            }
            // Takes a snapshot of the dictionary so cells can be reached by index.
            m_copyList = groupinfo.dictAllCopy.ToList();
            // itemCount is set before RefillCells so the refill uses the new count.
            lscv_guanqiarukou_guanqia.itemCount = m_copyList.Count;
            lscv_guanqiarukou_guanqia.RefillCells();

            UpdateRedPoint();
        }

        public void UpdateRedPoint()
        {
            // Red-point keys are built from the id of the CHALLENGE_PEAK copy configuration.
            int actId = GameModel.ModelLayer.Instance.actCopyModel.GetCopyConfigDataByType(GameData.eChallengeCopyType.CHALLENGE_PEAK).id;
            // Stops if no red-point node exists for this challenge.
            if (RedPointManager.Instance().GetRedPointNode("Challenge." + actId.ToString()) == null)
            {
                return;
            }
            // Adds a child under the challenge node, named by the peak type's number and tied to
            // this view's red-point image, then resets and refreshes the node so the image
            // updates.
            RedPointManager.Instance().InsertRedPoint("Challenge." + actId, ((int)GameData.eChallengeCopyType.CHALLENGE_PEAK).ToString(), this.img_redpoint.gameObject, new PeakSpiritCondition(null, 0));
            RedPointManager.Instance().GetRedPointNode("Challenge." + actId).ResetData();
            RedPointManager.Instance().GetRedPointNode("Challenge." + actId).Refresh();
        }
        #endregion
    }
}
