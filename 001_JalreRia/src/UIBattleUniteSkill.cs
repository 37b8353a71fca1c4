/*
 * Plays a combined-skill banner for two battle units. Create caches the portrait, background and
 * animator nodes under "center". Show takes the acting unit and its partner, restarts the banner
 * animation, picks three background images from the acting unit's base element, shows each unit's
 * portrait when it has one, and plays a whoosh sound. Portrait assets are registered against this
 * panel in Show and released together in Hide.
 */
using BattleLogic;
using GameData;
using System.Collections.Generic;
using UEGUI;
using UnityEngine;

namespace JalreRia
{
    public class UIBattleUniteSkill : UGUIBase
    {
        UERawImage entity1;
        UERawImage entity2;

        UERawImage bg1;
        UERawImage bg2;
        UERawImage bg3;

        Animator animator;

        /// <summary>
        /// Format patterns whose {0} is filled in Show with the suffix for the acting unit's
        /// element.
        /// </summary>
        string bg1Name = "bg_{0}01";
        string bg2Name = "bg_{0}02";
        string bg3Name = "bg_{0}03";

        LSEntity m_partner;
        LSEntity m_self;

        float m_time;

        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        public override bool Create()
        {
            entity1 = m_uiTrans.FindChild<UERawImage>("center/entity1", true);
            entity2 = m_uiTrans.FindChild<UERawImage>("center/entity2", true);

            bg1 = m_uiTrans.FindChild<UERawImage>("center/bg_anim/bg1", true);
            bg2 = m_uiTrans.FindChild<UERawImage>("center/bg_anim/bg2", true);
            bg3 = m_uiTrans.FindChild<UERawImage>("center/bg_anim/bg3", true);

            animator = m_uiTrans.FindChild<Animator>("center", true);
            return base.Create();
        }

        public override void Update()
        {
            base.Update();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);

            List<LSEntity> args = new List<LSEntity>();
            // The caller must pass a List<LSEntity> with the acting unit at index 0 and its
            // partner at index 1.
            args = arg as List<LSEntity>;

            m_time = 0;
            m_self = args[0];
            m_partner = args[1];

            // Starts the clip on layer 0 at normalized time 0, so a repeated Show replays the
            // banner from the beginning.
            animator.Play("unite_anim", 0, 0);

            string _type = "";


            // Only the acting unit's element chooses the backgrounds; the partner's element is not
            // read.
            switch ((GameData.FiveElements)m_self.Attribute.baseFiveElement)
            {
                case GameData.FiveElements.Gold:
                    _type = "jin";
                    break;
                case GameData.FiveElements.Wood:
                    _type = "mu";
                    break;
                case GameData.FiveElements.Water:
                    _type = "shui";
                    break;
                case GameData.FiveElements.Fire:
                    _type = "huo";
                    break;
                case GameData.FiveElements.EarthForm:
                    _type = "tu";
                    break;
            }

            // Example: a Fire unit gets the suffix "huo", so the three images are "bg_huo01",
            // "bg_huo02" and "bg_huo03".
            SetRawImage(bg1, string.Format(bg1Name, _type), false);
            SetRawImage(bg2, string.Format(bg2Name, _type), false);
            SetRawImage(bg3, string.Format(bg3Name, _type), false);

            // A null or empty picture name hides this portrait slot instead of loading an image.
            if (!string.IsNullOrEmpty(m_self.Attribute.UnitePic))
            {
                entity1.Visible(true);
                SetRawImage(entity1, m_self.Attribute.UnitePic, false);
            }
            else
            {
                entity1.Visible(false);
            }

            if (!string.IsNullOrEmpty(m_partner.Attribute.UnitePic))
            {
                entity2.Visible(true);
                SetRawImage(entity2, m_partner.Attribute.UnitePic, false);
            }
            else
            {
                entity2.Visible(false);
            }

            // Ties both portraits to this panel, so the single UnloadAndRemoveUsedAsset call in
            // Hide releases them together.
            AssetManager.AddToUsedAssets(this, m_self.Attribute.UnitePic);
            AssetManager.AddToUsedAssets(this, m_partner.Attribute.UnitePic);

            WwiseManager.Instance.PlayAudio("Play_UI_HeTiJi_Whoosh");
        }

        public override void Hide()
        {
            AssetManager.UnloadAndRemoveUsedAsset(this);
            base.Hide();
        }

    }
}
