/*
 * Draws one upgrade cost on the guild skill panel: the item's icon, the amount needed as "x" plus
 * the count, and a colour that shows whether the bag holds enough.
 */
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UGUI_outPutConsumCell
    {
        UEImage _icon;
        UETMPText _text;
        UGUI_guildSkillView _parent;
        public UGUI_outPutConsumCell(GameObject obj, UGUI_guildSkillView _view)
        {
            // The icon is looked up by the child name "7".
            _icon = UIExtention.FindChild<UEImage>(obj, "7");
            _text = UIExtention.FindChild<UETMPText>(obj, "shuzhi_h30_t2");
            _parent = _view;
        }
        public void SetView(int itemid, int cout)
        {
            var itemInfo = tablemgr.Instance.g_oTblItem.Get(itemid);
            // An item id missing from the item table leaves the cell's earlier content in place.
            if (itemInfo == null)
                return;
            string _atlas = UEItemIcon.GetAtlasNameByType(itemInfo.m_nType);
            _parent.SetSprite(_icon, _atlas, itemInfo.m_strIcon);
            _text.text =string.Format("x{0}", cout.ToString());
            int hascount =(int) GameModel.ModelLayer.Instance.bagModelData.getItemCount(itemid);
            // For example, needing 5 and holding 5 shows white; holding 4 shows red.
            if (hascount >= cout)
            {
                _text.color = new Color(1, 1, 1);
            }            
            else
            {
                _text.color = new Color(1,0,0);
            }
        }       
    }
}
