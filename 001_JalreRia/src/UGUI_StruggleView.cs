/*
 * Fills the fight section of the daily challenge result panel and animates its health bar. The
 * constructor binds child widgets of the given object and keeps the parent view, whose
 * SetLanguageSprite sets the localized images. SetView turns the prize list into item icons,
 * writes the damage texts and pass tier from the score, and starts the animation. Update, called
 * each frame by its owner, then drains the slider for about half a second.
 */
using System.Collections.Generic;
using UnityEngine;
using UEGUI;
using protocol;
using GameData;
using GameModel;
namespace JalreRia
{
    /// <summary>
    /// 奋战
    /// </summary>
    public class UGUI_StruggleView : UE_struggle
    {
        GameObject m_obj;
        UEImage m_image;
        UGUI_dailyChallengesResultView uGUI_DailyChallengesResultView;
        UETMPText _noPrizeText;
        bool isAnim;


        /// <summary>
        /// Fraction of the bar to remove over the whole animation: cur_percent / 10000, so 4500
        /// gives 0.45.
        /// </summary>
        float delta;
        float accdelta;

        float accTimes;
        UETMPText _perDamge;
        UEImage _img_success;

        void ShowPrize(List<ItemData> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                UEItemIcon icon = UEItemIcon.GetItemIconInPool(cont_container.transform, new Vector3(0.6f, 0.6f, 1f));
                icon.Show(list[i], true);
            }
        }

        //关卡说明   
        void SetDetail(int copyid, int per)
        {
            // per is in hundredths of a percent, so per / 100 is a whole percent; integer division
            // makes anything below 100 count as 0, which hides the pass description and shows the
            // no-prize text.
            if (per / 100 == 0)
            {
                img_tongguanshuoming_di.Visible(false);
                txt_shuoming_h30_t1.Visible(false);
                img_tongguan_sign01.Visible(false);
                _noPrizeText.Visible();
            }
            else
            {
                _noPrizeText.Visible(false);
                img_tongguanshuoming_di.Visible();
                txt_shuoming_h30_t1.Visible();
                img_tongguan_sign01.Visible();
            }
            // The first tier whose inclusive begin–end range holds the percent picks the sign
            // sprite and text; per 4500 gives 45, which a 30–59 tier would match. If no tier
            // matches, the sprite and text keep their previous values.
            List<Tableload.StrucCTblCopyPrize> list = tablemgr.Instance.g_oTblCopyPrize.Get(copyid);
            for (int i = 0; i < list.Count; i++)
            {
                if (per / 100 >= list[i].m_nBeginValue && per / 100 <= list[i].m_nEndValue)
                {
                    uGUI_DailyChallengesResultView.SetLanguageSprite(m_image, "nobattle", string.Format("tongguan_sign0{0}", list[i].m_nCopyPassType));
                    txt_shuoming_h30_t1.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_fariland_pass"), list[i].m_nBeginValue);
                    return;
                }
            }
        }

        /// <summary>
        /// 创建
        /// </summary>
        public UGUI_StruggleView(GameObject obj, UGUI_dailyChallengesResultView parent)
        {

            Create(obj);
            m_obj = obj;

            _perDamge = obj.FindChild<UETMPText>("boss/txt_Damagetext");
            m_image = obj.FindChild<UEImage>("sign/tongguan_sign01");
            _noPrizeText = obj.FindChild<UETMPText>("damageLower");
            uGUI_DailyChallengesResultView = parent;
            _img_success = obj.FindChild<UEImage>("cmn_txt_tiaozhanchenggong");
            uGUI_DailyChallengesResultView.SetLanguageSprite(_img_success, "nobattle", "cmn_txt_tiaozhanchenggong");


        }

        public void SetView(object[] arrays)
        {
            // If the constructor got a null object, SetView and Update both do nothing.
            if (m_obj == null)
            {
                return;
            }

            m_obj.Visible();

            if (arrays.Length > 2)
            {
                // Each PrizeShowItem becomes a new ItemData with its id and count, refreshed by
                // UpdateItemData before it is shown as an icon.
                List<ItemData> reward = new List<ItemData>();
                List<PrizeShowItem> list = arrays[2] as List<PrizeShowItem>;

                for (int i = 0; i < list.Count; i++)
                {
                    PrizeShowItem info = list[i];
                    ItemData itemInfo = new ItemData();
                    itemInfo.m_nItemID = info.item_id;
                    itemInfo.count = info.count;
                    itemInfo.UpdateItemData(false);
                    reward.Add(itemInfo);
                }

                ShowPrize(reward);

                ScoreInfo scoreInfo = arrays[3] as ScoreInfo;
                ModelLayer.Instance.challengeModuleData._fairylandInfo.battle_times = scoreInfo.battle_times;
                // Setting the flag and zeroing both accumulators restarts the drain each time a
                // result is shown; the slider is reset to full below.
                isAnim = true;
                accdelta = 0;
                accTimes = 0;
                _perDamge.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_damage_percent"), scoreInfo.cur_percent / 100);
                txt_shanghaizhi_h34_t1.text = scoreInfo.cur_hurt.ToString();
                SetDetail(scoreInfo.copyid, scoreInfo.cur_percent);
                delta = scoreInfo.cur_percent / 10000f;

                slider_xueliang_Slider.value = 1f;
            }





        }


        public void Update()
        {
            if (m_obj == null || !m_obj.activeSelf)
            {
                return;
            }
            if (!isAnim)
            {
                return;
            }
            accTimes += Time.deltaTime;
            if (accTimes > 0.5f)
            {
                isAnim = false;
            }
            // Each frame removes a share of delta in proportion to its time over 0.5 s, so delta
            // 0.45 at 0.1 s per frame takes 0.09 per frame. The frame that pushes accTimes past
            // 0.5 still applies its step, and then isAnim stops further updates.
            float frameDelta = Time.deltaTime / 0.5f * delta;
            accdelta += frameDelta;
            if (slider_xueliang_Slider != null)
            {
                slider_xueliang_Slider.value = 1 - accdelta;

            }
        }


    }
}
