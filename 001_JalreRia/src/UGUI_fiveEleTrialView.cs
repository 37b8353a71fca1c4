/*
 * Element trial screen that owns five entry tiles keyed by element. Create builds the tiles from
 * named children before the base view is created. On each Show it sends a visit request once per
 * session record and always asks for fresh trial info. The controller's response then calls
 * ShowEles, which writes the remaining-attempts text and feeds every tile the model's weekday
 * index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameData;
using GameModel;

namespace JalreRia
{
    /// <summary>
    /// 五行历练
    /// </summary>
    public class UGUI_fiveEleTrialView : UE_ugui_fiveEleTrial
    {

        /// <summary>
        /// Filled only by Create. Dictionary.Add throws on a duplicate key, so Create can run just
        /// once per instance.
        /// </summary>
        Dictionary<FiveElements, UGUI_EleTrialItem> _eleItems = new Dictionary<FiveElements, UGUI_EleTrialItem>();
        public override void On_ClickBtn_xinxi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.UIBROAD, "UGUI_RegulationCtrl", GameData.RuleType.FiveElementTrail);
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.UI_CLOSE, "UGUI_fiveEleTrialCtrl");
        }

        public override bool Create()
        {
            // The child named "elements" is registered as the fire tile.
            UE_elements ele = new UGUI_EleTrialItem(cont_wuxingrukou.transform.FindChildGO("elements"),this);
            _eleItems.Add(FiveElements.FireElement, (UGUI_EleTrialItem)ele);

            UE_elements gold = new UGUI_EleTrialItem(cont_wuxingrukou.transform.FindChildGO("jin"), this);
            _eleItems.Add(FiveElements.GoldElement, (UGUI_EleTrialItem)gold);

            UE_elements wood = new UGUI_EleTrialItem(cont_wuxingrukou.transform.FindChildGO("mu"), this);
            _eleItems.Add(FiveElements.WoodElement, (UGUI_EleTrialItem)wood);

            UE_elements water = new UGUI_EleTrialItem(cont_wuxingrukou.transform.FindChildGO("shui"), this);
            _eleItems.Add(FiveElements.WaterElement, (UGUI_EleTrialItem)water);

            UE_elements earth = new UGUI_EleTrialItem(cont_wuxingrukou.transform.FindChildGO("tu"), this);
            _eleItems.Add(FiveElements.EarthElement, (UGUI_EleTrialItem)earth);
            // The tiles are built before base.Create runs.
            return base.Create();
        }
        public override void Destroy()
        {
            base.Destroy();
        }
        public override void Show(object arg = null)
        {
            base.Show(arg);
            //请求挑战
            if (!ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains((int)eChallengeCopyType.ChallengeFivaeTrial))
            {
                UGUI_dailyChallengesCtrl.Instance.ReqC2SChallengeVisitRequest(eChallengeCopyType.ChallengeFivaeTrial);
            }
            //请求元素信息
            UGUI_fiveEleTrialCtrl.Instance.ReqC2SFiveTrialInfoRequest();
        }
        public override void Hide()
        {
            base.Hide();
        }

        public void ShowEles()
        {
            var weekday = ModelLayer.Instance.fiveTrialModel.WeekIndex();
            // Label text, then remaining attempts, then "/", then the maximum. With 2 left of 5
            // this gives the label followed by "2/5".
            var cishu = string.Format("{0}{1}/{2}", DataLayer.Instance.languageData.GetLanguageUIText("KEY_1804"),ModelLayer.Instance.fiveTrialModel.GetRemainingAtempts(), ModelLayer.Instance.fiveTrialModel.max_battleTimes);
            txt_cishu_h34_t1.text = cishu;
            // Every tile gets the same weekday, and each one decides for itself whether it is
            // open.
            foreach(var eleitem in _eleItems)
            {
                eleitem.Value.SetView(eleitem.Key, weekday);
            }
        }
    }
}
