/*
 * Drives one buff icon slot. InitObject binds the children of a cloned prefab by name and leaves
 * the slot hidden. Show fills the slot from a BuffInstance, and Hide empties it. RefreshTime turns
 * elapsed game frames into fill amounts on the gray overlay and the colored borders, hides the
 * slot once the buff has outlived its length, and counts down the highlight that DoWar(true)
 * starts. Pressing the icon broadcasts a tips message with the description, net ID and press
 * state, and Hide sends a closing message if a tip was left open. InitObject must run before any
 * other method, because they all use the components it looks up.
 */
using BattleLogic;
using GameData;
using System;
using System.Collections.Generic;
using UnityEngine;
using Global;

namespace JalreRia
{
    /// <summary>
    /// One instance owns one cloned icon object, and DoDestory destroys that object.
    /// </summary>
    public class BuffUI
    {
        /// <summary>
        /// A value of 0 marks an empty slot. Show sets it from the buff and Hide resets it, and
        /// IsActive and GetBuffInstance both require it to be above 0.
        /// </summary>
        public int nBuffID;

        public GameObject buffUIObj;

        public Transform transBuff;

        public UISprite sprIcon;

        public GameObject kind_buffObj;

        public GameObject kind_debuffObj;

        public string strDes;
        //叠加层数文本
        public HDLabel buffAddCountLab;

        /// <summary>
        /// Hide does not clear this reference, so it can outlive the slot. GetBuffInstance relies
        /// on nBuffID to report an empty slot.
        /// </summary>
        private BuffInstance buffIns = null;
        private GameObject notReplacedObj = null;//替换情况

        private GameObject biankuang_hong;//自己带来红色外框
        private GameObject biankuang_lv;//自己带来绿色外框

        private UISprite biankuang_hong_jindu;//自己带来红色外框进度条
        private UISprite biankuang_lv_jindu;//自己带来绿色外框进度条

        private UISprite m_timeSprite;
        private UITweener m_tweenAlpha;
        private GameObject m_tweenObj;
        /// <summary>
        /// Seconds left on the highlight. DoWar(true) sets it to 1 and RefreshTime counts it down.
        /// </summary>
        private float m_warTime;

        /// <summary>
        /// Stays true while the icon is held, so Hide knows it must broadcast a closing tips
        /// message.
        /// </summary>
        private bool m_bActiveTips = false;

        private GameObject biankuang_buff;
        private GameObject biankuang_debuff;
        private GameObject biankuang_ability;
        private GameObject biankuang_dot;
        private GameObject biankuang_hot;

        public delegate void Delegate_OnPressBuffTips(Transform t);
        private List<BuffInstance> lst_buffIns = null;
        /// <summary>
        /// Invoked with the pt1 anchor on every press and on every release of the icon.
        /// </summary>
        public Delegate_OnPressBuffTips OnPressBuffTips;

        private Transform ptBuffDesc = null;
        /// <summary>
        /// Returns null for a hidden slot even when an old instance is still referenced.
        /// </summary>
        public BuffInstance GetBuffInstance()
        {
            if (nBuffID > 0 && buffIns != null)
            {
                return buffIns;
            }
            return null;
        }

        public void SetTransName(string strName)
        {
            transBuff.name = strName;
        }

