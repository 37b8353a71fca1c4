/*
 * Runs the spell screen as three tabs (equip, enhance and study), each backed by its own
 * controller that is opened and closed through Messenger. Show takes the tab to open from its
 * argument, makes the scheme in use the one being edited and calls RefreshView. RefreshView binds
 * one button per tab with its label key and red point condition, then selects a tab.
 * setChooseBtnSelected closes the previous tab's controller before opening the new one and
 * remembers the new tab, so the back button can close it before the main controller is destroyed.
 */
using System.Collections.Generic;
using UnityEngine;

using GameData;
using Global;
using GameModel;
using protocol;

namespace JalreRia
{
    public class UGUI_spell_main : UE_spell_main
    {
        /// <summary>
        /// GetTagCondition builds each red point condition on first use and keeps it here, so
        /// rebuilding the tab buttons reuses the same instance for each tab.
        /// </summary>
        private SpellAssemblyCondition redPointConditionSpellAssembly;
        private SpellLevelUpCondition redPointConditionSpellLvelUp;
        private SpellResourchCondition redPointConditionSpellResourch;

        private BagData bagModelData
        {
            get
            {
                return ModelLayer.Instance.bagModelData;
            }
        }
        private PlayerModel player
        {
            get { return ModelLayer.Instance.playerModel; }
        }

        /// <summary>
        /// Button wrappers are reused by position across RefreshView calls. A new one is added only
        /// when the container has more children than this list.
        /// </summary>
        List<UGUI_spell_chooseBtnItem> itemlist = new List<UGUI_spell_chooseBtnItem>();
        public override bool Create()
        {
            return OnCreate();
        }

        /// <summary>
        /// lastType is the tab whose controller is open and must be closed on the next switch or on
        /// back. selectedType is the tab to show on the next refresh. Both start at the enum's
        /// default value.
        /// </summary>
        private SpellType lastType;
        private SpellType selectedType;
        public override void Show(object arg = null)
        {
            base.Show(arg);

            Messenger.Broadcast(DgMsgID.EventID_UI_Show, new object[] { UIShowType.Spell });

            // Only an object[] argument with a first element triggers the refresh, and that
            // element is cast to SpellType. Any other argument leaves the tabs as they were.
            var arrayObjs = arg as object[];
            if (arrayObjs != null && arrayObjs.Length > 0)
            {
                selectedType = (SpellType)arrayObjs[0];

                // Three entries, matching the three tabs built in RefreshView.
                scv_youyeqianScrollView.itemCount = 3;

                // Each time the screen is shown with a tab, editing starts from the scheme
                // currently in use.
                int index = player.m_MasterModel.GetCurUsedSpellListIndex();
                player.m_MasterModel.SetCurOperationSpellListIndex(index);
                RefreshView();
            }
        }



        public void RefreshView()
        {
            List<SpellTypeInfo> spellTypeList = new List<SpellTypeInfo>();
            SpellTypeInfo info = new SpellTypeInfo();
            info.spellType = SpellType.SpellType_assembly;
            info.spellKeyName = "key_spell_equip";
            spellTypeList.Add(info);
            SpellTypeInfo info1 = new SpellTypeInfo();
            info1.spellType = SpellType.SpellType_levelUp;
            info1.spellKeyName = "key_spell_enhance";
            spellTypeList.Add(info1);
            SpellTypeInfo info2 = new SpellTypeInfo();
            info2.spellType = SpellType.SpellType_resourch;
            info2.spellKeyName = "key_spell_study";
            spellTypeList.Add(info2);

            var container = scv_youyeqianScrollView.scrollRect.content;
            // Child i is bound to tab i, so the container must hold no more than three children
            // for spellTypeList[i] to stay in range.
            for (int i = 0; i < container.childCount; i++)
            {
                Transform tran = container.GetChild(i);

                UGUI_spell_chooseBtnItem item;
                if (itemlist.Count > i)
                {
                    item = itemlist[i];
                }
                else 
                {
                    item = new UGUI_spell_chooseBtnItem();
                    itemlist.Add(item);
                }

                // Create is also called on reused wrappers, binding each one to the same child
                // again on every refresh.
                item.Create(tran.gameObject);

                var l_info = spellTypeList[i];
                string key;
                RedPointCondition condition = GetTagCondition(l_info.spellType, out key);
                item.InitView(l_info, key, condition, this, setChooseBtnSelected);
            }
            // A zero selectedType falls back to the first tab, equip.
            if (selectedType == 0)
                selectedType = spellTypeList[0].spellType;

            // Selecting again runs the close and open switches once more, so a refresh after a
            // scheme change closes and reopens the current tab's controller.
            setChooseBtnSelected(selectedType);
        }

