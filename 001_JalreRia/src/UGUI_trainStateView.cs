/*
 * Shows the list of breakthrough-stage tasks for one template. Show takes a template ID, or keeps
 * the previous one when the argument is null. It looks up the template's BuddyJH and loads the
 * tasks for its grade. SetView clones the hidden template row until there are at least as many
 * rows as tasks, then hides every row and binds the first m_tasks.Count rows in order. ShowView
 * rebinds the existing rows without creating any, and the controller calls it after a claim.
 */
using GameData;
using System.Collections.Generic;
using Tableload;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_trainStateView : UE_ugui_train_level
    {
        private List<StrucCTblBuddyBreakStateTask> m_tasks = new List<StrucCTblBuddyBreakStateTask>();

        /// <summary>
        /// Public because each row reads it to look up the hero's attributes and to send claims.
        /// </summary>
        public int m_currentTemplate;

        /// <summary>
        /// Rows persist across Show calls. They are only added to, never removed, and the extra
        /// rows stay hidden.
        /// </summary>
        private List<UGUI_trainStateItem> uGUI_TrainStateItems = new List<UGUI_trainStateItem>();

        #region Event

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast(DgMsgID.uguiDisable, "UGUI_trainStateCtrl");
        }

        #endregion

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

            if (arg != null)
            {
                m_currentTemplate =(int)arg;
            }
            
            BuddyJH jh = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(m_currentTemplate);
           
            // A missing BuddyJH or task list returns without redrawing, so rows from the previous
            // Show stay as they were.
            if (jh == null)
            {
                return;
            }
            //数据不允许为空
            m_tasks = tablemgr.Instance.g_oTblBuddyBreakStateTask.Get((int)jh.grade);
            if (m_tasks == null)
            {
                return;
            }
            SetView();
        }

        public override void Hide()
        {
            base.Hide();
        }

        /// <summary>
        /// Depends on SetView having already created enough rows; otherwise tasks beyond the row
        /// count are not shown.
        /// </summary>
        public void ShowView()
        {
            for (int i = 0; i < uGUI_TrainStateItems.Count; i++)
            {
                uGUI_TrainStateItems[i].Hide();
                if (i < m_tasks.Count)
                {
                    uGUI_TrainStateItems[i].SetView(m_tasks[i]);
                }
            }
        }

        private void SetView()
        {
            cont_trainStateitem1.Visible(false);
            int count = uGUI_TrainStateItems.Count;
            // Creates only the missing rows. For example, with 3 rows and 5 tasks it clones 2.
            for (int i = 0; i < m_tasks.Count - count; i++)
            {
                GameObject task = GameObject.Instantiate(cont_trainStateitem1.gameObject);

                task.Visible(true);
                // Clones are placed under the scroll view's content, with their local position and
                // scale reset.
                task.transform.parent = this.scv_ScrollView.GetComponent<UnityEngine.UI.ScrollRect>().content.transform;
                task.transform.localPosition = Vector3.zero;
                task.transform.localScale = Vector3.one;

                uGUI_TrainStateItems.Add(new UGUI_trainStateItem(task, this));
            }

            for (int i = 0; i < uGUI_TrainStateItems.Count; i++)
            {
                uGUI_TrainStateItems[i].Hide();
                if (i < m_tasks.Count)
                {
                    uGUI_TrainStateItems[i].SetView(m_tasks[i]);
                }
            }
        }

    }
}