        /// <summary>
        /// The children sheng, jiang, cengshu, biankuang, BuffItemhui and xuanzhong must exist, or
        /// Find returns null and the following access throws. The border children are optional and
        /// are checked.
        /// </summary>
        public void InitObject(GameObject cloneObj, UIGrid parent = null)
        {
            buffUIObj = cloneObj;
            transBuff = cloneObj.transform;
            if (parent != null)
            {
                transBuff.SetParent(parent.transform);
            }
            // SetParent keeps the world position by default, so local position and scale are reset
            // afterwards to sit the clone at the grid origin.
            transBuff.localPosition = Vector3.zero;
            transBuff.localScale = Vector3.one;
            sprIcon = buffUIObj.GetComponent<UISprite>();
            kind_buffObj = transBuff.Find("sheng").gameObject;
            kind_buffObj.SetActive(false);
            kind_debuffObj = transBuff.Find("jiang").gameObject;
            kind_debuffObj.SetActive(false);
            buffAddCountLab = transBuff.Find("cengshu").GetComponent<HDLabel>();
            buffAddCountLab.text = "";
            notReplacedObj = transBuff.Find("biankuang").gameObject;
            notReplacedObj.SetActive(false);

            Transform tsfBK_hong = transBuff.Find("biankuang_hong");
            if (tsfBK_hong != null)
            {
                biankuang_hong = tsfBK_hong.gameObject;
                biankuang_hong.SetActive(false);
            }
            if (null != biankuang_hong)
            {
                // If biankuang_hong exists, its jindu child is required, since this lookup has no
                // null check.
                biankuang_hong_jindu = transBuff.Find("biankuang_hong/jindu").GetComponent<UISprite>();
                biankuang_hong_jindu.fillAmount = 0.0f;
            }

            Transform tsfBK_lv = transBuff.Find("biankuang_lv");
            if (tsfBK_lv != null)
            {
                biankuang_lv = tsfBK_lv.gameObject;
                if (null != biankuang_lv)
                {
                    biankuang_lv.SetActive(false);
                }
            }

            Transform tsfBK_DA = transBuff.Find("biankuang_buff");
            if (tsfBK_DA != null)
            {
                biankuang_buff = tsfBK_DA.gameObject;
                biankuang_buff.SetActive(false);
            }
            Transform tsfBK_DEA = transBuff.Find("biankuang_debuff");
            if (tsfBK_DEA != null)
            {
                biankuang_debuff = tsfBK_DEA.gameObject;
                biankuang_debuff.SetActive(false);
            }
            Transform tsfBK_Ability = transBuff.Find("biankuang_ability");
            if (tsfBK_Ability != null)
            {
                biankuang_ability = tsfBK_Ability.gameObject;
                biankuang_ability.SetActive(false);
            }
            Transform tsfBK_DOT = transBuff.Find("biankuang_dot");
            if (tsfBK_DOT != null)
            {
                biankuang_dot = tsfBK_DOT.gameObject;
                biankuang_dot.SetActive(false);
            }
            Transform tsfBK_HOT = transBuff.Find("biankuang_hot");
            if (tsfBK_HOT != null)
            {
                biankuang_hot = tsfBK_HOT.gameObject;
                biankuang_hot.SetActive(false);
            }
            Transform tsfBK_jindu = null;
            if (null != biankuang_lv)
            {
                tsfBK_jindu = biankuang_lv.transform.Find("jindu");
                if (tsfBK_jindu != null)
                {
                    biankuang_lv_jindu = tsfBK_jindu.gameObject.GetComponent<UISprite>();
                }
                if (biankuang_lv_jindu != null)
                {
                    biankuang_lv_jindu.fillAmount = 0.0f;
                }
            }

            m_timeSprite = transBuff.Find("BuffItemhui").GetComponent<UISprite>();
            m_timeSprite.fillAmount = 0;

            m_tweenAlpha = transBuff.Find("xuanzhong").GetComponent<UITweener>();
            // The tween is rewound and disabled so the highlight starts from its first frame only
            // when DoWar(true) plays it.
            m_tweenAlpha.ResetToBeginning();
            m_tweenAlpha.enabled = false;

            m_tweenObj = m_tweenAlpha.gameObject;

            ptBuffDesc = transBuff.Find("pt1");

            // onPress fires with true on press and false on release, so OnBtnBuff runs twice for
            // each tap.
            UIEventListener.Get(buffUIObj).onPress = OnBtnBuff;
            // Hide resets the slot to empty. It needs buffAddCountLab and sprIcon, which are
            // assigned above.
            Hide();
        }

        void OnBtnBuff(GameObject button, bool bIsPressed)
        {
            // Does nothing before the first Show. After a Hide it still reports the last buff,
            // since buffIns is kept.
            if (null != buffIns)
            {
                if (OnPressBuffTips != null)
                    OnPressBuffTips(ptBuffDesc);
                Global.Messenger.Broadcast<string, long, Boolean>(DgMsgID.MSG_TIPS_SHOW_BUFF_DESC, buffIns.GetBuffDes(), buffIns.nNetID, bIsPressed);
                m_bActiveTips = bIsPressed;
            }
        }

        public bool IsActive()
        {
            return transBuff.gameObject.activeSelf && nBuffID > 0;
        }

