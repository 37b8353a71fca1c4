/*
 * Shows the formation buddies of one MasterInfo as a list of detail items in a scroll view. Show
 * takes an object array holding a detail type and a MasterInfo, and then calls RefreshView, which
 * builds content only for the MATRIX type. SetView_matixInfo gathers the filled main, left and
 * right slots with the codes 1, 2 and 3. It binds each content child to a cached item wrapper and
 * gives each wrapper a callback to RefreshLayoutView. OnUpdate ticks the cached wrappers every
 * frame.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Global;
using GameModel;
using protocol;

namespace JalreRia
{
    //伙伴详细属性界面
    public class UGUI_playerInfo_Detail_MatixAttrPanel : UE_playerInfo_Detail_MatrixAttr
    {
        /// <summary>
        /// With the default EQUIP, RefreshView draws nothing until Show supplies MATRIX.
        /// </summary>
        private PlayerInfo_DetailType curInfoType = PlayerInfo_DetailType.EQUIP;
        private MasterInfo curInfo = null;


        /// <summary>
        /// Wrappers are kept across refreshes and reused by index, so wrapper n always serves
        /// content child n.
        /// </summary>
        private List<UGUI_playerInfo_matixDetailItem> itemList = new List<UGUI_playerInfo_matixDetailItem>();

        public override bool Create()
        {
            return OnCreate();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // args[0] must be the detail type and args[1] the MasterInfo. A null or empty arg
            // keeps the previous state and skips the refresh.
            object[] args = arg as object[];
            if (args == null || args.Length == 0)
                return;

            curInfoType = (PlayerInfo_DetailType)args[0];
            curInfo = (MasterInfo)args[1];

            RefreshView();
        }

        private PlayerModel m_playerData = null;
        private PlayerModel playerData
        {
            get
            {
                if (m_playerData != null)
                    return m_playerData;
                // The player model is fetched once and cached. Nothing else in this class reads
                // it.
                return m_playerData = ModelLayer.Instance.playerModel;
            }
        }

        public void RefreshView()
        {
            // Any other type leaves the view as it was.
            if (curInfoType == PlayerInfo_DetailType.MATRIX)
                SetView_matixInfo();
        }

        private void SetView_matixInfo()
        {
            if (curInfo.matrix_info != null)
            {
                List<MasterInfo.Buddy> buddyList = new List<MasterInfo.Buddy>();
                List<int> typeList = new List<int>();
                // A slot counts only if it exists and has a nonzero template_id. typeList stays
                // aligned with buddyList, so main and right filled gives [main, right] and [1, 3].
                if (curInfo.matrix_info.matrix_main != null && curInfo.matrix_info.matrix_main.template_id != 0)
                {
                    buddyList.Add(curInfo.matrix_info.matrix_main);
                    typeList.Add(1);
                }
                if (curInfo.matrix_info.matrix_left != null && curInfo.matrix_info.matrix_left.template_id != 0)
                {
                    buddyList.Add(curInfo.matrix_info.matrix_left);
                    typeList.Add(2);
                }
                if (curInfo.matrix_info.matrix_right != null && curInfo.matrix_info.matrix_right.template_id != 0)
                {
                    buddyList.Add(curInfo.matrix_info.matrix_right);
                    typeList.Add(3);
                }

                // The scroll view gets the number of filled slots before its content children are
                // read.
                cont_shangzhenxinxiScrollView.itemCount = buddyList.Count;
                int n = 0;
                Transform trans = cont_shangzhenxinxiScrollView.scrollRect.content;
                for (int i = 0; i < trans.childCount; i++)
                {
                    // n increases together with i, so child n pairs with buddyList[n] and
                    // typeList[n].
                    Transform item = trans.GetChild(n);
                    UGUI_playerInfo_matixDetailItem comp = null;
                    if (itemList.Count > n)
                    {
                        comp = itemList[n];
                    }
                    else
                    {
                        comp = new UGUI_playerInfo_matixDetailItem();
                        itemList.Add(comp);
                    }

                    // Create runs on every refresh, including for cached wrappers, and binds the
                    // wrapper to the current child.
                    comp.Create(item.gameObject);
                    // The item receives RefreshLayoutView as a callback so it can ask the list to
                    // lay out again.
                    comp.InitView(buddyList[n], typeList[n], curInfo.user_id, this, RefreshLayoutView);

                    n++;
                }

            }
        }

        public void RefreshLayoutView()
        {
            // Rebuilds the content layout at once, so size changes in items take effect in this
            // frame.
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform)cont_shangzhenxinxiScrollView.GetComponent<ScrollRect>().content.GetComponent<VerticalLayoutGroup>().GetComponent<RectTransform>());
        }

        public override void RefreshUI(object arg = null)
        {
            base.RefreshUI(arg);
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.Destroy();
        }

        protected override void OnUpdate()
        {
            base.OnUpdate();

            // Every cached wrapper is ticked, whether or not the last refresh bound it.
            foreach (UGUI_playerInfo_matixDetailItem item in itemList)
            {
                item.OnUpdate();
            }
            
        }

        public override void On_ClickBtn_back(GameObject btnGo)
        {
            base.On_ClickBtn_back(btnGo);

            // After the base back handling, broadcasts SHOW_UGUI_OR_UGUI with this controller
            // name.
            Global.Messenger.Broadcast<string>(DgMsgID.SHOW_UGUI_OR_UGUI, "UGUI_playerInfo_Detail_MatixAttrCtrl");
        }
    }
}
