/*
 * Shows a list of affix words and pauses the game while it is open. Show takes a List<int> of word
 * ids, lays them out as cells cloned from a template item and sets Time.timeScale to 0; Hide sets
 * it back to 1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_towerWordView : UE_ugui_affix
    {
        /// <summary>
        /// Cell pool kept across shows; when fewer words arrive, extra cells are hidden, not
        /// destroyed.
        /// </summary>
        List<UGUI_wordsCell> m_words = new List<UGUI_wordsCell>();
        void ShowWords(List<int> words)
        {
            if (words == null)
            {
                return;
            }
            // Example: with 3 pooled cells, 5 ids reuse those three and clone two more, while 2
            // ids show two cells and leave the third hidden.
            foreach (UGUI_wordsCell word in m_words)
            {
                word.Hide();
            }
            // The template itself stays hidden; only its clones are shown.
            cont_affix_item.Visible(false);
            for (int i = 0; i < words.Count; i++)
            {
                if (i < m_words.Count)
                {
                    m_words[i].Show();
                    m_words[i].SetView(words[i]);
                }
                else
                {
                    GameObject go = UnityEngine.Object.Instantiate(cont_affix_item.gameObject);
                    go.Visible(true);
                    go.transform.parent = cont_Content.transform;
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = Vector3.zero;

                    UGUI_wordsCell cell = new UGUI_wordsCell(go, this);
                    cell.Show();
                    cell.SetView(words[i]);
                    m_words.Add(cell);
                }
            }
            // Re-runs the grid's vertical layout so new cells get placed.
            cont_Content.GetComponent<UnityEngine.UI.GridLayoutGroup>().SetLayoutVertical();
        }

        public override bool Create()
        {
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            if (arg == null)
            {
                return;
            }
            // arg must be a List<int>; a null arg returns above, before any pausing.
            List<int> l = (List<int>)arg;
            ShowWords(l);
            BattleScene.isLeaveBattleUIPause = true;
            Time.timeScale = 0.0f;
        }
        public override void Hide()
        {
            BattleScene.isLeaveBattleUIPause = true;
            Time.timeScale = 1.0f;
            base.Hide();
        }



        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            // Closes through the CloseUIBase message instead of calling Hide directly.
            Global.Messenger.Broadcast(DgMsgID.CloseUIBase, "UGUI_towerWordCtrl");
        }
    }
}