        public void SetBuffNotReplaced(bool replaced)
        {
            // A true argument hides the frame, so the frame marks buffs whose icon may not be
            // replaced.
            notReplacedObj.SetActive(!replaced);
        }
        /// <summary>
        /// Any kind other than eBuff or eDeBuff hides both markers.
        /// </summary>
        public void SetBuffKindIcon(eBuffKind buffKind)
        {
            if (buffKind == eBuffKind.eBuff)
            {
                kind_buffObj.SetActive(true);
                kind_debuffObj.SetActive(false);
            }
            else if (buffKind == eBuffKind.eDeBuff)
            {
                kind_buffObj.SetActive(false);
                kind_debuffObj.SetActive(true);
            }
            else
            {
                kind_buffObj.SetActive(false);
                kind_debuffObj.SetActive(false);
            }
        }

        public void Show(BuffInstance buffIns)
        {
            // On bad input the method returns without touching the slot, so whatever it showed
            // before stays.
            if (buffIns == null || buffIns.buffTempData == null)
                return;
            nBuffID = buffIns.buffId;
            this.buffIns = buffIns;


            // The progress fills are cleared so a previous buff's progress does not linger until
            // the next RefreshTime.
            m_timeSprite.fillAmount = 0;
            if (biankuang_lv_jindu != null)
            {
                biankuang_lv_jindu.fillAmount = 0;
            }
            if (biankuang_hong_jindu != null)
            {
                biankuang_hong_jindu.fillAmount = 0;
            }
            SetBuffKindIcon(buffIns.buffTempData.ebuffKind);
            sprIcon.spriteName = buffIns.buffTempData.strIcon;
            sprIcon.alpha = 1;
            transBuff.localScale = Vector3.one;

            transBuff.gameObject.SetActive(true);
            UpdateAddCount();
            SetBuffNotReplaced(buffIns.buffTempData.bIconBeReplace);
            // A buff gets the green border and a debuff the red one. Other kinds get neither.
            if (buffIns.buffTempData.ebuffKind == eBuffKind.eBuff)
            {
                if (biankuang_hong != null)
                {
                    biankuang_hong.SetActive(false);
                }

                if (biankuang_lv != null)
                {
                    biankuang_lv.SetActive(true);
                }

            }
            else if(buffIns.buffTempData.ebuffKind == eBuffKind.eDeBuff)
            {
                if (biankuang_hong != null)
                {
                    biankuang_hong.SetActive(true);
                }

                if (biankuang_lv != null)
                {
                    biankuang_lv.SetActive(false);
                }

            }
            else
            {
                if (biankuang_hong != null)
                {
                    biankuang_hong.SetActive(false);
                }

                if (biankuang_lv != null)
                {
                    biankuang_lv.SetActive(false);
                }

            }
            // This must follow the assignment of buffIns above, because RefreshBuffLocation reads
            // it without a null check.
            RefreshBuffLocation();
        }

        public void Hide()
        {
            nBuffID = 0;
            buffAddCountLab.text = "";
            DoWar(false);
            if (transBuff != null)
            {
                transBuff.gameObject.SetActive(false);
            }

            // Closes a tip still held open, so it does not outlive the icon it describes.
            if (m_bActiveTips && null != buffIns)
                Messenger.Broadcast<string, long, Boolean>(DgMsgID.MSG_TIPS_SHOW_BUFF_DESC, buffIns.GetBuffDes(), buffIns.nNetID, false);
            m_bActiveTips = false;
        }

        public void Update()
        {
            // With false, DoWar only restores full icon alpha and leaves any running highlight
            // alone.
            DoWar(false);

            if (buffIns != null)
            {
                if (buffIns.overlayCount > 0)
                {
                    UpdateAddCount();
                }
            }
        }

