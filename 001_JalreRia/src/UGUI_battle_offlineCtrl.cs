/*
 * Controller that, after the base show, has the PK module model initialise its info data.
 */
using GameData;
using UnityEngine;
#pragma warning disable 168
#pragma warning disable 219

namespace JalreRia
{
    public class UGUI_battle_offlineCtrl : UGUIController
    {             
        public override void Show(object arg = null)
        {
            base.Show(arg);
            GameModel.ModelLayer.Instance.pkModuleModel.InitModelInfoData();
        }
    }
}
