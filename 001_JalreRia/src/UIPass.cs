/*
 * Exposes the battle result text UI: a page component on the root, a container holding a time-over
 * group with one image, and a victory group with four numbered images. Each accessor resolves its
 * component by path on first use and keeps it for later reads. The controller class declares
 * nothing of its own.
 */
using UnityEngine;

using UE = global::UEGUI;
using Global;

//auto generation

namespace JalreRia
{
    [UIAutoAssembly]
    public class UE_ugui_battle_resulttext : UGUIBase
    {
        #region UEAUTO
        /// <summary>
        /// Nothing is looked up in OnCreate, so a path that does not match the hierarchy goes
        /// unnoticed until that property is first read.
        /// </summary>
        private UE.UEPage _page_ugui_battle_resulttext = null; public UE.UEPage page_ugui_battle_resulttext { get { if (null == _page_ugui_battle_resulttext) _page_ugui_battle_resulttext = m_uiTrans.GetComponent<UE.UEPage>(); return _page_ugui_battle_resulttext; } }
        private UE.UEContainer _container = null; public UE.UEContainer container { get { if (null == _container) _container = m_uiTrans.FindComponent<UE.UEContainer>("container"); return _container; } }
        private UE.UEContainer _cont_timeover = null; public UE.UEContainer cont_timeover { get { if (null == _cont_timeover) _cont_timeover = m_uiTrans.FindComponent<UE.UEContainer>("container/timeover"); return _cont_timeover; } }
        private UE.UEImage _img_timeover = null; public UE.UEImage img_timeover { get { if (null == _img_timeover) _img_timeover = m_uiTrans.FindComponent<UE.UEImage>("container/timeover/img_timeover"); return _img_timeover; } }
        private UE.UEContainer _cont_victoryborn = null; public UE.UEContainer cont_victoryborn { get { if (null == _cont_victoryborn) _cont_victoryborn = m_uiTrans.FindComponent<UE.UEContainer>("container/victoryborn"); return _cont_victoryborn; } }
        /// <summary>
        /// The four victory images differ only in their numeric suffix, which must match the child
        /// names under container/victoryborn.
        /// </summary>
        private UE.UEImage _img_victoryborn_1 = null; public UE.UEImage img_victoryborn_1 { get { if (null == _img_victoryborn_1) _img_victoryborn_1 = m_uiTrans.FindComponent<UE.UEImage>("container/victoryborn/img_victoryborn_1"); return _img_victoryborn_1; } }
        private UE.UEImage _img_victoryborn_2 = null; public UE.UEImage img_victoryborn_2 { get { if (null == _img_victoryborn_2) _img_victoryborn_2 = m_uiTrans.FindComponent<UE.UEImage>("container/victoryborn/img_victoryborn_2"); return _img_victoryborn_2; } }
        private UE.UEImage _img_victoryborn_3 = null; public UE.UEImage img_victoryborn_3 { get { if (null == _img_victoryborn_3) _img_victoryborn_3 = m_uiTrans.FindComponent<UE.UEImage>("container/victoryborn/img_victoryborn_3"); return _img_victoryborn_3; } }
        private UE.UEImage _img_victoryborn_4 = null; public UE.UEImage img_victoryborn_4 { get { if (null == _img_victoryborn_4) _img_victoryborn_4 = m_uiTrans.FindComponent<UE.UEImage>("container/victoryborn/img_victoryborn_4"); return _img_victoryborn_4; } }
        #endregion

        /// <summary>
        /// Runs only the base creation and reports success; components are found later by the
        /// accessors.
        /// </summary>
        protected override bool OnCreate()
        {
            base.OnCreate();
            return true;
        }
    }
	
	/// <summary>
	/// Adds no members; its behaviour is entirely UGUIController's.
	/// </summary>
	internal class UIBattleEndCtrl : UGUIController
    {
    }
}
