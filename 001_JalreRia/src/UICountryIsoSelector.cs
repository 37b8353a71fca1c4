/*
 * Drop-down picker for a country dialling code. The constructor finds the list, grid, template
 * row, code label, flag sprite and open tween under the given transform, and makes a click on the
 * root toggle the list. ShowList binds pooled rows to CountryInfo entries; picking one sets the
 * code and flag, and an entry with isoID 0 opens a numeric keyboard. Update must be called each
 * frame to copy finished keyboard input into the label. GetValue returns the code without its '+'.
 */
using GameData;
using System.Collections.Generic;
using UnityEngine;

namespace JalreRia
{
    public class UICountryIsoSelector
    {
        private UIGrid m_grid;
        private UIScrollView m_sv;
        private GameObject m_prefab;
        private UISprite m_iconSpr;
        private HDLabel m_isoID;
        private UITweener m_openTween;
        private TouchScreenKeyboard keyboard;
        private CountryData m_countryData;
        private List<Item> m_items = new List<Item>() ;
        private bool bFirstOpenKeyBoard = true;
        public UICountryIsoSelector(Transform tf)
        {
            m_sv = UIExtention.FindChild<UIScrollView>(tf, "xialacaidan", true);
            m_grid = UIExtention.FindChild<UIGrid>(m_sv.transform, "Grid", true);
            // The grid's first child is both the clone template and the first pooled row.
            m_prefab = m_grid.transform.GetChild(0).gameObject;
            m_items.Add(new Item(m_prefab));
            m_isoID = UIExtention.FindChild<HDLabel>(tf,"quhao", true);
            m_iconSpr = UIExtention.FindChild<UISprite>(tf, "guoqi", true);
            m_openTween = UIExtention.FindChild<UITweener>(tf, "xialacaidan", true);

            UIEventListener.Get(tf.gameObject).onClick = (btn)=> 
            {
                if(m_sv.gameObject.activeInHierarchy)
                {
                    HideList();
                }
                else
                {
                    // Country data is fetched lazily on the first open.
                    ShowList(countryData.GetCountrySelectDatas());
                }
            };
        }

        public string GetValue()
        {
            // TrimStart removes every leading '+', e.g. "+86" gives "86".
            return m_isoID.text.TrimStart('+');
        }

        public void ShowList(List<CountryInfo> datas)
        {
            m_sv.Visible(true);

            List<Item> items = GetItems(datas.Count);

            for (int i = 0; i < datas.Count; i++)
            {
                Item item = items[i];
                CountryInfo data = datas[i];
                item.ShowInfo(data);
                // Each row's handler is replaced on every open; data is declared inside the loop,
                // so each lambda captures its own entry.
                item.SetClickEvent((btn)=> 
                {
                    SetCountry(data);
                    HideList();
                    // An isoID of 0 stands for manual entry, so the keyboard opens after the row
                    // is picked.
                    if(data.isoID == 0)
                    {
                        OpenInputKeyboard();
                    }
                });
            }

            m_sv.ResetPosition();
            // Disable-drag-if-fits is turned on only for three or fewer entries.
            m_sv.disableDragIfFits = datas.Count <= 3;

            if (m_openTween)
            {
                // Restarts the open tween from its start on every open.
                m_openTween.ResetToBeginning();
                m_openTween.PlayForward();
            }
        }

        public void HideList()
        {
            m_sv.Visible(false);
        }

        /// <summary>
        /// Grows the pool to count and never shrinks it; rows past count are hidden, e.g. 5 rows
        /// and count 3 hide the last two, and count 8 adds 3 clones. The whole pool is returned.
        /// </summary>
        private List<Item> GetItems(int count)
        {
            if (count > m_items.Count)
            {
                int add = count - m_items.Count;
                for (int i = 0; i < add; i++)
                {
                    // Clones go under the template's parent with reset scale and position;
                    // repositionNow re-lays them out.
                    GameObject go = UnityEngine.Object.Instantiate(m_prefab, m_prefab.transform.parent) as GameObject;
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = Vector3.zero;
                    m_items.Add(new Item(go));
                }
            }

            for (int i = 0; i < m_items.Count; i++)
            {
                m_items[i].Show(i < count);
            }
            m_grid.repositionNow = true;

            return m_items;
        }

        public void SetCountry(CountryInfo data)
        {
            if (data != null)
            {
                // A null entry leaves the label and flag unchanged.
                m_isoID.text = "+" +data.isoID.ToString();
                m_iconSpr.spriteName = data.pictureName;
            }
        }

        /// <summary>
        /// 强制弹起键盘
        /// </summary>
        public void OpenInputKeyboard()
        {
            // The tracking post is sent only for the first keyboard open of this selector.
            if(bFirstOpenKeyBoard)
            {
                bFirstOpenKeyBoard = false;
                BuryPointManager.Instance().SendStartPost(EPointStep.OpenAccountNum);
            }

            // Number pad prefilled with "+".
            keyboard = TouchScreenKeyboard.Open("+", TouchScreenKeyboardType.NumberPad, true, false, false, false, "");
        }

        public void Update()
        {
            if(keyboard != null && keyboard.status == TouchScreenKeyboard.Status.Done)
            {
                // Spaces and '+' are removed and at most 4 characters kept, e.g. "+ 12345" becomes
                // "1234" and the label "+1234".
                string newValue = keyboard.text.Replace(" ", "").Replace("+", "");
                if (newValue.Length > 4)
                    newValue = newValue.Substring(0, 4);

                m_isoID.text = "+" + newValue;
                // Cleared so a finished input is applied only once.
                keyboard = null;
            }
        }

        private CountryData countryData
        {
            get
            {
                if (m_countryData == null)
                {
                    m_countryData = DataLayer.Instance.countryData;
                }
                return m_countryData;
            }
        }

        /// <summary>
        /// One pooled row: click listener, name label and flag sprite.
        /// </summary>
        public class Item
        {
            private GameObject gameObject;
            private UIEventListener m_click;
            private UISprite m_iconSpr;
            private HDLabel m_label;
            public Item(GameObject go)
            {
                gameObject = go;
                m_click = UIEventListener.Get(go);
                m_label = UIExtention.FindChild<HDLabel>(go, "wenzi");
                m_iconSpr = UIExtention.FindChild<UISprite>(go, "guoqi");
            }

            public void ShowInfo(CountryInfo info)
            {
                m_label.text = info.countryName;
                m_iconSpr.spriteName = info.pictureName;
            }

            public void SetClickEvent(UIEventListener.VoidDelegate action)
            {
                m_click.onClick = action;
            }

            public void Show(bool show)
            {
                gameObject.Visible(show);
            }
        }
    }
}
