/*
 * One row of the city awards list, built by the awards view and filled by SetView from a reward
 * table row. It shows base reward icons and a guild reward icon. The rank appears as a badge for
 * ranks 1 to 3 or as two numbers for later ranks. A special reward area is grayed unless the
 * player's guild matches the view's _OwnerGuild.
 */
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 逐鹿2 领奖条目
    /// </summary>
    public class UGUI_lordAwardItem : UE_lordawardsitem
    {
        private UnityEngine.GameObject _obj;
        private UGUI_heroesWarCityAwardsView _view;

        private Text _leftText;
        private Text _rightText;

        public UGUI_lordAwardItem(UnityEngine.GameObject obj, UGUI_heroesWarCityAwardsView view)
        {
            Create(obj);

            _obj = obj;
            _view = view;

            // The rank texts live under cont_extra and are found once here.
            _leftText = UIExtention.FindChild<Text>(cont_extra.transform, "left");
            _rightText = UIExtention.FindChild<Text>(cont_extra.transform, "right");
        }

        public void SetView(Tableload.StrucCTblHerosWarReward rewards, int next = 0)
        {
            // A null row or an empty base reward string leaves the row as it was.
            if (null == rewards)
            {
                return;
            }

            if (string.IsNullOrEmpty(rewards.m_strBaseReward))
            {
                return;
            }

            System.Collections.Generic.List<GameData.ItemData> datas = GameData.RewardData.GetListItems(rewards.m_strBaseReward);

            cont_subContent.Visible(false);
            // The container stays hidden while the pooled icons are added and is shown afterwards.
            for (int i = 0; i < datas.Count; i++)
            {
                UEItemIcon.GetItemIconInPool(cont_subContent.transform, new UnityEngine.Vector3(0.6f, 0.6f, 0.6f)).Show(datas[i], true);
            }
            cont_subContent.Visible(true);


            GameData.ItemData gong = GameData.RewardData.GetItemData(rewards.m_strGuildReward);

            cont_pt.Visible(false);
            UEItemIcon.GetItemIconInPool(cont_pt.transform, new UnityEngine.Vector3(0.6f, 0.6f, 0.6f)).Show(gong, true);
            cont_pt.Visible(true);

            cont_extra.Visible(false);
            img_dongtian_paiming01.Visible(false);
            img_dongtian_paimingbg.Visible(false);
            // Ranks above 3 print the rank and next as two numbers, so rank 4 with next 10 shows 4
            // and 10. Ranks 1 to 3 pick the badge sprite from the rank, which gives
            // icon_dongzhu_paiming01_size140 for rank 1.
            if (rewards.m_nRank > 3)
            {
                cont_extra.Visible(true);
                _leftText.text = rewards.m_nRank.ToString();
                _rightText.text = next.ToString();
            }
            else
            {
                img_dongtian_paiming01.Visible(true);
                img_dongtian_paimingbg.Visible(true);
                string bgIcon = string.Format("icon_dongzhu_paiming0{0}_size140", rewards.m_nRank);
                _view.SetSprite(img_dongtian_paimingbg, "ugui_heroswar_atlas", bgIcon, false);
                _view.SetLanguageSprite(img_dongtian_paiming01, "nobattle", GameData.DataLayer.Instance.heroesWarData.GetRank3Icon(rewards.m_nRank));
            }

            // An _OwnerGuild of 0 always grays the special rewards, as does having no guild.
            if (GameModel.GuildMyModelData.bHasGuild && _view._OwnerGuild != 0 && _view._OwnerGuild == GameModel.ModelLayer.Instance.guildMyModel._DetailInfo.nGuildId)
            {
                cont_tesujiangli.SetGray(false, true);
            }
            else
            {
                cont_tesujiangli.SetGray(true, true);
            }
        }
    }
}
