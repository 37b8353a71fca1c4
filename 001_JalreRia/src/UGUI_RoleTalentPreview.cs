/*
 * Shows the talents of one hero template in a pooled list. Cells cloned from the hidden template
 * item are kept in cells and reused on later shows. Cells beyond the talent count are hidden, and
 * new clones are made only when there are more talents than pooled cells. Show takes the template
 * id as its argument, and the close button closes the controller by name.
 */
using GameData;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_RoleTalentPreview:UE_ugui_star_Talent
    {

        public override bool Create()
        {
            return base.Create();
        }
        List<UGUI_TalentCell> cells = new List<UGUI_TalentCell>();
        /// <summary>
        /// An unknown template returns before any cell changes. Example: with 5 pooled cells and 3
        /// talents, cells 0 to 2 are refilled and 3 to 4 hidden; with 7 talents, all 5 are refilled
        /// and 2 clones are added.
        /// </summary>
        private void ShowTalent(int template)
        {
            BuddyJH buddyTempData = DataLayer.Instance.entityTempData.GetBuddyJhByTplID(template);
            if (buddyTempData == null)
                return;

            List<BuddyTalenTpl> buddyTalent = DataLayer.Instance.roleData.GetBuddyTalent(buddyTempData.talentIDNewList);
            GameObject newCell = null;
            for (int i = 0; i < buddyTalent.Count; i++)
            {
                if (i < cells.Count)
                {
                    cells[i].SetView(buddyTalent[i]);
                    cells[i].m_objUI.transform.SetParent(content.transform);
                    cells[i].m_objUI.transform.Visible(true);
                    //重新下父一次 让它刷新(原因是最里面的元素发生变化时，上一级的元素不会自动刷新。)
                    cells[i].m_objUI.transform.SetParent(content.transform);
                    cells[i].m_objUI.transform.localPosition = Vector3.zero;
                    cells[i].m_objUI.transform.localScale = Vector3.one;
                }
                else
                {
                    newCell = GameObject.Instantiate(cont_talentItem.gameObject);
                    newCell.Visible(true);
                    newCell.transform.SetParent(content.transform);
                    newCell.transform.localPosition = Vector3.zero;
                    newCell.transform.localScale = Vector3.one;
                    UGUI_TalentCell newItem = new UGUI_TalentCell(newCell, this);
                    newItem.SetView(buddyTalent[i]);
                    cells.Add(newItem);
                }
            }
            for (int i = buddyTalent.Count; i < cells.Count; i++)
                cells[i].m_objUI.transform.Visible(false);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The template item is hidden on every show so that only its clones appear in the
            // list.
            cont_talentItem.Visible(false);
            if (arg!=null)
            {
                // arg must be a boxed int; a null arg leaves the list as the previous show left
                // it.
                int template = (int)arg;
                ShowTalent(template);
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.CloseCtrl, "UGUI_RoleTalentPreviewCtrl");
        }
    }
}
