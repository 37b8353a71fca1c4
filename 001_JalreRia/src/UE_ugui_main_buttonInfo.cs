/*
 * Drives one button on the main screen. Show stores a MainButtonInfo, a click callback and the
 * owning view, then applies the object name, icon, red point, label and sound, and sets visibility
 * or gray state. The label is looked up in language data when the name contains "key_" in any
 * letter case; otherwise the name is shown as is. RefreshRedPoint reapplies the label and state,
 * and for beta_activity and challenge buttons it can raise the red point to at least RedPointNew
 * before redrawing it. SetObjUI must run before Show or RefreshRedPoint, because both use the red
 * point view created there. A click passes the stored button type to the callback.
 */
using System;
using System.Collections.Generic;
using UEGUI;
using GameModel;
using GameData;

namespace JalreRia
{
    public class UE_ugui_main_buttonInfo : UE_ugui_main_ButtonInfo_base
    {
        public MainButtonInfo buttonInfo;
        UGUIBase mainView;
        System.Action<MainViewButtonType> btnAction;
        /// <summary>
        /// Copied from info.type in Show. The click callback, the system-id lookup and the red
        /// point rules use it, while the goldShop check in RefreshBtnState reads buttonInfo.type
        /// instead.
        /// </summary>
        MainViewButtonType cutType;

        public override void SetObjUI(UnityEngine.GameObject objUI)
        {
            base.SetObjUI(objUI);

            // An existing red point view is reused, so only the first bind creates one. Create is
            // still called on cont_hongdian every time.
            if (redPointView == null)
            {
                redPointView = new ugui_redPoint();
            }
            redPointView.Create(cont_hongdian.gameObject);
        }

        protected ugui_redPoint redPointView;
        public virtual void Show(MainButtonInfo info, System.Action<MainViewButtonType> btnEvent, UGUIBase view)
        {
            // An empty objectName leaves the GameObject's current name.
            if (!string.IsNullOrEmpty(info.objectName))
            {
                m_objUI.gameObject.name = info.objectName;
            }
            buttonInfo = info;
            cutType = info.type;
            btnAction = btnEvent;
            this.mainView = view;
            // An empty icon leaves the image's current sprite unchanged.
            if (!string.IsNullOrEmpty(info.icon))
            {
                view.SetSprite(btn_item.GetComponent<UnityEngine.UI.Image>(), "ugui_mainpanel_atlas", info.icon, false);
            }
            redPointView.Show(info.redPoint);
            // 标记弱语言的情况
            if (info.name.ToLower().Contains("key_"))
            {
                string str = "";
                languageData.GetLanguageTextValue(info.name, ref str);
                text.text = str;
            }
            else
            {
                // textKey is emptied so that only the raw name set below is displayed.
                text.textKey = "";
                text.text = info.name;
            }
            btn_item.soundKey = info.soundId;

            RefreshBtnState();
        }

        public virtual void RefreshButtonShow()
        {
        }

        public virtual void RefreshRedPoint()
        {
            // Returns without doing anything while no UI transform is bound.
            if(m_uiTrans == null)
            {
                return;
            }
            // 标记弱语言的情况
            if (buttonInfo.name.ToLower().Contains("key_"))
            {
                string str = "";
                languageData.GetLanguageTextValue(buttonInfo.name, ref str);
                text.text = str;
            }
            else
            {
                text.textKey = "";
                text.text = buttonInfo.name;
            }
            RefreshBtnState();

            // The red point type is only ever raised. If the current type already ranks at or
            // above RedPointNew, it stays unchanged.
            if (cutType == MainViewButtonType.beta_activity && GameModel.ModelLayer.Instance.growthGuideModel.GetDailyRedPoint())
            {
                if(buttonInfo.redPoint.curRedPointType < RedPointType.RedPointNew)
                    buttonInfo.redPoint.curRedPointType = RedPointType.RedPointNew;
            }
            //主城挑战界面
            if (cutType == MainViewButtonType.challenge)
            {
                // Each flag is on when that daily challenge type is not yet in the visited set and
                // its system is open. Any one of the three flags turns on the red point. For
                // example, if type 1 and type 2 were visited but type 3 was not and WorldBoss is
                // open, the red point turns on.
                bool isChallengeLimitRedPointOn = !ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains((int)ChallengeModuleType.DAILY_REFRESH_TYPE_1) && 
                                                   ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.ChallengeLimit);
                bool isTrialTowerRedPointOn = !ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains((int)ChallengeModuleType.DAILY_REFRESH_TYPE_2) && 
                                               ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.TrialTower);
                bool isWorldBossRedPointOn = !ModelLayer.Instance.challengeModuleData.m_visited_challenge.Contains((int)ChallengeModuleType.DAILY_REFRESH_TYPE_3) && 
                                              ModelLayer.Instance.systemOpenModel.IsSystemOpen(ENSystemID.WorldBoss);
                
