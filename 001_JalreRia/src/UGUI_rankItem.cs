/*
 * Shows one row of the boss-war damage ranking. The row shows avatar, name, damage, a player head,
 * a rank badge and a level tag. Ranks 1 to 3 get a medal icon with its own background, and any
 * other rank gets a shared background with a text label.
 */
using UnityEngine;
using Global;
using System.IO;
using GameData;

namespace JalreRia
{
    public class UGUI_rankItem : UE_rankItem_base
    {
        int curItemId;

        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);

            // The head wrapper is created by the field initializer, so it exists before this runs,
            // and it must be bound here before InitView uses it.
            playerHead.Create(cont_player_yuan_xinxi.gameObject);
        }

        private UGUI_Common_playerHead playerHead = new UGUI_Common_playerHead();
        public void InitView(BossWarRankInfo info, UGUIBase view)
        {
            view.SetSprite(img_wj_longma_size50, "characteravatar_atlas", info.icon);
            txt_name_h30.text = info.nickName;
            txt_shanghai_h28.text = info.damageNum.ToString();

            playerHead.InitView(info.showInfo, view);
            // A rank of 0 or below also takes this branch, but no case matches it, so the previous
            // sprites stay.
            if (info.rankNum <= 3)
            {
                img_icon_paiming01.gameObject.SetActive(true);
                txt_paiming_num0_9.gameObject.SetActive(false);
                switch (info.rankNum)
                {
                    case 1:
                        view.SetSprite(img_paiming_01_di, "paiming_01_di_77");
                        view.SetSprite(img_icon_paiming01, "icon_paiming01_96");
                        break;
                    case 2:
                        view.SetSprite(img_paiming_01_di, "paiming_02_di_76");
                        view.SetSprite(img_icon_paiming01, "icon_paiming02_97");
                        break;
                    case 3:
                        view.SetSprite(img_paiming_01_di, "paiming_03_di_75");
                        view.SetSprite(img_icon_paiming01, "icon_paiming03_98");
                        break;
                }
            }
            else
            {
                view.SetSprite(img_paiming_01_di, "paiming_04_di_74");
                img_icon_paiming01.gameObject.SetActive(false);
                txt_paiming_num0_9.gameObject.SetActive(true);
                // The rank number follows a localized prompt prefix.
                this.txt_paiming_num0_9.text = $"{PromptData.GetPrompt("TeamCopy_FightHeadUI_Guild")}：{info.rankNum.ToString()}";
            }

            long level = info.level;
            // Level 0 shows the first tag sprite; for example level 2 gives "biaoqian_02".
            if (level == 0)
            {
                level = 1;
            }
            view.SetSprite(img_biaoqian_01, "ugui_bosswar_atlas", $"biaoqian_0{level}");
            // This uses the raw level, so level 0 gives "key_BossWar_8" while the sprite uses 1.
            string str = $"key_BossWar_{8 + info.level }";
            this.txt_LevelName.GetComponent<UGUITMPHDLabel>().text = str;
        }
    }

}
