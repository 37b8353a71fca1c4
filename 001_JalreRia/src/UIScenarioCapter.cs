/*
 * Shows a timed chapter banner. Show sets the title images from a string array for the current
 * language, shows each marker whose group data has an open count above zero, and resets a timer.
 * OnUpdate starts a scale tween after DelayShowTime seconds and hides the panel at ShowTime
 * seconds. Hide broadcasts SCENE_LOADED before closing. GetUIObject runs through OnCreate and
 * fills the fields that the later calls use.
 */
using UnityEngine;
using System.Collections.Generic;
using UEGUI;

namespace JalreRia
{
    class UIScenarioCapter : UGUIBase
    {
        /// <summary>
        /// Holds only the p0 to p19 children that exist, in order; Show queries list position i as
        /// group i + 1.
        /// </summary>
        private List<GameObject> capterObjList;
        UEImage sprite1;
        UEImage sprite2;
        UEImage sprite3;
        UEImage spriteEnglish;
        private UETweenScale m_tweenScale;
        /// <summary>
        /// Seconds since the last Show, which resets it to zero.
        /// </summary>
        private float tempTime = 0;
        float DelayShowTime = 1;
        float ShowTime = 2.5f;
        /// <summary>
        /// Stops the tween from restarting on every frame after the delay.
        /// </summary>
        private bool hasShow = false;
        GameObject disuo;
        protected override bool OnCreate()
        {

            return GetUIObject();
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
        }

        #region Init
        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                m_tweenScale = m_uiTrans.Find("centerAnchor/center/ditu/jiemian").GetComponent<UETweenScale>();
                m_tweenScale.gameObject.SetActive(false);
                capterObjList = new List<GameObject>();
                for (int i = 0; i < 20; i++)
                {
                    Transform thing = m_uiTrans.Find("centerAnchor/center/ditu/p" + i);
                    if (thing != null)
                    {
                        capterObjList.Add(thing.gameObject);
                    }
                }
                sprite1 = m_uiTrans.Find("centerAnchor/center/ditu/jiemian/di002").GetComponent<UEImage>();
                sprite2 = m_uiTrans.Find("centerAnchor/center/ditu/jiemian/di003").GetComponent<UEImage>();
                sprite3 = m_uiTrans.Find("centerAnchor/center/ditu/jiemian/di004").GetComponent<UEImage>();
                spriteEnglish = m_uiTrans.Find("centerAnchor/center/ditu/jiemian/di_en").GetComponent<UEImage>();
                disuo = m_uiTrans.Find("centerAnchor/center/ditu/disuo").gameObject;
            }
            // Returns true even when m_objUI is null, which leaves every field null.
            return true;
        }
        #endregion
        public override void Show(object arg = null)
        {
            if (!IsShow)
            {
                base.Show(arg);
            }
            // arg must be a string array: CN reads three entries, EN reads two, and entry 0 is
            // always read.
            string[] names = (string[])arg;
            SetLanguageSprite(sprite1, "battle", names[0]);
            // For any other language value, the visibility and images of sprite2, sprite3 and
            // spriteEnglish are left unchanged.
            switch (RegionCode.nLan)
            {
                case (int)RegionCode.Lanualge.CN:
                    spriteEnglish.Visible(false);
                    sprite2.Visible(true);
                    sprite3.Visible(true);
                    SetLanguageSprite(sprite2, "battle", names[1]);
                    SetLanguageSprite(sprite3, "battle", names[2]);
                    break;
                case (int)RegionCode.Lanualge.EN:
                    spriteEnglish.Visible(true);
                    sprite2.Visible(false);
                    sprite3.Visible(false);
                    SetLanguageSprite(spriteEnglish, "battle", names[1]);
                    break;
            }
            for (int i = 0; i < capterObjList.Count; i++)
            {
                capterObjList[i].SetActive(false);
                GameData.GroupItemData groupdata = null;
                GameModel.ModelLayer.Instance.pvmModel.GetGroupData(i + 1, out groupdata);
                if (groupdata != null)
                {
                    capterObjList[i].SetActive(groupdata.openCount > 0);
                    // Only the last marker's open state decides disuo, and this code only ever
                    // deactivates it.
                    if (i == capterObjList.Count - 1)
                    {
                        if (groupdata.openCount > 0)
                        {
                            disuo.SetActive(false);
                        }
                    }
                }
            }
            // Resetting both lets each Show replay the tween.
            hasShow = false;
            tempTime = 0;
        }
        protected override void OnUpdate()
        {
            tempTime += Time.deltaTime;
            // With the defaults, the tween starts on the first frame at or past 1 second and the
            // panel hides at 2.5 seconds, so the tween has about 1.5 seconds to play.
            if (!hasShow && tempTime >= DelayShowTime)
            {
                m_tweenScale.gameObject.SetActive(true);
                m_tweenScale.ResetToBeginning();
                m_tweenScale.enabled = true;
                m_tweenScale.PlayForward();
                hasShow = true;
            }
            if (tempTime >= ShowTime)
            {
                Hide();
            }
        }
        public override void Hide()
        {
            Global.Messenger.Broadcast(DgMsgID.SCENE_LOADED);
            base.Hide();
        }

    }
}
