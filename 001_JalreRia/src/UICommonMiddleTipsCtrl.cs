/*
 * Declares a UGUIController subclass that adds only an empty constructor.
 */
using UnityEngine;
using UnityEngine.UI;
using UEGUI;

namespace JalreRia
{
    /// <summary>
    /// 中间类弹窗界面
    /// </summary>
    public class UICommonMiddleTipsCtrl : UGUIController
    {
        public UICommonMiddleTipsCtrl()
        {

        }
    }
}
