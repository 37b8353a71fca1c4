/*
 * Empty UGUIController subclass with only a parameterless constructor, adding no behaviour.
 */
using UnityEngine.Events;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UIBattleUniteSkillControl : UGUIController
    {
        public UIBattleUniteSkillControl()
        {
        }
    }
}
