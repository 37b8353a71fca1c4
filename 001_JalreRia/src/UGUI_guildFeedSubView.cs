/*
 * Shows the guild's event log as a list of text rows. SetView reads the log list from the guild
 * model and hands it to ShowFeedList. ShowFeedList grows a pool of row objects cloned from a
 * template, wraps each new child in a nested unit, hides every unit, and then shows and fills one
 * unit per log entry. Each unit builds a time string and a message from its entry. The message
 * comes from a localized template chosen by log type, with its placeholders filled from the
 * entry's string parameters, some of them converted to names first.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameData;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// Rows are kept across refreshes. Children of cont_feedContent are only hidden, never
    /// destroyed, so the pool only grows to the largest log count seen.
    /// </summary>
    public class UGUI_guildFeedSubView : UE_guildFeed
    {
        private UnityEngine.GameObject _obj;
        private UGUI_guildHomeView _homeView;

        private List<GuildLogData> _feedDatas = new List<GuildLogData>();
        /// <summary>
        /// _feeds[i] wraps child i of cont_feedContent. The two stay aligned because units are only
        /// appended, and only for children beyond _feeds.Count.
        /// </summary>
        private List<UGUI_guildFeedUnit> _feeds = new List<UGUI_guildFeedUnit>();
        public UGUI_guildFeedSubView(UnityEngine.GameObject obj, UGUI_guildHomeView homeView)
        {
            base.Create(obj);
            _obj = obj;
            _homeView = homeView;
        }

        public void SetView()        //刷新动态界面
        {
            _feedDatas = ModelLayer.Instance.guildMyModel._LogInfo;

            // A null log list returns before any row is touched, so whatever the last refresh
            // showed stays on screen.
            if (_feedDatas == null)
                return;

            ShowFeedList();
        }

        private void ShowFeedList()
        {
            // Only the shortfall is created. With 5 existing children and 8 entries the loop runs
            // 3 times; when entries do not exceed children, the bound is zero or negative and
            // nothing is cloned.
            int inum = this.cont_feedContent.transform.childCount;
            for (int i = 0; i < (_feedDatas.Count - inum); i++)
            {
                GameObject newItem = GameObject.Instantiate(this.cont_feedItem.gameObject);
                // Assigning transform.parent keeps the world position, so local position and scale
                // are reset afterwards to put the clone at the container origin at unit scale.
                newItem.transform.parent = this.cont_feedContent.transform;
                newItem.transform.localPosition = Vector3.zero;
                newItem.transform.localScale = Vector3.one;
            }
            // The child count is re-read after cloning, and only children not yet wrapped get a
            // unit; in the 5-to-8 example, children 5, 6 and 7 are wrapped.
            int im = _feeds.Count;
            inum = this.cont_feedContent.transform.childCount;
            for (int i = im; i < inum; i++)
            {
                UGUI_guildFeedUnit _guildFeedUnit = new UGUI_guildFeedUnit(this.cont_feedContent.transform.GetChild(i).gameObject, this);
                _feeds.Add(_guildFeedUnit);
            }

            // Everything is hidden first so rows left over from a longer earlier list disappear.
            // For example, after 8 entries were shown, a list of 3 leaves rows 3 to 7 hidden.
            foreach (UGUI_guildFeedUnit feedUnit in _feeds)
            {
                feedUnit.SetVisible(false);
            }

            for (int i = 0; i < _feedDatas.Count; i++)
            {
                // The bound check keeps indexing inside the pool should it hold fewer units than
                // entries.
                if (i < _feeds.Count)
                {
                    _feeds[i].SetVisible(true);
                    _feeds[i].SetView(_feedDatas[i]);
                }
            }
        }

        /// <summary>
        /// One log row. SetView stores the entry and LogFormatLabel writes both text fields from
        /// it; the row keeps the last entry it was given.
        /// </summary>
        class UGUI_guildFeedUnit : UE_feedItem
        {
            private UnityEngine.GameObject _unit;
            private UGUI_guildFeedSubView _guildFeedSubView;
            private GuildLogData m_logInfo;    // 日志数据

            public UGUI_guildFeedUnit(UnityEngine.GameObject obj, UGUI_guildFeedSubView _feedSubView)
            {
				base.Create(obj);
                _unit = obj;
                _guildFeedSubView = _feedSubView;       
            }

            /// <summary>
            /// 显示日志内容(根据日志类型和服务器返回的参数列表，套模板生成内容)
            /// </summary>
            private void LogFormatLabel()
            {
                // 解析时间
                DateTime time=TimeUtil.ConvertIntDateTime(m_logInfo.nTimestamp);
                // Month, day, hour and minute are each left-padded to two digits, so March 5 at
                // 9:07 gives "03", "05", "09" and "07". They fill the GuildEventTimeFormat prompt
                // in that order.
                string monthStr;
                if (time.Month <= 9)
                {
                    monthStr = "0"+time.Month.ToString();
                }
                else
                {
                    monthStr = time.Month.ToString();
                }
                string dayStr;
                if (time.Day <= 9)
                {
                    dayStr = "0" + time.Day.ToString();
                }
                else
                {
                    dayStr = time.Day.ToString();
                }
                string hourStr;
                if (time.Hour <= 9)
                {
                    hourStr = "0" + time.Hour.ToString();
                }
                else
                {
                    hourStr = time.Hour.ToString();
                }
                string minStr;
                if (time.Minute <= 9)
                {
                    minStr = "0" + time.Minute.ToString();
                }
                else
                {
                    minStr = time.Minute.ToString();
                }
                string timeStr = string.Format(PromptData.GetPrompt("GuildEventTimeFormat"), monthStr, dayStr, hourStr, minStr);
                // logBefore is the localized template for this log type. Its {n} placeholders are
                // filled from the entry's parameters below, so the count and order of parameters
                // must match the template.
                string logBefore = DataLayer.Instance.languageData.AppendString(DataLayer.Instance.guildTplData.GetGuildNoticeByType(m_logInfo.nType));  // 初始日志前部
                string logEnd = "";    // 日志最终内容
                // 根据类型判断日志显示内容
                switch (m_logInfo.nType)
                {
                    // 公会成员更改日志
                    case (int)GuildEventType.mem_add:
                        {
                            // Member-add logs expect three parameters. The third is a position
                            // number, replaced by its localized name, while the first two pass
                            // through. Any other count formats with the raw parameters, or shows
                            // the bare template when there are none.
                            if (m_logInfo.nParams != null && m_logInfo.nParams.Count == 3)
                            {
                                int pos = int.Parse(m_logInfo.nParams[2]);
                                string position = DataLayer.Instance.languageData.AppendString(DataLayer.Instance.guildTplData.GetPositionDescByType((EnPositionType)pos));
                                logEnd = string.Format(logBefore, m_logInfo.nParams[0], m_logInfo.nParams[1], position);
                            }
                            else
                            {
                                logEnd = m_logInfo.nParams != null ? string.Format(logBefore, m_logInfo.nParams.ToArray()) : logBefore; 
                            }
                        }
                        break;
                    // 公会科技升级日志
                    case (int)GuildEventType.tech_learn:
                        {
                            // Tech logs expect four parameters; the third becomes a localized tech
                            // name and the rest pass through unchanged.
                            if (m_logInfo.nParams != null && m_logInfo.nParams.Count == 4)
                            {
                                int techType = int.Parse(m_logInfo.nParams[2]);
                                string techStr = DataLayer.Instance.languageData.AppendString(DataLayer.Instance.guildTplData.GetGuildTechName((EnGuildTechType)techType));
                                logEnd = string.Format(logBefore, m_logInfo.nParams[0], m_logInfo.nParams[1], techStr, m_logInfo.nParams[3]);
                            }
                            else
                            {
                                logEnd = string.Format(logBefore, m_logInfo.nParams.ToArray()); 
                            }
                        }
                        break;
                    // 公会技能升级日志
                    case (int)GuildEventType.skill_unlock:
                        {
                            // Skill logs use the same four-parameter shape, with the third
                            // parameter looked up as a skill id.
                            if (m_logInfo.nParams != null && m_logInfo.nParams.Count == 4)
                            {
                                int skillType = int.Parse(m_logInfo.nParams[2]);
                                string skillStr = DataLayer.Instance.languageData.AppendString(DataLayer.Instance.guildTplData.GetGuildSkillNameById(skillType));
                                logEnd = string.Format(logBefore, m_logInfo.nParams[0], m_logInfo.nParams[1], skillStr, m_logInfo.nParams[3]);
                            }
                            else
                            {
                                logEnd = string.Format(logBefore, m_logInfo.nParams.ToArray()); 
                            }
                        }
                        break;
                    // 公会副本开启、关闭日志
                    case (int)GuildEventType.copy_open:
                    case (int)GuildEventType.copy_close:
                        {
                            // Dungeon open and close logs share this branch. The second parameter
                            // is a copy id, swapped for its localized name. The third is progress
                            // in hundredths of a percent, so "2550" becomes 25.5 and then "25.5%".
                            // Parameters past the third are ignored.
                            if (m_logInfo.nParams != null && m_logInfo.nParams.Count >= 3)
                            {
                                int copyId = int.Parse(m_logInfo.nParams[1]);
                                stUICopyDesInfo copyInfo = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(copyId);
                                string copyStr = DataLayer.Instance.languageData.AppendString(copyInfo.strCopyName);
                                string pass = ((float.Parse(m_logInfo.nParams[2]) / 100.0f).ToString()) + "%";
                                logEnd = string.Format(logBefore, m_logInfo.nParams[0], copyStr, pass);
                            }
                            else
                            {
                                logEnd = string.Format(logBefore, m_logInfo.nParams.ToArray()); 
                            }
                        }
                        break;
                    // 公会申请日志（同意、拒绝）
                    case (int)GuildEventType.mem_confirm:
                        {
                            // Exactly two parameters are passed straight into the template.
                            if (m_logInfo.nParams != null && m_logInfo.nParams.Count == 2)
                            {
                                logEnd = string.Format(logBefore, m_logInfo.nParams[0], m_logInfo.nParams[1]);
                            }
                            else
                            {
                                logEnd = string.Format(logBefore, m_logInfo.nParams.ToArray()); 
                            }
                        }
                        break;
                    // 公会申请日志（申请、撤销）
                    case (int)GuildEventType.mem_applys:
                        {
                            // Application logs need exactly two parameters. The first picks the
                            // status prompt: 0 gives GuildApplyType1 and any other value gives
                            // GuildApplyType0. The second fills the next placeholder. Any other
                            // count leaves logEnd as the empty string.
                            if (m_logInfo.nParams != null && m_logInfo.nParams.Count == 2)
                            {
                                int statusType = int.Parse(m_logInfo.nParams[0]);
                                string status = "";
                                if (statusType == 0)
                                {
                                    status = PromptData.GetPrompt("GuildApplyType1");
                                }
                                else
                                {
                                    status = PromptData.GetPrompt("GuildApplyType0");
                                }
                                logEnd = string.Format(logBefore, status, m_logInfo.nParams[1]);
                            }
                        }
                        break;
                    // 公会战日志
                    case (int)GuildEventType.guildwar_passnext:
                        {
                            // Guild war logs take the copy name from the second parameter and pass
                            // the third as an integer; the first parameter is not used.
                            if (m_logInfo.nParams != null && m_logInfo.nParams.Count >= 3)
                            {
                                int copyId = int.Parse(m_logInfo.nParams[1]);
                                stUICopyDesInfo copyInfo = DataLayer.Instance.sceneDirInfo.GetBattleTitleInfo(copyId);
                                string copyStr = DataLayer.Instance.languageData.AppendString(copyInfo.strCopyName);
                                int num = int.Parse(m_logInfo.nParams[2]);
                                logEnd = string.Format(logBefore, copyStr, num);
                            }
                        }
                        break;
                    // 默认处理方式
                    default:
                        {
                            // Unlisted types fill the template with all parameters in order, or
                            // show it unchanged when there are none.
                            logEnd = m_logInfo.nParams != null ? string.Format(logBefore, m_logInfo.nParams.ToArray()) : logBefore;
                        }
                        break;
                }
                string logContent = string.Format("{0}", logEnd);    // 日志内容
                // Spaces become no-break spaces so the label does not wrap lines at them.
                logContent = logContent.Replace(" ", "\u00A0");
                // 设置内容
                this.txt_name_h30_t2.text = logContent;

                this.txt_time_h30_t2.text = timeStr;
            }

            public void SetView(GuildLogData logData)
			{
                // A null entry is ignored, leaving the row with its previous text.
                if (logData == null)
                    return;
                
                m_logInfo = logData;

                LogFormatLabel();
            }

            public void SetVisible(bool visible)
            {
                if (_unit == null)
                    return;
                _unit.SetActive(visible);
            }
        }
    }
}