        public void RefreshTime()
        {
            if (IsActive() && null != buffIns)
            {
                if (nBuffID > 0 && buffIns.nMaxFrame > 0)
                {
                    // fScale is the fraction of the buff's frames still left. For example, with
                    // nMaxFrame 100, nStartFrame 50 and current frame 80, (100 - 80 + 50) / 100 =
                    // 0.7, so the fills show 0.3 elapsed.
                    float fScale = (float)(buffIns.nMaxFrame - WorldManager.Instance().CurLSGame.GameModel.CurFrameIndex + buffIns.nStartFrame) / buffIns.nMaxFrame;

					// When fScale reaches 0 or goes below it, the fills are set to 0 instead of a
					// value above 1.
					m_timeSprite.fillAmount = fScale > 0 ? 1 - fScale : 0;

                    if (biankuang_lv_jindu != null)
                    {
                        biankuang_lv_jindu.fillAmount = fScale > 0 ? 1 - fScale : 0;
                    }

                    if (biankuang_hong_jindu != null)
                    {
                        biankuang_hong_jindu.fillAmount = fScale > 0 ? 1 - fScale : 0;
                    }
                    // Once the current frame passes nStartFrame + nMaxFrame the slot hides itself.
                    // The highlight countdown below still runs in this same call.
                    if (fScale < 0)
                    {
                        Hide();
                    }
                    // The highlight only counts down here, so it runs only while the slot is
                    // active and the buff has a positive nMaxFrame.
                    if (m_warTime > 0)
                    {
                        m_warTime -= Time.deltaTime;
                        if (m_warTime <= 0)
                        {
                            m_tweenAlpha.ResetToBeginning();
                            m_tweenObj.SetActive(false);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Counts of 0 or 1 show nothing. Higher counts show the number, capped at
        /// GlobleDefine.BuffUIShowCountMax, so a count above the cap shows the cap itself.
        /// </summary>
        public void UpdateAddCount()
        {
            string strAddCount = "";
            if (null != buffIns)
            {
                if (buffIns.overlayCount <= 1)
                {
                    strAddCount = "";
                }
                else if (buffIns.overlayCount > GlobleDefine.BuffUIShowCountMax)
                {
                    int nBuffCountMax = GlobleDefine.BuffUIShowCountMax;
                    strAddCount = nBuffCountMax.ToString();
                }
                else
                {
                    strAddCount = buffIns.overlayCount.ToString();
                }
            }
            buffAddCountLab.text = strAddCount;
        }

        /// <summary>
        /// The instance can't be reused after this call, because transBuff and sprIcon are null and
        /// InitObject would need a new clone.
        /// </summary>
        public void DoDestory()
        {
            sprIcon = null;
            if (transBuff != null)
            {
                UnityEngine.Object.DestroyImmediate(transBuff.gameObject);
                transBuff = null;
            }
            OnPressBuffTips = null;
        }

        public bool IsCanReplace()
        {
            // An empty slot counts as replaceable. Otherwise the answer comes from the instance's
            // iconBeReplace field, not from the template flag that Show uses.
            return GetBuffInstance() == null || GetBuffInstance().iconBeReplace;
        }

        /// <summary>
        /// True plays the xuanzhong highlight for one second of RefreshTime countdown. False only
        /// resets the icon alpha to 1.
        /// </summary>
        public void DoWar(bool bWar)
        {
            if (bWar)
            {
                m_warTime = 1;
                m_tweenObj.SetActive(true);
                m_tweenAlpha.PlayForward();
            }
            else
            {
                sprIcon.alpha = 1;
            }
        }

        /// <summary>
        /// Shows at most one of the five location frames, the one matching ebuffLocation. Requires
        /// buffIns and its buffTempData to be set, as Show guarantees.
        /// </summary>
        public void RefreshBuffLocation()
        {
            if (biankuang_buff != null)
            {
                biankuang_buff.SetActive(buffIns.buffTempData.ebuffLocation == eBuffLocation.Buff);
            }
            if (biankuang_debuff != null)
            {
                biankuang_debuff.SetActive(buffIns.buffTempData.ebuffLocation == eBuffLocation.DeBuff);
            }
            if (biankuang_ability != null)
            {
                biankuang_ability.SetActive(buffIns.buffTempData.ebuffLocation == eBuffLocation.Ability);
            }
            if (biankuang_dot != null)
            {
                biankuang_dot.SetActive(buffIns.buffTempData.ebuffLocation == eBuffLocation.DotBuff);
            }
            if (biankuang_hot != null)
            {
                biankuang_hot.SetActive(buffIns.buffTempData.ebuffLocation == eBuffLocation.HotBuff);
            }
        }
    }
}
