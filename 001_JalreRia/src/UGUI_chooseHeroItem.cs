/*
 * Fills one hero entry in a hero-choosing list. InitView sets the avatar, element icon, quality
 * frame, health bar and star row, and keeps the hero state, run info and callback for later.
 * setSelected and the frame click handler then read that kept state, so InitView must run before
 * either.
 */
using Global;
using GameData;
using System.Collections.Generic;
using GameModel;
namespace JalreRia
{
    public class UGUI_chooseHeroItem : UE_chooseHeroItem_base
    {
        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);
        }
        private System.Action<GameModel.HeroPosState> curCallback;
        private GameModel.HeroPosState curData;
        private protocol.RunningHeroFreeBuddyInfo curInfo;
        /// <summary>
        /// Maps an element to its 48x48 icon sprite name; any value not matched by a case keeps the
        /// initial metal sprite name.
        /// </summary>
        private string GetSpriteNameEle(FiveElements ele)
        {
            System.String nameRes = "FiveEle_jin_48x48";//default
            switch (ele)
            {
                case FiveElements.eFE_Metal:
                    nameRes = "FiveEle_jin_48x48";
                    break;
                case FiveElements.eFE_Wood:
                    nameRes = "FiveEle_mu_48x48";
                    break;
                case FiveElements.eFE_Water:
                    nameRes = "FiveEle_shui_48x48";
                    break;
                case FiveElements.eFE_Fire:
                    nameRes = "FiveEle_huo_48x48";
                    break;
                case FiveElements.eFE_Earth:
                    nameRes = "FiveEle_tu_48x48";
                    break;
                default:
                    break;
            }
            return nameRes;
        }
        public void InitView(GameModel.HeroPosState data, protocol.RunningHeroFreeBuddyInfo info, UGUIBase view, System.Action<GameModel.HeroPosState> callback)
        {
            // These three fields are the state the click handler and setSelected read later.
            curCallback = callback;
            curData = data;
            curInfo = info;
            HeroTplData heroData = DataLayer.Instance.entityTempData.GetheroTempData(data.templateId);
            DataLayer.Instance.entityTempData.GetBuddyJhByTplID(data.templateId);
            view.SetSprite(this.img_wj_longma, "characteravatar_atlas", heroData.stricon);
            var iconName = GetSpriteNameEle((FiveElements)heroData.nFiveElements);
            view.SetSprite(this.img_huo, iconName);


            //品质
            var dic = global::tablemgr.Instance.g_oTblItem.m_hTblItem;
            int itemQuality = 1;
            foreach (var item in dic)
            {
                if (item.Value.m_nConvertID == data.templateId)
                {
                    itemQuality = item.Value.m_nQuality;
                    break;
                }
            }
            // The quality picks the frame sprite, e.g. quality 3 gives "cmn_daojukuang3".
            var spName = string.Format("cmn_daojukuang{0}", itemQuality);

            view.SetSprite(img_common_daojukuang3.GetComponent<UnityEngine.UI.Image>(), spName);

            // A hero counts as dead only when run info exists and its hp_percent is exactly 0. A
            // null info means no run data, so the bar shows full (1).
            bool isDeath = info != null && info.hp_percent == 0;
            img_jiaose_zhezhao.gameObject.SetActive(isDeath);
            img_common_daojukuang3.SetGray(isDeath);
            // hp_percent is read on a 0–10000 scale, e.g. 2500 gives a 0.25 bar.
            this.slider_xueliang_jindutiao_big.value = info == null ? 1 : info.hp_percent / 10000.0f;

            //伙伴星星显示
            cont_StarScrollView.itemCount = 6;
            var intimacy = GameModel.ModelLayer.Instance.heroModel.GetAttrValueInt(data.templateId, 7);
            var curStar = DataLayer.Instance.roleData.GetCurIndexStar(intimacy);

            UnityEngine.Transform content = cont_StarScrollView.scrollRect.content;
            // Star child "xing02_01" is lit on slots with index below curStar, e.g. curStar 3
            // lights slots 0–2 and hides 3–5.
            for (int i = 0; i < content.childCount; i++)
            {
                UnityEngine.Transform child = content.GetChild(i).Find("xing02_01");
                if (i < curStar)
                {
                    child.gameObject.SetActive(true);
                }
                else
                {
                    child.gameObject.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Shows cont_zhuangtai when this entry's template ID is in the given list. It does nothing
        /// if no UI object is bound yet.
        /// </summary>
        public void setSelected(List<int> temIds)
        {
            if (m_objUI==null)
            {
                return;
            }
            if(temIds.Contains(curData.templateId))
            {
                cont_zhuangtai.gameObject.SetActive(true);
            }
            else
            {
                cont_zhuangtai.gameObject.SetActive(false);
            }
        }

        public override void On_ClickBtn_img_common_daojukuang3(UnityEngine.GameObject go)
        {
            base.On_ClickBtn_img_common_daojukuang3(go);
            // Clicks on a dead hero (the same test as in InitView) are swallowed and the callback
            // is not invoked.
            if(curInfo!=null && curInfo.hp_percent == 0)
            {
                return;
            }
            if(curCallback!=null)
            {
                curCallback(curData);
            }
        }

        public override void On_slider_xueliang_jindutiao_big(float value)
        {
            base.On_slider_xueliang_jindutiao_big(value);
        }
    }

}
