/*
 * Battle HUD strip that shows up to eight active battle words, each with an icon, a name and a
 * cooldown overlay. Create clones one hidden template cell eight times into the main grid and
 * eight times into a start-show grid, wrapping each clone in UIBattleWords. Show binds the passed
 * word id list to both sets of cells and displays the start-show panel; after one second, Update
 * swaps it for the main grid. Update counts down the cooldown of each bound main-grid cell every
 * frame, while BATTLEINFO messages reset a word's remaining cooldown from the battle logic. The
 * trailing button opens the tower word view with the same list.
 */
using System.Collections.Generic;
using DG.Tweening;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_BattleWords : UGUIBase
    {
        /// <summary>
        /// Wraps one cloned word cell. A wordId of 0 marks an unbound cell, totalTime is the full
        /// interval in seconds, and coolDown is the seconds left.
        /// </summary>
        public class UIBattleWords
        {
            public int              wordId;
            public float            coolDown;
            public float            totalTime;
            
            public GameObject       obj;
            public UEImage          icon;
            public GameObject       cooldownObj;
            public TMPro.TextMeshProUGUI label;
            public UEImage          fill;
            public TMPro.TextMeshProUGUI desc;
            public UGUI_BattleWords root;

            public void SetVisible(bool visible)
            {
                obj.Visible(visible);
            }

            /// <summary>
            /// Only positive intervals apply. The interval is in logic frames, so 90 frames at a
            /// rate of 30 become 3 seconds left. totalTime is unchanged, so the fill shows that
            /// share of the full interval.
            /// </summary>
            public void SetInfo(BattleLogic.LSSceneWords.RunTimeWordsSkill rtWordsSkill)
            {
                if (rtWordsSkill.IntervalTime > 0)
                {
                    coolDown = rtWordsSkill.IntervalTime / (float) LSDefine.LS_FRAME_RATE;
                    UpdateTime();
                }
            }

            /// <summary>
            /// The overlay is hidden when the word has no interval. Otherwise the fill is the
            /// remaining share and the label the whole seconds left, so 2.7 of 5 shows a fill of
            /// 0.54 and the label "2".
            /// </summary>
            public void UpdateTime()
            {
                if (totalTime > 0)
                {
                    cooldownObj.Visible(true);
                    fill.image.fillAmount = coolDown / totalTime;
                    label.text = ((int) coolDown).ToString();
                }
                else
                {
                    cooldownObj.Visible(false);
                }
            }

            public void UpdateInfo(int wordId)
            {
                this.wordId   = wordId;
                string atlas  = GameData.DataLayer.Instance.copyWordData.GetWordAtlas(wordId);
                string Icon   = GameData.DataLayer.Instance.copyWordData.GetWordIcon(wordId);
                root.SetSprite(icon, atlas, Icon);
                // The interval comes from the table in milliseconds. Starting coolDown at the full
                // interval means a newly shown word begins fully on cooldown.
                totalTime     = GameData.DataLayer.Instance.copyWordData.GetWordInfo(wordId).useSkillInterval / 1000f;
                coolDown      = totalTime;
                desc.text     = GameData.DataLayer.Instance.languageData.GetLanguageText(GameData.DataLayer.Instance.copyWordData.GetWordInfo(wordId).name);
                UpdateTime();
            }
        }
        
        
        private HorizontalLayoutGroup grid;
        private GameObject cell;
        private List<UIBattleWords> listBattleWords;
        
        private GameObject startShow;
        private HorizontalLayoutGroup startShowGrid;
        private List<UIBattleWords> listStartShowBattleWords;
        private float startShowTime = 1f;
        private UEButton btn;
        private List<int> wordsList;
        public override bool Create()
        {
            grid = m_uiTrans.FindChild<HorizontalLayoutGroup>("safetyarea/center/grid");
            cell = m_uiTrans.FindChildGO("safetyarea/center/grid/word");
            // The template stays hidden; only its clones are shown.
            cell.Visible(false);

            btn = m_uiTrans.FindChild<UEButton>("safetyarea/center/grid/button");
            btn.AddClickAction(OnClickBtn);
            
            startShow = m_uiTrans.FindChildGO("safetyarea/center/start_show");
            startShowGrid = m_uiTrans.FindChild<HorizontalLayoutGroup>("safetyarea/center/start_show/grid");
            UIManager.Instance().GetLayer().GetUISystem()
                .AddUIListener<BattleLogic.LSSceneWords.RunTimeWordsSkill>(DgMsgID.BATTLEINFO,
                    OnWordsCoolDown);

            listBattleWords = new List<UIBattleWords>();
            // There are eight slots, so Show ignores any words after the eighth in a list.
            for (int i = 0; i < 8; i++)
            {
                GameObject go = Object.Instantiate(cell, grid.transform);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                UIBattleWords uiBattleWords = new UIBattleWords();
                uiBattleWords.obj = go;
                uiBattleWords.icon = go.FindChild<UEImage>("icon/iconbg/word_icon");
                uiBattleWords.cooldownObj = go.FindChildGO("cool_down");
                uiBattleWords.label = go.FindChild<TMPro.TextMeshProUGUI>("cool_down/time");
                uiBattleWords.fill = go.FindChild<UEImage>("cool_down/slider/Fill");
                uiBattleWords.desc = go.FindChild<TMPro.TextMeshProUGUI>("desc");
                uiBattleWords.root = this;
                listBattleWords.Add(uiBattleWords);
            }
            
            listStartShowBattleWords = new List<UIBattleWords>();
            for (int i = 0; i < 8; i++)
            {
                GameObject go = Object.Instantiate(cell, startShowGrid.transform);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                UIBattleWords uiBattleWords = new UIBattleWords();
                uiBattleWords.obj = go;
                uiBattleWords.icon = go.FindChild<UEImage>("icon/iconbg/word_icon");
                uiBattleWords.cooldownObj = go.FindChildGO("cool_down");
                uiBattleWords.label = go.FindChild<TMPro.TextMeshProUGUI>("cool_down/time");
                uiBattleWords.fill = go.FindChild<UEImage>("cool_down/slider/Fill");
                uiBattleWords.desc = go.FindChild<TMPro.TextMeshProUGUI>("desc");
                uiBattleWords.root = this;
                listStartShowBattleWords.Add(uiBattleWords);
            }
            
            // Moving the button to the last sibling keeps it after all cloned cells in the
            // horizontal layout.
            btn.transform.SetAsLastSibling();
            return base.Create();
        }

        private void OnClickBtn(GameObject g)
        {
            Global.Messenger.Broadcast<string, object>(DgMsgID.DgMsgID_UGUI_ShowView,
                "UGUI_towerWordCtrl", wordsList);
        }
        


        public override void Update()
        {
            for (int i = 0; i < listBattleWords.Count; i++)
            {
                // Only bound cells still counting down tick. coolDown may end slightly below zero,
                // which the integer label shows as 0.
                if (listBattleWords[i].wordId>0 && listBattleWords[i].coolDown > 0)
                {
                    listBattleWords[i].coolDown -= Time.deltaTime;
                    listBattleWords[i].UpdateTime();
                }
            }

            // Start-show countdown: once it drops below zero, the start panel hides and the main
            // grid appears, and this branch stops running until Show resets it.
            if (startShowTime>0)
            {
                startShowTime -= Time.deltaTime;
                if (startShowTime<0)
                {
                    startShow.Visible(false);
                    grid.Visible(true);
                }
            }
        }

        /// <summary>
        /// Applies a cooldown update to the first main-grid cell bound to that word id; start-show
        /// cells and unmatched ids are ignored.
        /// </summary>
        private void OnWordsCoolDown(BattleLogic.LSSceneWords.RunTimeWordsSkill word)
        {
            for (int i = 0; i < listBattleWords.Count; i++)
            {
                if (word.WordsId == listBattleWords[i].wordId)
                {
                    listBattleWords[i].SetInfo(word);
                    return;
                }
            }
        }

        public override void Destroy()
        {
            // Removes OnWordsCoolDown as a BATTLEINFO listener on Global.Messenger before the base
            // teardown.
            Global.Messenger.RemoveListener<BattleLogic.LSSceneWords.RunTimeWordsSkill>(DgMsgID.BATTLEINFO,
                OnWordsCoolDown);
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            var list = arg as List<int>;
            wordsList = list;
            
            // The main grid stays hidden during the start show; resetting startShowTime to 1
            // second restarts the swap in Update.
            grid.Visible(false);
            startShowTime = 1f;
            for (int i = 0; i < listBattleWords.Count; i++)
            {
                // Slots past the end of the list are hidden.
                if (i>list.Count-1)
                {
                    listBattleWords[i].SetVisible(false);
                }
                else
                {
                    listBattleWords[i].SetVisible(true);
                    listBattleWords[i].wordId = list[i];
                    listBattleWords[i].UpdateInfo(list[i]);
                }
            }

            startShow.Visible(true);
            for (int i = 0; i < listStartShowBattleWords.Count; i++)
            {
                if (i>list.Count-1)
                {
                    listStartShowBattleWords[i].SetVisible(false);
                }
                else
                {
                    listStartShowBattleWords[i].SetVisible(true);
                    listStartShowBattleWords[i].wordId = list[i];
                    listStartShowBattleWords[i].UpdateInfo(list[i]);
                    // UpdateInfo shows the cooldown overlay for any word with an interval, so the
                    // start-show copy hides it again and shows only the icon and name.
                    listStartShowBattleWords[i].cooldownObj.Visible(false);
                }
            }

        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
