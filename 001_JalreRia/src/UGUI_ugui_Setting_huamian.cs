/*
 * Drives a settings panel of dropdowns for the options held in GraphicsQualityConfig: the first
 * row picks a preset scheme and each later row controls one option. InitView builds the row
 * controllers once and binds row i+1 to the i-th handler; later calls only relabel and resync
 * them. A detailed handler writes its option to the config and then calls RefreshZong, which sets
 * the first row to the matching preset, or to 4 when none matches. Picking a preset moves the
 * detailed dropdowns through RefreshItemUI. The order of the handlers, of GetCurScheme's array and
 * of lstItem must stay aligned.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections.Generic;
using Global;
using UnityEngine.EventSystems;
using GameData;

namespace JalreRia
{
    public class UGUI_ugui_Setting_huamian : UE_ugui_Setting_huamian_base
    {
        public override void SetObjUI(GameObject objUI)
        {
            base.SetObjUI(objUI);
        }

        /// <summary>
        /// Broadcasts MSG_CLOSE_SETTING after the base hide, so listeners learn the panel has
        /// closed.
        /// </summary>
        public override void Hide()
        {
            base.Hide();
            Messenger.Broadcast(DgMsgID.MSG_CLOSE_SETTING);
        }
        
        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        
        /// <summary>
        /// Fallback for rows past the seven bound handlers; it ignores the chosen index and only
        /// sends a GameSetting_Tip event.
        /// </summary>
        public void defaultEvent(int levelId)
        {
            var evtCmd = new UEGameSettingEventCommand() { eventType = UIGameSettingEventType.GameSetting_Tip };
            evtCmd.Send();
        }
        
        /// <summary>
        /// Indexes 0 to 3 pick the very high, high, middle and low schemes, and 4 reloads the live
        /// config values into the detailed rows; other indexes do nothing. This only moves
        /// dropdowns and writes nothing to GraphicsQualityConfig itself.
        /// </summary>
        public void btnEvent_Zong(int levelId)
        {
            switch (levelId)
            {
                case 0:
                    RefreshItemUI(GraphicsQualityConfig.very_high_scheme);
                    break;
                case 1:
                    RefreshItemUI(GraphicsQualityConfig.high_scheme);
                    break;
                case 2:
                    RefreshItemUI(GraphicsQualityConfig.middle_scheme);
                    break;
                case 3:
                    RefreshItemUI(GraphicsQualityConfig.low_scheme);
                    break;
                case 4:
                    int[] curScheme = GetCurScheme();
                    RefreshItemUI(curScheme);
                    break;
            }
        }

        /// <summary>
        /// Index 0 means 60 and any other index means 30, and any current rate other than 60 counts
        /// as index 1. With the rate at 30, choosing 1 does nothing and choosing 0 switches to 60.
        /// </summary>
        public void btnEvent_Frame(int levelId)
        {
            if ((GraphicsQualityConfig.currentRate == 60 ? 0 : 1) != levelId)
            {
                GraphicsQualityConfig.SwitchFrameRate(levelId == 0 ? 60 : 30);
                RefreshZong();
            }
        }
        
        public void btnEvent_Quality(int levelId)
        {
            // Unchanged values are skipped, so reselecting the shown option neither rewrites the
            // config nor recomputes the first row; the index is cast straight to the enum, so the
            // option order must follow the enum order.
            if ((int)GraphicsQualityConfig.bloomQuality != levelId)
            {
                GraphicsQualityConfig.SetBloomQuality((BloomQuality)levelId);
                RefreshZong();
            }
        }
        
        public void btnEvent_AntiAliasing(int levelId)
        {
            if (GraphicsQualityConfig.getAntialiasingMode() != levelId)
            {
                GraphicsQualityConfig.SetAntiAliasingSettingById(levelId);
                RefreshZong();
            }
        }
        
        public void btnEvent_EffectQuality(int levelId)
        {
            if ((int)GraphicsQualityConfig.effectQuality != levelId)
            {
                GraphicsQualityConfig.SetEffectQuality((EffectQuality)levelId);
                RefreshZong();
            }
        }
        
        public void btnEvent_FullScreenEffect(int levelId)
        {
           if ((int)GraphicsQualityConfig.battleFullScreenEffect != levelId)
            {
                GraphicsQualityConfig.SetBattleFullScreenEffect((BattleFullScreenEffect)levelId);
                RefreshZong();
            } 
        }

        public void btnEvent_SetRoleRenderLevel(int levelId)
        {
            if ((int)GraphicsQualityConfig.roleRenderingLevel != levelId)
            {
                GraphicsQualityConfig.SetRoleRenderingLevel((RoleRendingLevel)levelId);
                RefreshZong();
            }
        }

        public void btnEvent_SetScreenResolution(int levelId)
        {
            if ((int)GraphicsQualityConfig.resolutionQuality != levelId)
            {
                GraphicsQualityConfig.SetResolutionQuality((RenderingQuality)levelId);
                RefreshZong();
            }
        }

        
        /// <summary>
        /// Index 0 is the preset row and 1 onward follow the handler order; an empty list tells
        /// InitView that the rows are not built yet.
        /// </summary>
        private List<UGUI_ugui_Setting_huamianItem> lstItem = new List<UGUI_ugui_Setting_huamianItem>();
        
        public void InitView(UGUIBase view, List<gameSettingItem> lists)
        {
            if (lstItem.Count == 0)
            {
                txt_zhanhu_h38.GetComponent<UGUITMPHDLabel>().text = lists[0].nodeName;
                UGUI_ugui_Setting_huamianItem item1 = new UGUI_ugui_Setting_huamianItem();
                item1.Create(trans_itemZong.gameObject);
                item1.InitView(lists[0], btnEvent_Zong, 0);
                lstItem.Add(item1);
                UnityAction<int>[] events = {
                    btnEvent_Frame,
                    btnEvent_Quality,
                    btnEvent_AntiAliasing,
                    btnEvent_EffectQuality,
                    btnEvent_FullScreenEffect,
                    btnEvent_SetRoleRenderLevel,
                    btnEvent_SetScreenResolution
                };
                int[] defaultArr = GetCurScheme();
                // The preset row takes lists[0], so the scroll view gets one item fewer and child
                // i pairs with lists[i + 1].
                scv_huamianScrollView.itemCount = lists.Count - 1;
                var content = scv_huamianScrollView.scrollRect.content;
                for (int i = 0; i < content.childCount; i++)
                {
                    var item = content.GetChild(i);
                    UGUI_ugui_Setting_huamianItem itemctrl = new UGUI_ugui_Setting_huamianItem();
                    itemctrl.Create(item.gameObject);
                    UnityAction<int> tmpEvent;
                    // Rows past the seven handlers get defaultEvent, and rows past defaultArr
                    // start at index 0.
                    if (events.Length > i)
                    {
                        tmpEvent = events[i];
                    }
                    else
                    {
                        tmpEvent = defaultEvent;
                    }
                    int tmpDefaultValue = 0;
                    if (defaultArr.Length > i)
                    {
                        tmpDefaultValue = defaultArr[i];
                    }
                    itemctrl.InitView(lists[i + 1], tmpEvent, tmpDefaultValue);
                    lstItem.Add(itemctrl);
                }
                RefreshZong();
            }
            else
            {
                foreach (var ctrl in lstItem)
                {
                    ctrl.RefreshWords();
                }
                RefreshZong();
                // On a later open, once the labels are refreshed and the preset row resynced,
                // reapplying its index pushes that scheme, or for 4 the live values, back into the
                // detailed rows.
                btnEvent_Zong(lstItem[0].dp_Dropdown.value);
            }
        }

        /// <summary>
        /// Tests the presets from very high downward and takes the first match, falling back to 4
        /// for a custom mix. It needs lstItem built by InitView, because it writes lstItem[0].
        /// </summary>
        public void RefreshZong()
        {
            if (GraphicsQualityConfig.CheckScheme(GraphicsQualityConfig.very_high_scheme))
            {
                lstItem[0].UpdateValue(0);
            }
            else if (GraphicsQualityConfig.CheckScheme(GraphicsQualityConfig.high_scheme))
            {
                lstItem[0].UpdateValue(1);
            }
            else if (GraphicsQualityConfig.CheckScheme(GraphicsQualityConfig.middle_scheme))
            {
                lstItem[0].UpdateValue(2);
            }
            else if (GraphicsQualityConfig.CheckScheme(GraphicsQualityConfig.low_scheme))
            {
                lstItem[0].UpdateValue(3);
            }
            else
            {
                lstItem[0].UpdateValue(4);
            }
        }
        
        /// <summary>
        /// Returns the current config as dropdown indexes in handler order: frame rate (60 gives 0,
        /// else 1), bloom, anti-aliasing, effect, full-screen effect, role rendering, resolution.
        /// </summary>
        public int[] GetCurScheme()
        {
            return new int[] {
                GraphicsQualityConfig.currentRate == 60 ? 0 : 1,
                (int)GraphicsQualityConfig.bloomQuality,
                GraphicsQualityConfig.getAntialiasingMode(),
                (int)GraphicsQualityConfig.effectQuality,
                (int)GraphicsQualityConfig.battleFullScreenEffect,
                (int)GraphicsQualityConfig.roleRenderingLevel,
                (int)GraphicsQualityConfig.resolutionQuality
            };
        }
        
        /// <summary>
        /// lstItem is offset by one from arr because slot 0 is the preset row. With seven values
        /// and eight rows, lstItem[1] gets arr[0] and lstItem[7] gets arr[6].
        /// </summary>
        public void RefreshItemUI(int[] arr)
        {
            for (int i = 1; i < lstItem.Count; i++)
            {
                lstItem[i].UpdateValue(arr[i - 1]);
            }
        }
    }
}
