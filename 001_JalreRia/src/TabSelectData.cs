/*
 * Holds tab-switch state as a TabSelectItemData and reads tab names, including the selected tab's
 * name, from its stringList.
 */
using System;
using UnityEngine;
using GameData;
using GameModel;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// 标签切换数据
    /// </summary>
    public class TabSelectData : PluginBaseData
    {
        public TabSelectData() : base() { }
        public TabSelectData(object o) : base(o) { }

        public TabSelectItemData GetData()
        {
            if (data == null) return null;
            return (TabSelectItemData)data;
        }

        public string GetTitleName()
        {
            // The title is the name at the stored selectIndex.
            var tabIndex = GetData().selectIndex;
            return GetTabName(tabIndex);
        }

        public string GetTabName(int index = 0)
        {
            // For a three-name list, index 3 or -1 returns an empty string instead of throwing.
            if (index < 0 || index >= GetData().stringList.Count) return "";
            return GetData().stringList[index];
        }
    }
}
