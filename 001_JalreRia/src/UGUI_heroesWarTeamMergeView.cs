/*
 * Shows the merge comparison between the player's team and the other team, read from the heroes
 * war model's merge info when the view is shown. Each side has three merge items built from the
 * children of its content root. Each item is given its own hero plus the hero at the same index on
 * the opposite side.
 */
using Global;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_heroesWarTeamMergeView : UE_ugui_herosWarTeamMerge
    {
        //Left
        private UGUI_mergeItem[] _leftItems= new UGUI_mergeItem[3];
        //Right
        private UGUI_mergeItem[] _rightItems= new UGUI_mergeItem[3];

        public override void On_ClickBtn_cmn_black9_mask(GameObject btnGo)
        {
            // The mask button closes the view by broadcasting cancel to its control.
            Messenger.Broadcast(DgMsgID.cancell, "UGUI_heroesWarTeamMergeCtrl");
        }

        public override bool Create()
        {
            // The item arrays hold three entries, so each content root is expected to have at most
            // three children.
            for (int i = 0; i < cont_lContent.transform.childCount; i++)
            {
                _leftItems[i] = new UGUI_mergeItem(cont_lContent.transform.GetChild(i).gameObject, this);
            }

            for (int i = 0; i < cont_rContent.transform.childCount; i++)
            {
                _rightItems[i] = new UGUI_mergeItem(cont_rContent.transform.GetChild(i).gameObject, this);
            }
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            ShowTeamInfo();
        }

        public override void Hide()
        {
           base.Hide();
        }

        void ShowTeamInfo()
        {
            if (GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo == null) { return; }
            if (GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.self_buddies != null)
            {
                for (int i = 0; i < GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.self_buddies.Count; i++)
                {
                    // A left item is filled only where both teams have a hero at that index; items
                    // beyond the shorter team keep their previous content.
                    if (i < _leftItems.Length && GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.other_buddies != null && i < GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.other_buddies.Count)
                    {
                        _leftItems[i].SetView(GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.self_buddies[i], GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.other_buddies[i]);
                    }
                }
            }

            if (GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.other_buddies != null)
            {
                for (int i = 0; i < GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.other_buddies.Count; i++)
                {
                    if (i < _rightItems.Length && GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.self_buddies != null && i < GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.self_buddies.Count)
                    {
                        // Mirror of the left side: the other team's hero comes first, the player's
                        // second.
                        _rightItems[i].SetView(GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.other_buddies[i], GameModel.ModelLayer.Instance.heroesWarModel._MergeInfo.self_buddies[i]);
                    }

                }
            }
        }
        
    }
}
