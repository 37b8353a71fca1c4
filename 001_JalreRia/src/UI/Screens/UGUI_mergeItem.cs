using protocol;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// A row of the heroes war team comparison: one hero of a side (head, stars, name) and, beside
    /// it, whether its attributes sum above or below the hero it faces on the other side.
    /// </summary>
    public class UGUI_mergeItem
    {
        private GameObject _obj;
        public UGUIBase _view;
        private Image _head;
        private Text _name;
        private Text _star;
        private GameObject _up;
        private GameObject _down;

        public UGUI_mergeItem(GameObject obj, UGUIBase view)
        {
            _obj = obj;
            _view = view;
            _head = obj.FindChild<Image>("hero/head");
            _name = obj.FindChild<Text>("name");
            _star = obj.FindChild<Text>("star");
            Transform up = obj.transform.Find("up");
            Transform down = obj.transform.Find("down");
            _up = up != null ? up.gameObject : null;
            _down = down != null ? down.gameObject : null;
        }

        /// <summary>The hero of this side against the hero it faces; a null hero empties the row.</summary>
        public void SetView(BuddyInfo self, BuddyInfo other)
        {
            if (self == null)
            {
                _obj.SetActive(false);
                return;
            }
            _obj.SetActive(true);
            GameData.BuddyJH buddy = GameData.DataLayer.Instance.entityTempData.GetBuddyJhByTplID(self.template_id);
            if (_head != null && buddy != null)
                _view.SetSprite(_head, buddy.strAtalas, buddy.strIcon);
            if (_star != null)
                _star.text = self.star.ToString();
            if (_name != null)
                _name.text = buddy != null ? GameData.DataLayer.Instance.languageData.GetLanguageText(buddy.strName) : "";
            int mine = AttrSum(self);
            int theirs = AttrSum(other);
            if (_up != null)
                _up.SetActive(other != null && mine > theirs);
            if (_down != null)
                _down.SetActive(other != null && mine < theirs);
        }

        private static int AttrSum(BuddyInfo buddy)
        {
            int sum = 0;
            if (buddy == null)
                return sum;
            foreach (AttrItem a in buddy.buddy_attrs)
                sum += a.value;
            return sum;
        }
    }
}
