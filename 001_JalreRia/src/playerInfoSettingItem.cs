/*
 * Plain data holder pairing a playerInfo_setting value with a name string, with no behavior of its
 * own.
 */
using GameData;
using UnityEngine;
using GameModel;
using Global;
using Tableload;
using DG.Tweening;

#region 模块信息
/*==============================================================================
* 模块名: playerInfoSettingItem 
* 创建时间: 2019/4/29
==============================================================================*/
#endregion
namespace JalreRia
{
    public class playerInfoSettingItem
    {
        public playerInfo_setting settingType;
        public string settingName;
    }
}
