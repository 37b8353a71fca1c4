/*
 * Shows the large preview of one hero: star icons, grade badge, name and element badge for a
 * template id, plus a training button. The training button either opens the detail view or
 * requests the hero's info. ShowRolePreview stores the template id that the training button later
 * uses, and resets and refreshes the hero's GrowUp red point. SetModelUIOffset places the info
 * block and the training button relative to a given point. A cache keyed by asset id holds spine
 * models; ShowSpine alternates between two assets, hides every cached model, then shows or creates
 * the chosen one.
 */
using System.Collections.Generic;
using UnityEngine;
using Global;
using GameData;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UEGUI;
using GameModel;
using Tableload;

namespace JalreRia
{
    public class URolePreview : UE_role_common
    {
        private UEImage[] starsArray = new UEImage[6];
        private int m_curiTemplate;
        private UGUI_RoleMain m_parent;

        /// <summary>
        /// Spine objects per asset id, filled by OnHeroSpineCallBack once a model has been created.
        /// </summary>
        private Dictionary<string, GameObject> spineDic = new Dictionary<string, GameObject>();

        /// <summary>
        /// Flips on each ShowSpine call to alternate between the two assets.
        /// </summary>
        private bool isReserve = false;
        private Transform trans_jiaoseXinxi;        // 英雄信息
        private Transform trans_peiyan;             // 培养条

        public URolePreview(GameObject go, UGUI_RoleMain parent)
        {
            base.Create(go);
            m_parent = parent;
            // Takes the first six children of jiaoseXinxi/xingiji as star icons, all hidden until
            // ShowRolePreview runs.
            for (int i = 0; i < starsArray.Length; ++i)
            {
                // 获得对应idx的星级的状态
                starsArray[i] = go.FindChildGO("jiaoseXinxi/xingiji").transform.GetChild(i).GetComponent<UEImage>();
                Extension.Visible(starsArray[i], false);
            }
            trans_jiaoseXinxi = go.FindChildGO("jiaoseXinxi").transform;
            trans_peiyan = go.FindChildGO("peiyan").transform;
        }

        public override void On_ClickBtn_peiyan(GameObject go)
        {
            if (m_parent == null)
            {
                return;
            }
            List<long> heroGuids = new List<long>();
            long g = GameModel.ModelLayer.Instance.heroModel.GetHeroGuidByTemplateId(m_curiTemplate);
            // With a guid of 0 there is nothing to request, so the detail view is opened directly.
            if (g == 0)
            {
                m_parent.ShowRoleDetail();
                return;
            }
            heroGuids.Add(g);
            // The request takes a list, which here holds only this hero's guid.
            UGUI_RoleMainCtrl.Instance.SendReqBuddyInfo(heroGuids);
        }

        public void SetTrainVisible(bool visible)
        {
            btn_peiyan.Visible(visible);
        }

        public void ShowRolePreview(int iTemplate)
        {
            if (m_parent == null)
            {
                return;
            }
            // Stored before the template lookups, so the training button uses this id even when
            // BuddyJH is missing and the method returns early.
            m_curiTemplate = iTemplate;
            GameData.BuddyJH buddyJH = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(iTemplate);
            GameData.HeroTplData heroTplData = GameData.DataLayer.Instance.entityTempData.GetheroTempData(iTemplate);
            if (buddyJH == null)
            {
                return;
            }
            long star = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(iTemplate, (int)HeroModel.HeroAttr.HERO_ATTR_STAR);
            // 根据策划需求，1-4级对应第一颗星，0级没有星级提升
            int curIdx = DataLayer.Instance.roleData.GetCurIndexStar((int)star);
            for (int i = 0; i < starsArray.Length; ++i)
            {
                starsArray[i].Visible(i < curIdx);
            }

            // 品级图标显示
            string sName = "";
            // Grades 1 to 3 each choose a big badge sprite, and any other grade leaves sName
            // empty.
            if (buddyJH.grade == EntityGrade.GradeType1)
            {
                sName = "pinzhi01_big_13";
            }
            else if (buddyJH.grade == EntityGrade.GradeType2)
            {
                sName = "pinzhi02_big_14";
            }
            else if (buddyJH.grade == EntityGrade.GradeType3)
            {
                sName = "pinzhi03_big_15";
            }
            m_parent.SetSprite(img_pinzhi01_big, "ugui_role_atlas", sName);
            txt_jiaose.text = GameData.DataLayer.Instance.languageData.GetLanguageText(buddyJH.strName);      // 角色名

            // 五行信息
            string sName2 = "";
            // Element values 1 to 5 each select a 62x62 badge, and any other value leaves sName2
            // empty.
            if (heroTplData.nFiveElements == 1)
            {
                sName2 = "FiveEle_jin_62x62";
            }
            else if (heroTplData.nFiveElements == 2)
            {
                sName2 = "FiveEle_mu_62x62";
            }
            else if (heroTplData.nFiveElements == 3)
            {
                sName2 = "FiveEle_shui_62x62";
            }
            else if (heroTplData.nFiveElements == 4)
            {
                sName2 = "FiveEle_huo_62x62";
            }
            else if (heroTplData.nFiveElements == 5)
            {
                sName2 = "FiveEle_tu_62x62";
            }
            m_parent.SetSprite(img_huo_big, "uicommon_atlas", sName2);
            //属性槽红点
            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Hero", iTemplate.ToString(), "GrowUp")).ResetData();
            RedPointManager.Instance().GetRedPointNode(string.Format("{0}.{1}.{2}", "Hero", iTemplate.ToString(), "GrowUp")).Refresh();
        }

        /// <summary>
        /// Offsets are relative to localPoint. For example, (100, 300) puts the info block at (150,
        /// 200) and the training button at (100, 100).
        /// </summary>
        public void SetModelUIOffset(Vector2 localPoint)
        {
            trans_jiaoseXinxi.transform.localPosition = new Vector3(localPoint.x + 50, localPoint.y - 100);
            btn_peiyan.transform.localPosition = new Vector3(localPoint.x, localPoint.y - 200);
        }

        private void OnHeroSpineCallBack(string strSkeletonAssertID, Spine.Unity.SkeletonGraphic skeletonGraphic)
        {
            // Only the first object created for an asset id is cached; later callbacks for the
            // same id are ignored.
            if (!spineDic.ContainsKey(strSkeletonAssertID))
            {
                spineDic.Add(strSkeletonAssertID, skeletonGraphic.gameObject);
            }
        }

        /// <summary>
        /// 加载英雄模型spine
        /// </summary>
        private void ShowSpine()
        {
            // When isReserve is false the first asset is picked and when true the second; the flag
            // then flips, so successive calls alternate.
            string sAssetID = "RUP_ZhubajieSkeleton";
            if (isReserve)
            {
                sAssetID = "RUP_SuWukongSkeleton";
            }
            else
            {
                sAssetID = "RUP_ZhubajieSkeleton";
            }
            isReserve = !isReserve;

            // 设置spine是否可见
            foreach (var kv in spineDic)
            {
                kv.Value.Visible(false);
            }
            // A cached model is reused. Otherwise a new one is created with the idle animation,
            // and the callback caches it.
            if (spineDic.ContainsKey(sAssetID))
            {
                spineDic[sAssetID].Visible(true);
            }
            else
            {
                SkeletonExtension.CreateHeroSpine(cont_roleRoot.transform, sAssetID, "idle", OnHeroSpineCallBack);
            }
        }
    }
}
