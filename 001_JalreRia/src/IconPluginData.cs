/*
 * Plugin data wrapper that exposes its stored object as a UICopyItem, returning null when unset.
 */
using GameModel;
using System;
using GameData;
using UEGUI;
using UnityEngine;
using LitJson;

namespace JalreRia
{
    public class IconPluginData : PluginBaseData
    {
        public IconPluginData() { }

        public IconPluginData(System.Object o) : base(o) { }

        public UICopyItem GetItemData()
        {
            if (data == null)
            {
                return null;
            }
            // A direct cast, so a non-UICopyItem value throws InvalidCastException.
            return (UICopyItem)data;
        }
    }
}