                if ((isChallengeLimitRedPointOn || isTrialTowerRedPointOn || isWorldBossRedPointOn) &&
                    buttonInfo.redPoint.curRedPointType < RedPointType.RedPointNew)
                {
                    buttonInfo.redPoint.curRedPointType = RedPointType.RedPointNew;
                }
            }

            redPointView.Show(buttonInfo.redPoint);
        }

        public void RefreshBtnState()
        {
            // When dynamicVisible is false, the button is simply hidden and lockState is never
            // checked.
            if (this.buttonInfo.dynamicVisible)
            {
                bool isOpen = false;
                if(buttonInfo.type == MainViewButtonType.goldShop)
                {
                    isOpen = storeModelData.bGoldStoreOpen();
                }
                else
                {
                    // The button counts as open if any listed id is ENSystemID_MIN or an open
                    // system. For example, with the list [A, B] where only B is open, the button
                    // is open. A null list counts as open, but an empty list leaves it closed.
                    List<ENSystemID> sysIds = mainButtonData.GetSysidByType(cutType);
                    if (sysIds != null)
                    {
                        foreach(var sysId in sysIds)
                        {
                            if (sysId == ENSystemID.ENSystemID_MIN || SysOpenModel.IsSystemOpen(sysId))
                            {
                                isOpen = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        isOpen = true;
                    }
                }

                // In Hide mode the open state toggles the object's active state. In Gray mode the
                // button stays visible and is grayed only while closed. Any other lockState
                // changes nothing.
                if (buttonInfo.lockState == (int)MainButtonUnlockState.Hide)
                {
                    if (isOpen)
                    {
                        m_uiTrans.gameObject.SetActive(true);
                        return;
                    }
                    m_uiTrans.gameObject.SetActive(false);
                    return;
                }
                if (buttonInfo.lockState == (int)MainButtonUnlockState.Gray)
                {
                    if (isOpen)
                    {
                        btn_item.SetGray(false, true);
                    }
                    else
                    {
                        btn_item.SetGray(true, true);
                    }
                    return;
                }
            }
            else
            {
                m_uiTrans.gameObject.SetActive(false);
            }
        }

        public void OnUpdate()
        {
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void On_ClickBtn_item(UnityEngine.GameObject go)
        {
            base.On_ClickBtn_item(go);
            // The callback is optional, so a button shown without one still runs the base click
            // handling.
            if (btnAction != null)
            {
                btnAction.Invoke(cutType);
            }
        }

        /// <summary>
        /// These properties fetch the shared model and data instances on every access, so no
        /// reference is cached by the button.
        /// </summary>
        private StoreModelData storeModelData
        {
            get
            {
                return ModelLayer.Instance.storeModelData;
            }
        }

        private MainViewData mainButtonData
        {
            get
            {
                return DataLayer.Instance.mainButtonData;
            }
        }

        private SystemOpenModel SysOpenModel
        {
            get
            {
                return ModelLayer.Instance.systemOpenModel;
            }
        }

        private LanguageData languageData
        {
            get
            {
                return DataLayer.Instance.languageData;
            }
        }

        private BattlePassData battlePassData
        {
            get
            {
                return ModelLayer.Instance.battlePassData;
            }
        }
    }
}
