/*
 * Fills one row of the heroes-war battle report list from a BattleRecords entry. The constructor
 * binds the rank text on each side and three hero slot objects per side once. SetView is then
 * called with a record and writes players[0] to the left side and players[1] to the right: name,
 * fight score, hero icons with stars, rank display and rank-change arrows. It then writes the
 * elapsed time and the city name. SetView returns early at each missing piece of data, so the
 * widgets past that point keep whatever an earlier call wrote.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GameData;
using GameModel;

namespace JalreRia
{
    // 军团战战报条目
    public class UGUI_heroWarReportItem : UE_heroWarReportitem
    {
        private GameObject _obj;
        private UGUI_heroesWarReportView _view;
        Text _leftText;
        Text _rightText;
        GameObject[] _leftHeroes = new GameObject[3];
        GameObject[] _rightHeroes = new GameObject[3];
        public UGUI_heroWarReportItem(GameObject obj, UGUI_heroesWarReportView view)
        {
            Create(obj);

            _leftText = obj.FindChild<Text>("list/wofang/paimingxinxi/leftImageText");
            _rightText = obj.FindChild<Text>("list/duifang/paimingxinxi/rightText");

            _obj = obj;
            _view = view;
            // The slots come from the first three children of each hero container, so each
            // container needs at least three children or GetChild throws.
            for (int i = 0; i < _leftHeroes.Length; i++)
            {
                _leftHeroes[i] = cont_leftheroPt.transform.GetChild(i).gameObject;
            }
            for (int i = 0; i < _rightHeroes.Length; i++)
            {
                _rightHeroes[i] = cont_rightHeropt.transform.GetChild(i).gameObject;
            }
        }

        // 设置视图
        public void SetView(BattleRecords _record)
        {
            if (_record == null)
                return;

            protocol.BattleRecord record = _record._record;

            // Both players are read by index, so fewer than two entries ends the call before any
            // widget is touched.
            if (record == null || record.players == null || record.players.Count < 2)
                return;

            protocol.BattleRecord.PlayerInfo leftInfo = record.players[0];
            protocol.BattleRecord.PlayerInfo rightInfo = record.players[1];


            // The three rank widgets on each side are hidden up front, so only the one picked
            // below for a side becomes visible; a return that fires before a side's rank branch
            // leaves that side with no rank shown.
            txt_weishangban_h34_t5.Visible(false);
            img_leftImage.Visible(false);
            _leftText.Visible(false);

            txt_weishangban_h34_t5_1.Visible(false);
            img_rightImage.Visible(false);
            _rightText.Visible(false);

            // 名字
            if (leftInfo == null)
                return;

            // GetStrValue is called twice; a null result gives an empty name instead of a null
            // dereference.
            txt_name_h30_t4.text = ModelLayer.Instance.heroesWarModel.GetStrValue(PlayerAttrID.ePlayer_Name, leftInfo.profile) == null ? "" : ModelLayer.Instance.heroesWarModel.GetStrValue(PlayerAttrID.ePlayer_Name, leftInfo.profile).str_value;
            // 战力值
            txt_zhanlizhi_h34_t4.text = leftInfo.fight_score.ToString();

            // 佣兵
            if (leftInfo.buddies == null)
                return;
            // Extra buddies beyond the three slots are dropped. Slots past the buddy count are
            // hidden.
            for (int i = 0; i < _leftHeroes.Length; i++)
            {
                _leftHeroes[i].SetActive(i < leftInfo.buddies.Count);
                if (i >= leftInfo.buddies.Count)
                    continue;
                var heroIcon = new UEHeroIcon(_leftHeroes[i]);
                heroIcon.Show(leftInfo.buddies[i].template_id); // 显示佣兵
                heroIcon.ShowStar(leftInfo.buddies[i].star);
            }

            // 排名
            if (leftInfo.rank < 0) // 未上榜 rank是负数
            {
                // Rank picks one of three widgets: negative shows the unranked label, 0 to 3 an
                // atlas icon from GetRank3Icon, and 4 or more the number as text; e.g. rank 2
                // shows an icon, rank 7 shows "7".
                txt_weishangban_h34_t5.Visible();
            }
            else if (leftInfo.rank < 4)
            {
                img_leftImage.Visible();
                _view.SetSprite(img_leftImage, "ugui_heroswar_atlas", DataLayer.Instance.heroesWarData.GetRank3Icon(leftInfo.rank), false);
            }
            else
            {
                _leftText.text = leftInfo.rank.ToString();
                _leftText.Visible();
            }

            // 排名变化
            if (leftInfo.rank_change == 0)
            {
                // The sign of rank_change picks the arrow: zero hides both, positive shows up,
                // negative shows down.
                img_cmn_icon_up01_size140.Visible(false);
                img_cmn_icon_down01_size140.Visible(false);
            }
            else if (leftInfo.rank_change > 0)
            {// 上升
                img_cmn_icon_up01_size140.Visible();
                img_cmn_icon_down01_size140.Visible(false);
            }
            else
            {
                img_cmn_icon_up01_size140.Visible(false);
                img_cmn_icon_down01_size140.Visible();
            }

            // 右
            {
                // A null right player stops here, after the left side is filled, so time and
                // location are not updated.
                if (rightInfo == null)
                    return;
                // 名字                   
                txt_name_h30_t3.text = ModelLayer.Instance.heroesWarModel.GetStrValue(PlayerAttrID.ePlayer_Name, rightInfo.profile) == null ? "" : ModelLayer.Instance.heroesWarModel.GetStrValue(PlayerAttrID.ePlayer_Name, rightInfo.profile).str_value;
                // 战力值
                txt_zhanlizhi_h34_t4_1.text = rightInfo.fight_score.ToString();

                // 排名
                if (rightInfo.rank < 0) // 未上榜 rank是负数
                {
                    txt_weishangban_h34_t5_1.Visible();
                }
                else if (rightInfo.rank < 4)
                {
                    img_rightImage.Visible();
                    _view.SetSprite(img_rightImage, "ugui_heroswar_atlas", DataLayer.Instance.heroesWarData.GetRank3Icon(rightInfo.rank), false);
                }
                else
                {
                    _rightText.text = rightInfo.rank.ToString();
                    _rightText.Visible();
                }

                // 排名变化
                if (rightInfo.rank_change == 0)
                {
                    img_cmn_icon_up01_size140_1.Visible(false);
                    img_cmn_icon_down01_size140_1.Visible(false);
                }
                else if (rightInfo.rank_change > 0)
                {// 上升
                    img_cmn_icon_up01_size140_1.Visible();
                    img_cmn_icon_down01_size140_1.Visible(false);
                }
                else
                {
                    img_cmn_icon_up01_size140_1.Visible(false);
                    img_cmn_icon_down01_size140_1.Visible();
                }

                // 佣兵
                if (rightInfo.buddies == null)
                    return;
                // The right side sets its rank before its buddies, the reverse of the left, so a
                // null right buddy list still shows the right rank but skips time and location.
                for (int i = 0; i < _rightHeroes.Length; i++)
                {
                    _rightHeroes[i].SetActive(i < rightInfo.buddies.Count);
                    if (i >= rightInfo.buddies.Count)
                        continue;
                    var heroIcon = new UEHeroIcon(_rightHeroes[i]);
                    heroIcon.Show(rightInfo.buddies[i].template_id); // 显示佣兵
                    heroIcon.ShowStar(rightInfo.buddies[i].star);
                }
            }

            // 多久之前的战报
            long t = TimeUtil.TimeStamp - record.timestamp;
            // t is the elapsed seconds since the record; under 60 it fills the localized
            // seconds-ago template, e.g. t = 45 gives "45". Sixty or more goes to
            // TimeUtil.formatLongToSting after an int cast. A timestamp ahead of the clock makes t
            // negative, which also takes the seconds branch.
            if (t < 60) // 小于1分钟
            {
                txt_time_h24_t5.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_HerosWar_SecondsAgo"), t.ToString());
            }
            else
            {
                txt_time_h24_t5.text = TimeUtil.formatLongToSting((int)t);
            }

            // 位置
            Tableload.StrucCTblHerosWarMap pos = DataLayer.Instance.heroesWarData.GetCityInfo(_record._city);
            // An unknown city leaves the location text from the previous call.
            if (pos == null)
                return;
            // The city name in the table is a language key, resolved through languageData.
            txt_name_s34_t5.text = DataLayer.Instance.languageData.GetLanguageText(pos.m_strCityName);
        }
    }
}
