/*
 * Versus loading screen for the heroes war that shows both players' level, name, fight score, rank
 * and teams, plus a progress bar that follows asset loading. Show resets the shared load counters
 * and restarts the four position tweens from the beginning. Each Update first waits in
 * CheckStartLoad for UISystem.bStartProcess, then sums the current and maximum counters of
 * UISystem and LoadSceneModel and advances the bar toward them. When the bar reaches the total it
 * broadcasts cancellUGUI_loadingUICtrl, and a GET_RESOURCES_COMPLETE broadcast hides the view.
 */
using Global;
using GameData;
using GameModel;
using UEGUI;
using protocol;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;


namespace JalreRia
{
    /// <summary>
    /// One team member card: a name from the language table and a pooled hero icon at 0.7 scale
    /// under its icon container.
    /// </summary>
    public class UGUI_loadingItem : UE_loadingItem
    {
        GameObject _obj;
        UGUI_offlineLoadingView _view;
        public UGUI_loadingItem(GameObject obj, UGUI_offlineLoadingView view)
        {
            Create(obj);
            _obj = obj;
            _view = view;
        }

        public void SetView(BuddyShowInfo showinfo)
        {
            if (showinfo == null) { return; }
            BuddyJH buddyTable = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(showinfo.template_id);
            // A template id missing from the buddy table leaves the card unchanged.
            if (buddyTable == null)
            {
                return;
            }
            txt_name_h38.text = DataLayer.Instance.languageData.GetLanguageText(buddyTable.strName);
            UEHeroIcon iconItem = UEHeroIcon.GetHeroItemInPool(cont_pt.transform, new Vector3(0.7f, 0.7f, 0.7f));
            iconItem.Show(showinfo.template_id);
        }
    }

    public class UGUI_offlineLoadingView : UE_ugui_herosWarLoading
    {
        /// <summary>
        /// Progress state: m_nCurFramFlag is the count the bar shows, and m_nCurLoadedCount and
        /// m_nNeedLoadedCount are the summed loaded and needed counts. m_bNeedCheckStart means the
        /// view is waiting for loading to start, and m_bLoad is set while the bar is advancing.
        /// </summary>
        float m_fStepScale = 1f;
        private List<UGUI_loadingItem> _selfItems = new List<UGUI_loadingItem>();
        private List<UGUI_loadingItem> _otherItems = new List<UGUI_loadingItem>();
        public bool m_bNeedCheckStart = false;
        public bool m_bLoad = false;
        public int m_nCurFramFlag = 0;
        public int m_nCurLoadedCount = 0;
        public int m_nNeedLoadedCount = 0;

        private Text _selfText;
        private Text _otherText;
        private UETweenPosition _leftPosition;
        private UETweenPosition _rightPosition;
        private UETweenPosition _v1;
        private UETweenPosition _v2;
        private UETMPText _unline1;
        private UETMPText _unline2;

        public override bool Create()
        {
			_unline1 = UIExtention.FindChild<UETMPText>(m_uiTrans, "safetyarea/left/wode/xinxi/unline", true);
			_unline2 = UIExtention.FindChild<UETMPText>(m_uiTrans, "safetyarea/right/duifang/xinxi/unline", true);
			
            _selfText = UIExtention.FindChild<Text>(cont_wode.transform, "xinxi/paiming_bai_num0_9", true);
            _otherText = UIExtention.FindChild<Text>(cont_duifang.transform, "paiming_bai_num0_9", true);
            for (int i = 0; i < cont_leftPt.transform.childCount; i++)
            {
                _selfItems.Add(new UGUI_loadingItem(cont_leftPt.transform.GetChild(i).gameObject, this));
            }

            for (int i = 0; i < cont_rightPt.transform.childCount; i++)
            {
                _otherItems.Add(new UGUI_loadingItem(cont_rightPt.transform.GetChild(i).gameObject, this));
            }

            // Registered here and removed in Destroy, so a resource-complete broadcast hides this
            // view while it exists.
            Messenger.AddListener(DgMsgID.GET_RESOURCES_COMPLETE, OnResComplete);

            _leftPosition = UIExtention.FindChild<UETweenPosition>(m_uiTrans, "safetyarea/left",true);
            _rightPosition = UIExtention.FindChild<UETweenPosition>(m_uiTrans, "safetyarea/right",true);
            _v1 = UIExtention.FindChild<UETweenPosition>(m_uiTrans, "safetyarea/center/v1",true);
            _v2 = UIExtention.FindChild<UETweenPosition>(m_uiTrans, "safetyarea/center/s1",true);

            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
            Messenger.RemoveListener(DgMsgID.GET_RESOURCES_COMPLETE, OnResComplete);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowPlayerInfo();

            // These counters are static and shared with the loaders, so zeroing them here makes
            // this screen's progress start from nothing.
            UISystem.CurAssetCount = 0;
            UISystem.CurUISceneCount = 0;
            LoadSceneModel.CurAssetCount = 0;
            LoadSceneModel.CurCityAssetCount = 0;

            m_nCurLoadedCount = 0;
            m_nNeedLoadedCount = 0;
            m_nCurFramFlag = 0;
            m_fStepScale = 1f;

            slider_jindutiao.value = 0;
            // Progress tracking only starts once Update sees UISystem.bStartProcess.
            m_bNeedCheckStart = true;

            _leftPosition.ResetToBeginning();
            _rightPosition.ResetToBeginning();
            _v1.ResetToBeginning();
            _v2.ResetToBeginning();

            _leftPosition.enabled = true;
            _rightPosition.enabled = true;
            _v1.enabled = true;
            _v2.enabled = true;
        }

