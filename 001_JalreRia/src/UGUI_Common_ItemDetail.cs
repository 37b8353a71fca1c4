/*
 * Shows an item detail panel by picking a concrete detail view from the first element of the
 * argument array. That view is then bound to this panel's UI object, created, and given the full
 * array.
 */
using GameData;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_Common_ItemDetail : UGUIBase
    {
        private UGUI_Common_ItemDetail_base itemView;
        public override bool Create()
        {
            // OnCreate runs before base.Create rather than after it.
            OnCreate();
            return base.Create();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // The argument must be null or an object[]; any other type makes this cast throw
            // InvalidCastException. A null argument shows the panel without building a detail
            // view.
            object[] args = (object[])arg;
            if (args != null)
            {
                // Index 0 must hold an ItemDetailType; each of the six handled values maps to its
                // own view class.
                switch ((ItemDetailType)args[0])
                {
                    case ItemDetailType.ItemDetailType_hero:
                        itemView = new UGUI_Common_ItemDetail_hero();
                        break;
                    case ItemDetailType.ItemDetailType_equip:
                        itemView = new UGUI_Common_ItemDetail_equip();
                        break;
                    case ItemDetailType.ItemDetailType_stone:
                        itemView = new UGUI_Common_ItemDetail_stone();
                        break;
                    case ItemDetailType.ItemDetailType_spell:
                        itemView = new UGUI_Common_ItemDetail_spell();
                        break;
                    case ItemDetailType.ItemDetailType_demonSpirit:
                        itemView = new UGUI_Common_ItemDetail_demonSpirit();
                        break;
                    case ItemDetailType.ItemDetailType_fiveElement:
                        itemView = new UGUI_Common_ItemDetail_fiveElement();
                        break;
                }
                itemView.SetObjUI(m_objUI.gameObject);
                itemView.Create();
                // The whole array, including the type tag at index 0, is handed to the view's
                // Show.
                itemView.Show(args);
            }
        }
    }
}
