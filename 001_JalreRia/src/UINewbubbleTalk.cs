/*
 * Shows a speech bubble over a world-space target, either an LSEntity or a CityEntity, and hides
 * it after a set time. InitUI must run first so the label is found. ShowBubbleTalk fills the text,
 * sizes the label by its preferred width, resets the timer and places the bubble. While shown and
 * active, OnUpdate moves the bubble with its target and counts time until the total is reached.
 * HideButtleTalk clears the target and timer, broadcasts DgMsgID.ClearDrael and hides the UI.
 */
#region using
using GameData;
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using BattleLogic;
using Global;
#endregion


namespace JalreRia
{
    class UINewbubbleTalk : UGUIBase
    {
        TextMeshProUGUI m_labContent;
        /// <summary>
        /// Seconds elapsed since the bubble was shown; OnUpdate compares it with m_fTotalTime.
        /// </summary>
        float m_fLastTime = 0;
        float m_fTotalTime = 0;
        float m_xianshiTime;

        float targetalpha = 1f;
        public bool bActive = false;
        public bool bCountTime = false;
        /// <summary>
        /// While true, OnUpdate stops adding time, so the bubble stays until it is hidden or shown
        /// again; ShowBubbleTalk and HideButtleTalk both reset it.
        /// </summary>
        public bool isXianyin = false;
        string strDialog = "";
        private object m_target;
        /// <summary>
        /// Either a Bubble or a plain string, as passed to ShowBubbleTalk; a Bubble's bLeft picks
        /// the side offset.
        /// </summary>
        private object m_curBubble;

        /// <summary>
        /// 气泡对话指向对象
        /// </summary>
        public object _Target
        {
            get { return m_target; }
        }

