/*
 * Shows the detail popup of one stage. Show must be given a boxed int copy id. That id selects a
 * copy table row and its PVM copy info, which supply the background, title and description. Copies
 * of type 17 show a pass time, the bonus panel and the show-prize rewards. Other types show a
 * recommended fight score, the stage-clear rewards and a frame that depends on whether the stage
 * is single or team. Rewards are drawn as pooled item icons under a container cached in Create.
 * Closing broadcasts PreFocus with the controller's name.
 */
using System.Collections.Generic;
using GameData;
using GFramework;
using Tableload;
using JalreRia;
using UEGUI;
using UnityEngine;


namespace JalreRia
{
    /// <summary>
    /// 关卡详情
    /// </summary>
    public class UGUI_WesternCopyInfo : UE_ugui_westernSceneCopyInfo
    {
        Transform pt;
        
        public override bool Create()
        {
            // Cached once so every ShowCopyDetail call reuses the same reward container for
            // clearing and spawning icons.
            pt = UIExtention.FindChildGO(cont_center.transform, "fubenxinxi/jiangli/daojukuang").transform;
            return base.Create();
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            // A null argument keeps whatever the popup showed before; an argument that is not a
            // boxed int makes the unboxing cast throw InvalidCastException.
            if (arg == null)
                return;
            ShowCopyDetail((int)arg);
        }

        public override void Hide()
        {
            base.Hide();
        }
        public override void On_ClickBtn_guanbi(GameObject btnGo)
        {
            Global.Messenger.Broadcast<string>(DgMsgID.DgMsg_PreFocus, "UGUI_WesternCopyInfoCtrl");
        }

        void ShowCopyDetail(int copyid)
        {
            StrucCTblCopy _tblCopy = tablemgr.Instance.g_oTblCopy.Get(copyid);
            // Both early returns come before the icon clearing, so a missing table row or copy
            // info leaves the previous stage's texts and rewards on screen.
            if (_tblCopy == null) return;

            sCopyInfo copyInfo = null;
            DataLayer.Instance.sceneDirInfo.GetPvmCopyInfo(copyid, ref copyInfo);
            if (copyInfo == null) return;
            SetSprite(img_sprFB_1_1_size250, "copyicon_atlas", copyInfo.copyBg);
            this.txt_title_s38.text = DataLayer.Instance.languageData.GetLanguageText(_tblCopy.m_strLanguageTitle);
            this.txt_guankamiaoshu.text = DataLayer.Instance.languageData.GetLanguageText(_tblCopy.m_strLanguageTitle_Note);
            List<ItemData> _items = new List<ItemData>();
            // Type 17 selects the timed layout; every other type uses the fight-score layout.
            if (copyInfo.copyAndSceneType != 17)
            {
                string fightScore = DataLayer.Instance.languageData.GetLanguageText("key_TowerStorey_Desc3");
                // The localized text acts as the format string, with {0} taking the recommended
                // fight score.
                this.txt_tuijianzhanli_h34.text = string.Format(fightScore, _tblCopy.m_nFightScore);
                Extension.Visible(cont_jiacheng,false);
                _items = RewardData.GetListItems(_tblCopy.m_strStageClearBonus);

                // SINGLE shows the first frame and the pt label group; any other team type shows
                // the second frame and the kn group.
                if (GameModel.ModelLayer.Instance.teamCopyModel.GetTypeByID(copyid) == GameModel.LevelTeamType.SINGLE)
                {
                    Extension.Visible(img_kuang01,true);
                    Extension.Visible(img_kuang02, false);
                    Extension.Visible(txt_pt_h30.transform.parent, true);
                    Extension.Visible(txt_kn_h30.transform.parent, false);
                }
                else
                {
                    Extension.Visible(img_kuang01, false);
                    Extension.Visible(img_kuang02, true);
                    Extension.Visible(txt_pt_h30.transform.parent, false);
                    Extension.Visible(txt_kn_h30.transform.parent, true);
                }
            }
            else
            {
                string passTime = DataLayer.Instance.languageData.GetLanguageText("key_pass_time");
                // A pass time of 90, for example, gives the localized label, a colon, then "90".
                this.txt_tuijianzhanli_h34.text = string.Format("{0}:{1}", passTime, _tblCopy.m_nPassTime);
                Extension.Visible(cont_jiacheng,true);
                _items = RewardData.GetListItems(_tblCopy.m_strShowPrize);
                Extension.Visible(txt_pt_h30.transform.parent,false);
                Extension.Visible(txt_kn_h30.transform.parent, false);
            }

            // The earlier copy's icons are switched off, so the pool takes them back at the next
            // spawn. A null reward list shows no icons but keeps the texts already set.
            for (int i = pt.childCount - 1; i >= 0; i--)
            {
                pt.GetChild(i).gameObject.SetActive(false);
            }
            if (_items == null)
            {
                return;
            }
            for (int i = 0; i < _items.Count; i++)
            {
                // Each reward takes an icon from the pool under the container, scaled to 0.6.
                UEItemIcon icon = UEItemIcon.GetItemIconInPool(pt, new Vector3(0.6f, 0.6f, 1));
                // The second argument is true for every type except 17.
                icon.Show(_items[i],copyInfo.copyAndSceneType!=17);
            }
        }
         
    }
}
