/*
 * Shows the result panel after a five-element trial battle: the prize items, the damage dealt and
 * its share of the boss's health, a new-record badge, and the boss's portrait and element. Show
 * fills all of these from an object array whose index 2 holds the prize list and index 3 the score
 * record. It then starts a half-second health bar drain that Update advances each frame. Clicking
 * the mask broadcasts a guide step and hides the panel.
 */
using GameModel;
using UEGUI;
using UnityEngine;
using System.Collections.Generic;
using GameData;
using UIExtention = JalreRia.UIExtention;
using Time = UnityEngine.Time;

namespace JalreRia
{
	public class UGUI_eleTrialResultView : UE_ugui_eleTrialResult
	{
        /// <summary>
        /// Set by Show and cleared by Update once the drain finishes; while it is false, Update
        /// does nothing beyond the base call.
        /// </summary>
        private bool isAnim;
        /// <summary>
        /// Fraction of the bar to remove over the animation; accdelta is how much has been removed
        /// so far, and accTimes is the seconds elapsed since Show.
        /// </summary>
        private float delta;
        private float accdelta;
        private float accTimes;
		private UEGUI.UETMPText _perDamge;
        public override void On_ClickBtn_cmn_black9_mask(UnityEngine.GameObject btnGo)
		{
			Global.Messenger.Broadcast(DgMsgID.GUIDE_FINISH_STEP);
            Hide();
		}

		public override bool Create()
		{
            // Looked up once by path under the view root; Show writes the damage percent into it,
            // so Create must run before Show.
            _perDamge = UIExtention.FindChild<UEGUI.UETMPText>(m_uiTrans, "safetyarea/center/tiaozhanchenggong/boss/txt_Damagetext");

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
            SetLanguageSprite(img_cmn_icon_sign_xinjilu, "nobattle", "cmn_icon_sign_xinjilu");

            var objs = arg as object[];
            // The block runs only when the array has at least four entries; a shorter array leaves
            // the panel with just the base Show and the language sprite.
            if (objs.Length > 3 && objs.Length > 2)
            {
                List<ItemData> list = new List<ItemData>();

                // Each server prize entry is converted to ItemData and refreshed with
                // UpdateItemData before display.
                var prize = objs[2] as List<protocol.PrizeShowItem>;
				for (int i = 0; i < prize.Count; i++)
				{
					var p = prize[i];
					ItemData id = new ItemData();
					id.m_nItemID = p.item_id;
					id.count = p.count;
					id.UpdateItemData();
					list.Add(id);
				}

                ShowPrize(list);

                //伤害值
                var scoreInfo = objs[3] as protocol.ScoreInfo;
                txt_shanghaizhi_h34_t1.text = scoreInfo.cur_hurt.ToString();
                // cur_percent is health left in hundredths of a percent: 2500 gives 100 - 2500/100
                // = 75, and integer division drops any fraction.
                _perDamge.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_damage_percent"),
                    100 - scoreInfo.cur_percent / 100);

                //血量
                isAnim = true;
                // The same value as a fraction: 2500 gives 1 - 0.25 = 0.75, so the bar drains from
                // 1 to about 0.25.
                delta = 1 - (float)(scoreInfo.cur_percent) / 10000;
                accdelta = 0;
                accTimes = 0;
                slider_xueliang_Slider.value = 1;

                //新记录
                if (scoreInfo.cur_hurt > scoreInfo.max_hurt)
                {
                    img_cmn_icon_sign_xinjilu.Visible(true);
                }
                else
                {
                    img_cmn_icon_sign_xinjilu.Visible(false);
                }

                // Portrait and element art change only when both the trial and its boss template
                // are found; otherwise the earlier sprites stay.
                var copyInfo = ModelLayer.Instance.fiveTrialModel.GetCopyByTrialId(scoreInfo.trial_id);
                if (copyInfo != null)
                {
                    var bossData = DataLayer.Instance.entityTempData.GetMonsterBuddyData(copyInfo.bossId);
                    if (bossData != null)
                    {
                        SetSprite(img_icon, "characteravatar_atlas", bossData.stricon);
                        SetSprite(img_ele, "uicommon_atlas",IconPluginView.GetUGUIFiveElementSpNameBg((GameData.FiveElements)bossData.nFiveElements));
                    }
                }
            }
        }

        public override void Hide()
		{
			base.Hide();
		}

        void ShowPrize(List<ItemData> list)
        {
            for (int i = 0; i < list.Count; i++)
            {
                // Icons come from a pool, are scaled to 0.6 and are parented under the rewards
                // content.
                UEItemIcon.GetItemIconInPool(cont_rewardsContent.transform, new Vector3(.6f, .6f, 1)).Show(list[i]);
            }
        }

        public override void Update()
        {
            base.Update();

            if (isAnim == false) return;

            accTimes += Time.deltaTime;
            // The flag is cleared on the first frame past 0.5 seconds, but that frame still
            // applies its step below.
            if (accTimes > 0.5) isAnim = false;

            // Each frame removes delta scaled by its share of 0.5 seconds; at a steady 60 fps with
            // delta 0.75, each frame removes about 0.025.
            float dl = Time.deltaTime / 0.5f;
            dl *= delta;
            accdelta += dl;

            if (slider_xueliang_Slider != null) slider_xueliang_Slider.value = 1 - accdelta;
        }
	}
}