        /// <summary>
        /// For any type other than the three tabs, this returns null and an empty key.
        /// </summary>
        RedPointCondition GetTagCondition(SpellType type, out string key)
        {
            key = "";
            RedPointCondition condition = null;
            switch (type)
            {
                case SpellType.SpellType_assembly:
                    if(redPointConditionSpellAssembly == null)
                        redPointConditionSpellAssembly = new SpellAssemblyCondition((int)RedPointConditionType.SpellAssembly);
                    key = "Assembly";
                    condition = redPointConditionSpellAssembly;
                    break;
                case SpellType.SpellType_levelUp:
                    if (redPointConditionSpellLvelUp == null)
                        redPointConditionSpellLvelUp = new SpellLevelUpCondition((int)RedPointConditionType.SpellLevelUp);
                    key = "LevelUp";
                    condition = redPointConditionSpellLvelUp;
                    break;
                case SpellType.SpellType_resourch:
                    if (redPointConditionSpellResourch == null) 
                        redPointConditionSpellResourch = new SpellResourchCondition((int)RedPointConditionType.SpellResourch);

                    key = "Resourch";
                    condition = redPointConditionSpellResourch;
                    break;
            }

            return condition;
        }


        void setChooseBtnSelected(SpellType type)
        {
            // Enhance and study need at least one spell equipped in the edited scheme. Otherwise a
            // tip is shown, and the buttons, the open controller, lastType and selectedType stay
            // unchanged.
            if (type == SpellType.SpellType_levelUp || type == SpellType.SpellType_resourch)
            {
                //key_spell_error_levelup_empty
                FightSoulScheme info = player.m_MasterModel.GetCurOperationSpellScheme();
                bool isHaveSpell = false;
                for (int i = 0; i < info.scheme_holes_info.Count; i++)
                {
                    if (info.scheme_holes_info[i].guid != 0)
                    {
                        isHaveSpell = true;
                        break;
                    }
                }
                if (!isHaveSpell)
                {
                    string l_text = "";
                    DataLayer.Instance.languageData.GetLanguageTextValue("key_spell_error_levelup_empty", ref l_text);

                    Messenger.Broadcast<string, object>(DgMsgID.ShowUI, "UGUI_Prompt_TipsCtrl", l_text);
                    return; 
                }
            }
            
            foreach (var item in itemlist)
            {
                item.SetItemShow(type);
            }

            // Closes the previous tab's controller before opening the new one. When type equals
            // lastType, the same controller is closed and then opened again.
            switch (lastType)
            {
                case SpellType.SpellType_assembly:

                    Messenger.Broadcast(DgMsgID.CloseUI, "UGUI_spell_assemblyCtrl");
                    break;
                case SpellType.SpellType_levelUp:

                    Messenger.Broadcast(DgMsgID.CloseUI, "UGUI_spell_levelUpCtrl");
                    break;
                case SpellType.SpellType_resourch:

                    Messenger.Broadcast(DgMsgID.CloseUI, "UGUI_spell_resourchCtrl");
                    break;
                default:
                    break;
            }
            
            switch (type)
            {
                case SpellType.SpellType_assembly:
                    Messenger.Broadcast(DgMsgID.OpenUI, "UGUI_spell_assemblyCtrl");

                    break;
                case SpellType.SpellType_levelUp:
                    Messenger.Broadcast(DgMsgID.OpenUI, "UGUI_spell_levelUpCtrl");

                    break;
                case SpellType.SpellType_resourch:
                    Messenger.Broadcast(DgMsgID.OpenUI, "UGUI_spell_resourchCtrl");

                    break;
                default:
                    break;
            }
            lastType= type;
            selectedType = type;
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.EventID_UI_Hide);

            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);
            // Closes the open tab's controller first, since it is separate from this screen's own
            // controller, which is destroyed next.
            switch (lastType)
            {
                case SpellType.SpellType_assembly:

                    Messenger.Broadcast(DgMsgID.CloseUI, "UGUI_spell_assemblyCtrl");
                    break;
                case SpellType.SpellType_levelUp:

                    Messenger.Broadcast(DgMsgID.CloseUI, "UGUI_spell_levelUpCtrl");
                    break;
                case SpellType.SpellType_resourch:

                    Messenger.Broadcast(DgMsgID.CloseUI, "UGUI_spell_resourchCtrl");
                    break;
                default:
                    break;
            }
            Messenger.Broadcast(DgMsgID.DestroyUI, "UGUI_spell_mainCtrl");
        }
    }
}