        public override void Hide()
        {
            base.Hide();
            // Assets are unloaded only when the view is marked shown and the game is not in the
            // newbie flow.
            if (IsShow && !WorldManager.Instance().IsInNewbie())
            {
                AssetManager.UnloadAndRemoveUsedAsset(this);
                //清理掉界面加载界面的贴图，使用加载过渡界面
                LoadingUIManager.Instance().PreLoadLoadingTexture(null);
                Resources.UnloadUnusedAssets();
            }
            slider_jindutiao.value = 0;
            m_nCurFramFlag = 0;
            m_nNeedLoadedCount = 0;
            m_bNeedCheckStart = false;
            m_bLoad = false;
            // Clearing bStartProcess keeps a later Show from picking up a stale start signal.
            UISystem.bStartProcess = false;
            if (IsShow)
            {
                UISystem.MaxAssetCount = 0;
                UISystem.MaxUISceneCount = 0;
                LoadSceneModel.MaxAssetCount = 0;
                LoadSceneModel.MaxCityAssetCount = 0;
            }
        }

        public override void Update()
        {
            base.Update();
            CheckStartLoad();

            if (m_bLoad)
            {
                // Current and needed counts are recomputed every frame because the loaders keep
                // updating the static counters.
                m_nCurLoadedCount = LoadSceneModel.CurAssetCount + UISystem.CurAssetCount + UISystem.CurUISceneCount + LoadSceneModel.CurCityAssetCount;
                m_nNeedLoadedCount = LoadSceneModel.MaxAssetCount + UISystem.MaxAssetCount + UISystem.MaxUISceneCount + LoadSceneModel.MaxCityAssetCount;
                if (m_nCurFramFlag < m_nCurLoadedCount)
                {
                    // The bar moves at least 3 per frame and catches up by a third of the gap,
                    // with integer division done before the float conversion. For loaded 10 and
                    // shown 0 the step is 3 and shown becomes 6. For loaded 2 and shown 0 the step
                    // is 0, so shown becomes 3, which can run ahead of the loaded count.
                    m_fStepScale = (m_nCurLoadedCount - m_nCurFramFlag) / 3;
                    m_nCurFramFlag += m_fStepScale < 1 ? 3 : (((int)m_fStepScale) + 3);
                    slider_jindutiao.value = m_nCurFramFlag / (float)m_nNeedLoadedCount;
                    txt_jindu_h30.text = string.Format("{0}%",(int)(slider_jindutiao.value * 100));
                }
                // Once the shown count reaches the total it is clamped, the bar is set to full and
                // loading ends, so the completion broadcast happens once per start.
                if (m_nCurFramFlag >= m_nNeedLoadedCount)
                {
                    m_nCurFramFlag = m_nNeedLoadedCount;
                    slider_jindutiao.value = 1;
                    txt_jindu_h30.text = "100%";
                    m_bLoad = false;
                    Messenger.Broadcast(DgMsgID.cancellUGUI_loadingUICtrl, true);
                }
            }
        }

        void ShowPlayerInfo()
        {
            if(ModelLayer.Instance.heroesWarModel._LoadingPlayerInfo == null){return;}
            // Index 0 is the player and index 1 the opponent; the method stops if either side or
            // its team list is missing.
            HeroesWarPlayer selfinfo = ModelLayer.Instance.heroesWarModel._LoadingPlayerInfo[0];
            HeroesWarPlayer otherinfo = ModelLayer.Instance.heroesWarModel._LoadingPlayerInfo[1];

            if (selfinfo == null || selfinfo.buddies == null
                || otherinfo == null || otherinfo.buddies == null) { return; }
            txt_dengji_h38_1.text = string.Format( DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_LV_Desc"), selfinfo.player_level);
            txt_dengji_h38.text = string.Format(DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_LV_Desc"), otherinfo.player_level);
            txt_name_h38_1.text = selfinfo.player_name;
            txt_name_h38.text = otherinfo.player_name;
            txt_leftfight.text = selfinfo.fight_score + "";
            txt_rightfight.text = otherinfo.fight_score + "";
            _selfText.text = selfinfo.rank + "";
            _otherText.text = otherinfo.rank + "";

            // A negative rank shows the unline text in place of the rank number.
            if(selfinfo.rank < 0)
            {
                _unline1.Visible();
                _selfText.Visible(false);
            }
            else
            {
				_unline1.Visible(false);
                _selfText.Visible();
            }
            
            if(otherinfo.rank < 0)
            {
                _unline2.Visible();
                _otherText.Visible(false);
            }
            else
            {
				_unline2.Visible(false);
                _otherText.Visible();
            }
            // Cards are filled only up to the smaller of the card count and the team size; surplus
            // cards keep their earlier content.
            for (int i = 0; i < _selfItems.Count; i++)
            {
                if (i < selfinfo.buddies.Count)
                {
                    _selfItems[i].SetView(selfinfo.buddies[i]);
                }
            }
            for (int i = 0; i < _otherItems.Count; i++)
            {
                if (i < otherinfo.buddies.Count)
                {
                    _otherItems[i].SetView(otherinfo.buddies[i]);
                }
            }
        }

        private void CheckStartLoad()
        {
            // Until the start signal arrives, the loaded count is pinned to the needed count. Once
            // UISystem.bStartProcess is set, the counts reset, m_bLoad turns on and the shared
            // flag is cleared, so the signal is consumed once.
            if (m_bNeedCheckStart)
            {
                if (UISystem.bStartProcess)
                {
                    m_nCurFramFlag = 0;
                    m_nCurLoadedCount = 0;
                    m_bLoad = UISystem.bStartProcess;
                    UISystem.bStartProcess = false;
                    m_bNeedCheckStart = false;
                }
                else
                {
                    m_nCurLoadedCount = m_nNeedLoadedCount;
                }
            }
        }

        void OnResComplete()
        {
            Hide();
        }
    }
}
