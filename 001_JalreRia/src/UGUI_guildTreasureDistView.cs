/*
 * Lets a guild player share out a pool of extra treasure boxes among members and then save.
 * UGUI_guildTreasureDistView owns the shared state: _disDic maps player_id to the extra boxes
 * assigned, and _extraBoxCount is the number still unassigned. Each Show clears _disDic and adds
 * row objects until there is one per member. Each shown UGUI_guildDistOptItem then seeds its
 * member's current count into _disDic, and the pool becomes extra_treasure_count minus the seeded
 * total. The rows' plus and minus buttons move one box at a time between the pool and _disDic and
 * refresh the pool label through SetExtraBoxCount. Saving sends the whole dictionary.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GameData;
using DG;
using protocol;
using Tableload;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_guildDistOptItem : UE_distOpitem
    {
        GameObject _obj;
        UGUI_guildTreasureDistView _view;
        UGUI_Common_playerHead _playerHead;
        /// <summary>
        /// Stays null until SetView receives a member. While it is null, both buttons return at
        /// once.
        /// </summary>
        MemberInfo _memberinfo;
        public override void On_ClickBtn_cmn_btn_jiabackground(GameObject btnGo)
        {
            if (_memberinfo == null)
            {
                return;
            }
            // A box moves from the pool to the member only if the pool is above zero and, for an
            // existing entry, the member is below GetExtraBoxesLimit. A key that is not yet
            // present starts at 1 with no limit check. SetView seeds every shown member, so that
            // path is reached only for unseeded keys.
            if (!_view._disDic.ContainsKey(_memberinfo.player_id))
            {
                if (_view._extraBoxCount > 0)
                {
                    _view._disDic.Add(_memberinfo.player_id, 1);
                    _view._extraBoxCount = _view._extraBoxCount - 1;
                }
                else
                {
                    string tipsStr2 = DataLayer.Instance.languageData.GetLanguageText("key_guild_extraCount_zero");
                    Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UGUI_Prompt_TipsCtrl", tipsStr2);
                    return;
                }
            }
            else
            {
                // The pool is checked before the limit, so an empty pool shows the zero-count tip
                // even when the member is also at the limit. For example, with a limit of 3 and a
                // pool of 2, a member at 2 goes to 3 and the pool drops to 1, while a member at 3
                // gets the limit tip.
                if (_view._extraBoxCount > 0)
                {
                    if (_view._disDic[_memberinfo.player_id] < DataLayer.Instance.guildTplData.GetExtraBoxesLimit())
                    {
                        _view._disDic[_memberinfo.player_id] = _view._disDic[_memberinfo.player_id] + 1;
                        _view._extraBoxCount = _view._extraBoxCount - 1;
                    }
                    else
                    {
                        string tipsStr3 = DataLayer.Instance.languageData.GetLanguageText("key_guild_extraCount_limit");
                        Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UGUI_Prompt_TipsCtrl", tipsStr3);
                        return;
                    }
                }
                else
                {
                    string tipsStr3 = DataLayer.Instance.languageData.GetLanguageText("key_guild_extraCount_zero");
                    Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UGUI_Prompt_TipsCtrl", tipsStr3);
                    return;
                }
            }
            // The count and pool labels are refreshed only after a successful move, because every
            // refused case returns earlier.
            txt_shuzi_h38_t5.text = _view._disDic[_memberinfo.player_id].ToString();
            _view.SetExtraBoxCount();
        }

        public override void On_ClickBtn_cmn_btn_jianbackground(GameObject btnGo)
        {
            if (_memberinfo == null)
            {
                return;
            }
            // A missing key and a count of 0 show the same tip. Otherwise one box goes back to the
            // pool. Counts seeded from the server can be lowered too, so the pool plus the
            // dictionary total stays equal to extra_treasure_count.
            if (!_view._disDic.ContainsKey(_memberinfo.player_id) || _view._disDic[_memberinfo.player_id] == 0)
            {
                string tipsStr = DataLayer.Instance.languageData.GetLanguageText("key_guild_extra_zero");
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UGUI_Prompt_TipsCtrl", tipsStr);
                return;
            }
            _view._disDic[_memberinfo.player_id]--;
            _view._extraBoxCount++;
            txt_shuzi_h38_t5.text = _view._disDic[_memberinfo.player_id].ToString();
            _view.SetExtraBoxCount();
        }

        /// <summary>
        /// Binds the row to obj and builds a player head on its child container. _view is the row's
        /// only route to the shared dictionary and pool.
        /// </summary>
        public UGUI_guildDistOptItem(GameObject obj, UGUI_guildTreasureDistView view)
        {
            this.Create(obj);
            _obj = obj;
            _view = view;
            _playerHead = new UGUI_Common_playerHead();
            _playerHead.Create(this.cont_ugui_common_playerHead.gameObject);
        }

        public void SetView(MemberInfo member)
        {
            if (member == null)
            {
                return;
            }
            _memberinfo = member;
            _playerHead.InitView(member.show_info, _view);
            txt_name_h34_t5.text = member.nick_name;
            // The title key takes the form key_guildauthority_1_name. Titles 1 and 2 get their own
            // colours, and every other title is white.
            txt_zhiwu_h34_t5.text = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_guildauthority_{0}_name", member.title));
            if (member.title == 1)
            {
                txt_zhiwu_h34_t5.color = new Color(1, 0.9411765f, 0.39215687f);
            }
            else if (member.title == 2)
            {
                txt_zhiwu_h34_t5.color = new Color(0.76862746f, 0.3529412f, 0.019607844f);
            }
            else
            {
                txt_zhiwu_h34_t5.color = new Color(1, 1, 1);
            }
            // The indexer adds or overwrites, so showing the window again replaces entries rather
            // than failing on duplicates. These seeded counts are what a save sends if no button
            // is pressed.
            _view._disDic[_memberinfo.player_id] = member.week_extra_treasure_count;

            txt_shuliang_h34_t5.text = member.week_treasure_count.ToString();
            txt_shuzi_h38_t5.text = member.week_extra_treasure_count.ToString();
        }

        public void SetVisible(bool visible)
        {
            if (_obj == null)
            {
                return;
            }
            _obj.Visible(visible);
        }
    }

    public class UGUI_guildTreasureDistView : UE_ugui_guildTreasureDist
    {
        /// <summary>
        /// Public because each row changes these two fields directly.
        /// </summary>
        public Dictionary<long, int> _disDic = new Dictionary<long, int>();
        List<UGUI_guildDistOptItem> _distOptItems = new List<UGUI_guildDistOptItem>();
        public int _extraBoxCount = 0;
        /// <summary>
        /// Total of week_extra_treasure_count over the listed members, recomputed on every
        /// ShowInfo.
        /// </summary>
        public int _divides = 0;

        public override void On_ClickBtn_BTN_baocun(GameObject btnGo)
        {
            // Saving is refused with the same tip when the guild has no extra boxes or when the
            // dictionary is empty.
            if(GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.extra_treasure_count <= 0)
            {
                string tipsStr = DataLayer.Instance.languageData.GetLanguageText("key_guild_dic_zero");
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UGUI_Prompt_TipsCtrl", tipsStr);
                return;
            }
            if(_disDic.Count == 0)
            {
                string tipsStr1 = DataLayer.Instance.languageData.GetLanguageText("key_guild_dic_zero");
                Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_SHOW, "UGUI_Prompt_TipsCtrl", tipsStr1);
                return;
            }
            UGUI_guildTreasureCtrl.Instance.ReqC2SGuildTreasureDivideRequest(_disDic);
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_HIDE, "UGUI_guildTreasureDistCtrl");
        }

        public override void On_ClickBtn_BTN_quxiao(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.DG_MSG_WIN_HIDE, "UGUI_guildTreasureDistCtrl");
        }

        #region public set

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }
        #endregion

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (_disDic == null)
            {
                _disDic = new Dictionary<long, int>();
            }
            // Clearing before ShowInfo drops entries for members from an earlier Show who are no
            // longer listed.
            _disDic.Clear();
            ShowInfo();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// cont_Content must already hold at least one child, which serves as the template for
        /// clones. Children are only ever added, so rows left over from a longer list are hidden by
        /// ShowInfo rather than destroyed.
        /// </summary>
        private void InitGo(List<MemberInfo> list)
        {
            if (list == null)
            {
                return;
            }
            int count = list.Count;
            int count2 = cont_Content.transform.childCount;
            GameObject go = cont_Content.transform.GetChild(0).gameObject;
            // Clones are made only for the shortfall. For example, 5 members and 3 children give 2
            // clones, and 5 members and 7 children give none.
            for (int i = 0; i < count - count2; i++)
            {
                GameObject _go = GameObject.Instantiate(go);
                _go.transform.parent = cont_Content.transform;
                _go.transform.localScale = Vector3.one;
                _go.transform.localPosition = Vector3.zero;
            }
            // Starting at the current row count wraps each child exactly once across repeated
            // Shows. For example, after 2 clones, only children 3 and 4 get new rows.
            for (int j = _distOptItems.Count; j < cont_Content.transform.childCount; j++)
            {
                _distOptItems.Add(new UGUI_guildDistOptItem(cont_Content.transform.GetChild(j).gameObject, this));
            }
        }

        public void SetExtraBoxCount()
        {
            txt_baoxiang_shuliang_h44_t5.text = _extraBoxCount.ToString();
        }

        private void ShowInfo()
        {
            List<MemberInfo> list = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.member_list;
            InitGo(list);
            _divides = 0;
            for (int i = 0; i < _distOptItems.Count; i++)
            {
                _distOptItems[i].SetVisible(false);
                // Every row is hidden first. Only rows with a matching member are filled and shown
                // again.
                if (i < list.Count)
                {
                    _divides += list[i].week_extra_treasure_count;
                    _distOptItems[i].SetView(list[i]);
                    _distOptItems[i].SetVisible(true);
                }
            }
            // For example, 10 extra boxes with members already holding 2 and 3 leave a pool of 5.
            _extraBoxCount = GameModel.ModelLayer.Instance.guildMyModel._GuildTreasure.global_info.extra_treasure_count - _divides;
            txt_baoxiang_shuliang_h44_t5.text = _extraBoxCount.ToString();
        }
    }
}
