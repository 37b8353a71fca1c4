/*
 * Keeps one marker object for each FiveElements value under a parent transform and shows the one
 * matching a given element, with an option to tint all of them white or black. The transform
 * constructor finds the children jin, mu, shui, huo and tu and stores their GameObjects, plus
 * either their Image components (UGUI) or their UISprite components, so that SetColor can pick the
 * matching set from m_bIsUGUI.
 */
using System.Collections.Generic;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIFiveElementFlag
    {
        /// <summary>
        /// Leaves every dictionary empty; UpdateView has nothing to toggle until AddUIObj fills it,
        /// and SetColor does nothing.
        /// </summary>
        public UIFiveElementFlag() { }
        /// <summary>
        /// SetColor reads the Image dictionary when true and the UISprite one when false; if this
        /// no longer matches the constructor's argument, the dictionary read is empty and SetColor
        /// does nothing.
        /// </summary>
        public bool m_bIsUGUI = false;

        /// <summary>
        /// 金木水火土 五个标记物
        /// </summary>
        private Dictionary<GameData.FiveElements, GameObject> fiveFlagDict = new Dictionary<GameData.FiveElements, GameObject>(5);
        private Dictionary<GameData.FiveElements, UISprite> fiveFlagDict_sprite = new Dictionary<GameData.FiveElements, UISprite>(5);
        private Dictionary<GameData.FiveElements, Image> fiveFlagDict_ueSprite = new Dictionary<GameData.FiveElements, Image>(5);

        /// <summary>
        /// A missing child makes Find return null, and the .gameObject access on it throws.
        /// </summary>
        public UIFiveElementFlag(Transform tf, bool bIsUGUI = false)
        {
            m_bIsUGUI = bIsUGUI;
            fiveFlagDict.Add(GameData.FiveElements.Fe_Metal, tf.Find("jin").gameObject);
            fiveFlagDict.Add(GameData.FiveElements.Fe_Wood, tf.Find("mu").gameObject);
            fiveFlagDict.Add(GameData.FiveElements.Fe_Water, tf.Find("shui").gameObject);
            fiveFlagDict.Add(GameData.FiveElements.Fe_Fire, tf.Find("huo").gameObject);
            fiveFlagDict.Add(GameData.FiveElements.Fe_Earth, tf.Find("tu").gameObject);
            if (bIsUGUI)
            {
                fiveFlagDict_ueSprite.Add(GameData.FiveElements.Fe_Metal, tf.Find("jin").gameObject.GetComponent<Image>());
                fiveFlagDict_ueSprite.Add(GameData.FiveElements.Fe_Wood, tf.Find("mu").gameObject.GetComponent<Image>());
                fiveFlagDict_ueSprite.Add(GameData.FiveElements.Fe_Water, tf.Find("shui").gameObject.GetComponent<Image>());
                fiveFlagDict_ueSprite.Add(GameData.FiveElements.Fe_Fire, tf.Find("huo").gameObject.GetComponent<Image>());
                fiveFlagDict_ueSprite.Add(GameData.FiveElements.Fe_Earth, tf.Find("tu").gameObject.GetComponent<Image>());
            }
            else
            {
                fiveFlagDict_sprite.Add(GameData.FiveElements.Fe_Metal, tf.Find("jin").gameObject.GetComponent<UISprite>());
                fiveFlagDict_sprite.Add(GameData.FiveElements.Fe_Wood, tf.Find("mu").gameObject.GetComponent<UISprite>());
                fiveFlagDict_sprite.Add(GameData.FiveElements.Fe_Water, tf.Find("shui").gameObject.GetComponent<UISprite>());
                fiveFlagDict_sprite.Add(GameData.FiveElements.Fe_Fire, tf.Find("huo").gameObject.GetComponent<UISprite>());
                fiveFlagDict_sprite.Add(GameData.FiveElements.Fe_Earth, tf.Find("tu").gameObject.GetComponent<UISprite>());
            }
        }

        /// <summary>
        /// Adds or replaces only the GameObject used by UpdateView; the component dictionaries are
        /// untouched, so SetColor does not tint an object added here.
        /// </summary>
        public void AddUIObj(GameData.FiveElements ele, GameObject obj)
        {
            fiveFlagDict[ele] = obj;
        }

        /// <summary>
        /// Shows the entry whose key equals ele and hides each other one; an element with no entry
        /// hides them all.
        /// </summary>
        public void UpdateView(GameData.FiveElements ele)
        {
            foreach (KeyValuePair<GameData.FiveElements, GameObject> item in fiveFlagDict)
            {
                item.Value.Visible(item.Key == ele);
            }
        }

        /// <summary>
        /// status = true时,转正常色  status = false时,转换黑色
        /// </summary>
        /// <param name="bEnable"></param>
        public void SetColor(bool bEnable)
        {
            // Only the dictionary matching m_bIsUGUI is walked; the Count check turns an empty one
            // into a no-op.
            if (m_bIsUGUI)
            {
                if (fiveFlagDict_ueSprite != null && fiveFlagDict_ueSprite.Count > 0)
                {
                    foreach (KeyValuePair<GameData.FiveElements, Image> elem in fiveFlagDict_ueSprite)
                    {
                        if (bEnable)
                        {
                            elem.Value.color = GameData.UseColor.white.ToColor();
                        }
                        else
                        {
                            elem.Value.color = GameData.UseColor.black.ToColor();
                        }
                    }
                }
            }
            else
            {
                if (fiveFlagDict_sprite != null && fiveFlagDict_sprite.Count > 0)
                {
                    foreach (KeyValuePair<GameData.FiveElements, UISprite> elem in fiveFlagDict_sprite)
                    {
                        if (bEnable)
                        {
                            elem.Value.color = GameData.UseColor.white.ToColor();
                        }
                        else
                        {
                            elem.Value.color = GameData.UseColor.black.ToColor();
                        }
                    }
                }
            }
        }
    }
}
