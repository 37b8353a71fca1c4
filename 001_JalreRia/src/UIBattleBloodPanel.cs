/*
 * Renders one boss HP bar: a name, a head icon, a normal fill, a trailing reduce fill, and up to
 * two stage markers placed along the bar. ShowBoss records curHpParam, and every later HP change
 * is checked against it by net id. OnHurtOrRecover snaps the normal fill to the new ratio and sets
 * the reduce fill to include the damage just taken. It then tweens the reduce fill down over 0.3
 * seconds. Stage markers come from the template's stageActionDict keys, read as percent
 * thresholds.
 */
using DG.Tweening;
using GameData;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIBattleBloodPanel : UE_ugui_battle_bloodslider
    {
        private HPProParam curHpParam; //当前boss的HP参数

        private EntityTempData EntityData => DataLayer.Instance.entityTempData;

        protected override bool OnCreate()
        {
            GetUIObject();
            return base.OnCreate();
        }

        private void GetUIObject()
        {
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
        }

        public void ShowBoss(HPProParam param)
        {
            if (param == null)
            {
                return;
            }

            // While the panel is hidden, nothing is recorded here. The controller keeps the boss
            // and replays it from its own Show.
            if (!IsShow)
            {
                return;
            }

            curHpParam = param;
            ShowHeadIcon(param.nTemlateID);
            SetMonsterName(param.strBossName);
            ShowMonsterStage();
            //刷新血条
            var ratio = (float)curHpParam.lBossCurHP / (float)curHpParam.lBossMaxHP;
            img_normal.image.fillAmount = ratio;
            img_reduce.image.fillAmount = ratio;
        }

        public void ResetData()
        {
        }

        /// <summary>
        /// 受伤回血
        /// </summary>
        public void OnHurtOrRecover(HPChangeParam changeParam, bool isBoss)
        {
            // Changes that arrive before any ShowBoss, or for a non-boss unit or another boss than
            // the one shown, are ignored.
            if (curHpParam == null || !isBoss || changeParam.nNetID != curHpParam.nNetID)
            {
                return;
            }

            // Example: max 10000, current 6000, damage 1000. The normal fill becomes 0.6, and the
            // reduce fill jumps to 0.7 and then tweens down to 0.6, so the lost slice visibly
            // shrinks.
            var ratio = (float)changeParam.nCurHp / (float)curHpParam.lBossMaxHP;
            img_normal.image.fillAmount = ratio;
            var reduceVal = (float)changeParam.nDamage / (float)curHpParam.lBossMaxHP;
            img_reduce.image.fillAmount = ratio + reduceVal;
            DOTween.To(() => { return img_reduce.image.fillAmount; }, x => img_reduce.image.fillAmount = x, ratio, 0.3f);
            // The ratio is truncated to a whole percent, so 0.657 becomes 65.
            RefreshStage((int)(ratio * 100));
        }

        /// <summary>
        /// Each stage key is compared with the HP percent. A marker stays active while HP is above
        /// its threshold and hides once HP reaches it or falls below it. For example, with key 50,
        /// 51 keeps the marker and 50 hides it. Index follows key enumeration order.
        /// </summary>
        private void RefreshStage(int percent)
        {
            var heroData = DataLayer.Instance.entityTempData.GetheroTempData(curHpParam.nTemlateID);
            if (heroData.stageActionDict != null)
            {
                int index = 0;

                foreach (var item in heroData.stageActionDict.Keys)
                {
                    RectTransform stageTrans = GetStageRectTrans(index);
                    if (stageTrans != null)
                    {
                        stageTrans.gameObject.SetActive(percent > item);
                    }

                    index++;
                }
            }
        }

        private void ShowMonsterStage()
        {
            if (curHpParam == null)
            {
                return;
            }

            var heroData = DataLayer.Instance.entityTempData.GetheroTempData(curHpParam.nTemlateID);
            if (heroData.stageActionDict != null)
            {
                int index = 0;
                foreach (var item in heroData.stageActionDict.Keys)
                {
                    // The key is taken as a percent: 50 becomes 0.5 and places the marker halfway
                    // along the bar.
                    ShowStageFlag(index, item * 0.01f);
                    index++;
                }
            }
        }

        private void ShowStageFlag(int index, float percent)
        {
            RectTransform sliderContent = cont_stage.GetComponent<RectTransform>();
            RectTransform stageTrans = GetStageRectTrans(index);
            if (stageTrans != null)
            {
                // x is the container width times the fraction, so a 400-wide bar and 0.5 give 200.
                // The marker's current y is kept.
                var posx = sliderContent.sizeDelta.x * percent;
                stageTrans.anchoredPosition3D = new Vector3(posx, stageTrans.anchoredPosition3D.y, 0);
                stageTrans.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Only indices 0 and 1 map to markers. Any other index returns null, which both callers
        /// use to skip extra stages.
        /// </summary>
        private RectTransform GetStageRectTrans(int index)
        {
            if (index == 0)
            {
                return img_stage1.image.rectTransform;
            }
            else if (index == 1)
            {
                return img_stage2.image.rectTransform;
            }

            return null;
        }

        /// <summary>
        /// 设置怪物名
        /// </summary>
        private void SetMonsterName(string name)
        {
            txt_text_name.text = name.GetLanguageStr();
        }

        private void ShowHeadIcon(int templateId)
        {
            // The icon sprite name comes from the monster buddy data for the template and is
            // loaded from the characteravatar_atlas atlas.
            HeroTplData heroTplData = EntityData.GetMonsterBuddyData(templateId);
            SetSprite(img_herohead, "characteravatar_atlas", heroTplData.stricon, false);
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
