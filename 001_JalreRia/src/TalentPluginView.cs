/*
 * Drives one talent entry in a talent panel. TalentPluginItemData bundles an entity, a group and a
 * talent id. TalentPluginView reads its plugin data as TalentPluginData to set the icon, title,
 * description and unlock hint, and it shows the lock and shadow objects by whether the talent is
 * active. Refresh runs RefreshTex and then RefreshState. OnCreate wires the click area so that
 * clicks reach ClickHandle together with the talent id.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace JalreRia
{
    // 天赋界面 数据
    public class TalentPluginItemData
    {
        public EntityBase entity;        // 计算属性等的对象
        public int group;                // 天赋组 0
        public int talentId;             // 天赋Id

        /// <summary>
        /// Only stores the three values; nothing is validated or copied.
        /// </summary>
        public TalentPluginItemData(EntityBase entity, int group, int talentId)
        {
            this.entity = entity;
            this.group = group;
            this.talentId = talentId;
        }
    }

    // 天赋界面 显示类
    // PluginView
    public class TalentPluginView : PluginBaseView
    {
        public HDLabel labName;            // 天赋 – 天赋在卡牌展示时右侧的文本，天赋文本标题
        public HDLabel labDesc;            // 天赋内容
        public HDLabel labUnlock;          // 天赋没有激活时的提示
        public UISprite tex;                // 天赋icon
        public GameObject stateLockGo;             // 天赋没有激活时锁的表现
        public GameObject stateNoSelectGo;         // 天赋没有激活时阴影的表现
        public GameObject ClickTexGo;              // 点击区域

        public delegate void OnClickDel(GameObject go, int talentId);

        public OnClickDel ClickHandle;

        public override void OnCreate()
        {
            base.OnCreate();

            // 添加点击事件
            if (ClickTexGo != null)
            {
                // Assigns rather than adds, so this view replaces any onClick handler already set
                // on ClickTexGo.
                UIEventListener.Get(ClickTexGo).onClick = this.ClickTex;
            }
        }

        // 刷新信息
        public override void Refresh()
        {
            // Base refresh runs first, then texts and icon, then lock state; each step fetches the
            // plugin data again.
            base.Refresh();

            RefreshTex();
            RefreshState();
        }

        // 刷新界面
        public void RefreshTex()
        {
            // 天赋icon
            if (tex != null)
            {
                GameGuiManager.Instance().SetIcon(tex, GetPluginData().GetTexName(), GetPluginData().GetAtlasName());
            }

            // 天赋-天赋在卡牌展示时右侧的文本，天赋文本标题
            if (labName != null)
            {
                labName.text = GetPluginData().GetTalenName();
            }

            // 天赋没有激活时的提示
            if (labUnlock != null)
            {
                GameData.BuddyTalenTpl talentTpl = GetPluginData().GetTalentTpl();
                // The hint appears only for an existing template whose talent is not active;
                // otherwise it is cleared so a reused view keeps no stale text.
                if (talentTpl != null && !GetPluginData().IsTalentActived())
                {
                    labUnlock.text = talentTpl.strActiveCondition_2;
                }
                else
                {
                    labUnlock.text = "";
                }
            }

            // 天赋内容
            if (labDesc != null)
            {
                GameData.BuddyTalenTpl talentTpl = GetPluginData().GetTalentTpl();
                if (talentTpl != null)
                {
                    labDesc.text = talentTpl.strDesc;

                    // strAttr is parsed into a key/value pair; the value is scaled by 100 against
                    // the ratio base of attribute nKey and appended as a percentage, e.g. nValue
                    // 500 with a base of 1000 gives 500*100/1000 = 50, shown as "50%".
                    GameData.DoubleIntClass attr = GameData.DataUtil.GetDoubleIntValue(talentTpl.strAttr);
                    if (attr != null)
                    {
                        var baseValue = attrData.GetAttrRatioBase((GameData.AttrID)attr.nKey);
                        labDesc.text += (attr.nValue * 100 / baseValue).ToString() + "%";
                    }
                }
                else
                {
                    // Cleared when there is no template, so nothing stale remains.
                    labDesc.text = "";
                }
            }
        }

        // 刷新状态
        public void RefreshState()
        {
            if(stateLockGo != null)
            {
                // The lock and the shadow use the same test, so both show exactly while the talent
                // is not active.
                stateLockGo.SetActive(!GetPluginData().IsTalentActived());
            }

            if(stateNoSelectGo != null)
            {
                stateNoSelectGo.SetActive(!GetPluginData().IsTalentActived());
            }
        }

        // 点击
        private void ClickTex(GameObject go)
        {
            // With no handler set, a click does nothing.
            if(ClickHandle != null)
            {
                ClickHandle(go, GetPluginData().GetTalentId());
            }
        }

        public TalentPluginData GetPluginData()
        {
            if (pluginData == null)
            {
                // Returns null when no plugin data has been assigned yet.
                return null;
            }
            // Casting through object allows no user conversion, so plugin data of any other type
            // throws InvalidCastException.
            return (TalentPluginData)(object)pluginData;
        }

        /// <summary>
        /// Read from DataLayer on every access; not cached.
        /// </summary>
        private GameData.AttrExchangeData attrData
        {
            get
            {
                return GameData.DataLayer.Instance.attrExchangeData;
            }
        }
    }
}