        public bool InitUI(GameObject obj)
        {
            m_objUI = obj;
            m_uiTrans = m_objUI.transform;
            return GetUIObject();
        }
        /// <summary>
        /// 剧情动画气泡
        /// </summary>
        private void UpdateScenarioPos()
        {
            if (m_objUI == null || m_uiTrans == null)
            {
                return;
            }
            if(m_curBubble == null)
            {
                return;
            }
            if (m_target != null)
            {
                LSEntity entity = null;
                CityEntity city = null;
                if (m_target is LSEntity)
                {
                    entity = (LSEntity)m_target;

                    if (entity != null)
                    {
                        if (entity.Visual != null)
                        {
                            entity.Visual.GetU3DPos();
                        }
                        else
                        {
                            return;
                        }
                    }

                    // The bubble sits above and beside the entity: a Visual at (10, 0, 5) gives
                    // (8.7, 2.5, 5.5) when bLeft is set, else (11.2, 2.5, 5.5).
                    Vector3 postemp = entity.Visual.GetU3DPos().ToVector3();

                    postemp.z += 0.5f;
                    postemp.y += 2.5f;
                    if (m_curBubble is Bubble && ((Bubble)m_curBubble).bLeft)
                    {
                        postemp.x -= 1.3f;
                    }
                    else
                    {
                        postemp.x += 1.2f;
                    }
                    m_uiTrans.position = postemp;
                }
                if (m_target is CityEntity)
                {
                    city = (CityEntity)m_target;
                    // A city without a transform ends the bubble entirely, not just this frame's
                    // positioning.
                    if (city.Transform == null)
                    {
                        HideButtleTalk();
                        return;
                    }
                    // City coordinates are scaled by 0.0001 before the offset: a position of
                    // (30000, 0, 50000) becomes (3, 0, 5), then (4.3, 2.5, 5.5).
                    Vector3 postemp = new Vector3(city.Transform.Pos.x * 0.0001f, city.Transform.Pos.y * 0.0001f, city.Transform.Pos.z * 0.0001f);
                    postemp.z += 0.5f;
                    postemp.y += 2.5f;
                    postemp.x += 1.3f;

                    m_uiTrans.position = postemp;
                }
            }
        }
        public void UpdatePosition()
        {
            UpdateScenarioPos();
        }


        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                m_labContent = m_uiTrans.Find("maopao/wenzi").GetComponent<TextMeshProUGUI>();
            }
            return true;
        }
        public void HideButtleTalk()
        {
            bActive = false;
            m_target = null;
            m_fLastTime = 0;
            m_fTotalTime = 0;
            bCountTime = false;
            isXianyin = false;
            // Listeners are told on every hide, including hides caused by timeout or by a missing
            // city transform.
            Messenger.Broadcast(DgMsgID.ClearDrael);
            Hide();
        }

        public void ShowBubbleTalk(object entity, object bubble, float fTotleTime)
        {
            Show();
            m_curBubble = bubble;
            m_target = entity;
            if (bubble is Bubble)
            {
                // Bubble text goes through the language lookup first; any other bubble object is
                // taken as a string via as.
                strDialog = ParseDialog(entity, ((Bubble)bubble).strContext.GetLanguageStr());
            }
            else
            {
                strDialog = ParseDialog(entity, bubble as string);
            }
            m_labContent.text = strDialog;

            // Width sets the layout. Under 80 the box is fixed at 80 and centered, and over 180 it
            // is fixed at 180 and left-aligned so longer text wraps. In between it fits the
            // preferred width, so text measuring 250 wide ends up in a 180-wide box.
            float txtLength = m_labContent.GetPreferredValues(strDialog).x;
            if (txtLength < 80f)
            {
                m_labContent.gameObject.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
                m_labContent.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(80f, m_labContent.gameObject.GetComponent<RectTransform>().sizeDelta.y);
                m_labContent.alignment = TextAlignmentOptions.Center;
            }
            else if (txtLength > 180f)
            {
                m_labContent.gameObject.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.Unconstrained;
                m_labContent.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(180f, m_labContent.gameObject.GetComponent<RectTransform>().sizeDelta.y);
                m_labContent.alignment = TextAlignmentOptions.MidlineLeft;
            }
            else
            {
                m_labContent.gameObject.GetComponent<ContentSizeFitter>().horizontalFit = ContentSizeFitter.FitMode.PreferredSize;
                m_labContent.alignment = TextAlignmentOptions.Center;
            }

            m_fTotalTime = fTotleTime;
            m_fLastTime = 0;
            SetTalkRotation();
            UpdatePosition();
            bActive = true;
            bCountTime = true;
            isXianyin = false;
        }

        private string ParseDialog(object entity, string strContext)
        {
            // Placeholders are replaced only for LSEntity targets; the nickname is skipped when no
            // player model exists, which leaves @nickname in the text.
            if (entity != null && entity is LSEntity)
            {
                var name = ((LSEntity)entity).Attribute.HeroName;
                strContext = strContext.Replace(@"@name", name);
                GameModel.PlayerModel playerModel = GameModel.ModelLayer.Instance.playerModel;
                if (playerModel != null)
                {
                    string NickName = playerModel.GetPlayerAttrString(PlayerAttrID.E_ECOMMON_ATTR_NAME);
                    strContext = strContext.Replace(@"@nickname", NickName);
                }
            }
            else
            {
                return strContext;
            }
            return strContext;
        }


        public void SetTalkRotation()
        {
            // Keeps the x and z Euler angles of each transform, setting the root's y to 0 and the
            // label's y to 180, a half turn relative to the root.
            var rot = m_objUI.transform.localRotation;

            var euler = rot.eulerAngles;
            euler.y = 0;
            rot.eulerAngles = euler;
            m_objUI.transform.localRotation = rot;

            rot = m_labContent.transform.localRotation;

            euler = rot.eulerAngles;
            euler.y = 180;
            rot.eulerAngles = euler;
            m_labContent.transform.localRotation = rot;
        }
        /// <summary>
        /// 检验UI消失时间
        /// </summary>

        protected override void OnUpdate()
        {
            if (!IsShow) return;
            if (bActive)
            {
                UpdatePosition();


                if (bCountTime && !isXianyin)
                {
                    m_fLastTime += Time.deltaTime;
                    // A total time of zero or less hides the bubble on the first active frame,
                    // because the elapsed time is then at least zero.
                    if (m_fLastTime >= m_fTotalTime)
                    {
                        HideButtleTalk();
                    }
                }
            }
            
        }
    }
}
