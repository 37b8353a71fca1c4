/*
 * Gives typed access to the side-enemy head UI: a page component on the root, a container, a head
 * background image, a head area and the enemy head image.
 */
using UnityEngine;
using GameData;

using UE = global::UEGUI;
using Global;

//auto generation

namespace JalreRia
{
    [UIAutoAssembly]
    public class UE_ugui_battle_sideenemy : UGUIBase
    {
        #region UEAUTO
        /// <summary>
        /// Each property finds its component by path under m_uiTrans on first read and caches it; a
        /// null result is searched again on the next read.
        /// </summary>
        private UE.UEPage _page_ugui_battle_sideenemy = null; public UE.UEPage page_ugui_battle_sideenemy { get { if (null == _page_ugui_battle_sideenemy) _page_ugui_battle_sideenemy = m_uiTrans.GetComponent<UE.UEPage>(); return _page_ugui_battle_sideenemy; } }
        private UE.UEContainer _container = null; public UE.UEContainer container { get { if (null == _container) _container = m_uiTrans.FindComponent<UE.UEContainer>("container"); return _container; } }
        private UE.UEImage _img_bg_enemyhead = null; public UE.UEImage img_bg_enemyhead { get { if (null == _img_bg_enemyhead) _img_bg_enemyhead = m_uiTrans.FindComponent<UE.UEImage>("container/bg_enemyhead"); return _img_bg_enemyhead; } }
        private UE.UEContainer _cont_headarea = null; public UE.UEContainer cont_headarea { get { if (null == _cont_headarea) _cont_headarea = m_uiTrans.FindComponent<UE.UEContainer>("container/headarea"); return _cont_headarea; } }
        private UE.UEImage _img_enemyhead = null; public UE.UEImage img_enemyhead { get { if (null == _img_enemyhead) _img_enemyhead = m_uiTrans.FindComponent<UE.UEImage>("container/headarea/img_enemyhead"); return _img_enemyhead; } }
        #endregion

        protected override bool OnCreate()
        {
            base.OnCreate();
            return true;
        }
    }
	
	/// <summary>
	/// Declares no members, so all its behaviour comes from UGUIController.
	/// </summary>
	internal class UIBattleEnemyPosCtrl : UGUIController
	{
	}
}
