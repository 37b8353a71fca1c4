/*
 * Drives an on-screen movement joystick from touch or mouse input. On a press it claims a finger,
 * moves the foreground knob toward the touch, clamped to a radius around startingPosition, and in
 * the two floating modes first moves the base to where the press began. Each knob move converts
 * screen coordinates to UGUI coordinates, reads an axis and an angle from the knob's offset to the
 * base, lights direction arrows and passes the angle to the current framework's GameInput.
 * m_bPress is set by pointer events and polled in OnUpdate, and m_nFingerID is -1 when no finger
 * is claimed. Restor returns everything to rest. The message listeners added in OnCreate are
 * removed in OnDestroy.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using BattleLogic;

namespace JalreRia
{
    public class UGUI_Joystick : UGUIBase
    {
        /// <summary>
        /// In JoyStick_One the base stays at startingPosition and the touch must fall inside
        /// ContainsPosition. The other two types place the base at a press on the left half of the
        /// screen, and JoyStick_FlowMove also drags the base after a knob pulled past the radius.
        /// </summary>
        public enum JoyStickType
        {
            JoyStick_One = 1,
            JoyStick_Two,
            JoyStick_FlowMove,
        }

        /// <summary>
        /// Set in GetUIObject and used by ContainsPosition to widen the touch rectangle. It is half
        /// the surplus of device width over full width, divided by 960.
        /// </summary>
        private float m_fMaskOffset;
        // 前景球
        private Image m_SprForward;
        // 背景球
        private Image m_SprBack;
        private Vector3 m_vecColliderCenter;
        private Vector3 m_vecColliderSize;

        /// <summary>
        /// Measured in UGUI units between knob and base. Before the first real move, a smaller
        /// offset yields a zero axis; after it, a smaller nonzero offset repeats m_OldAxis.
        /// </summary>
        public float deadZoneRadius = 5f;
        readonly float m_fAlpha = 0.2f;
        private float fBackScale = 1.37f;                       // 背景图相对小球的缩放系数
        /// <summary>
        /// GetUIObject overwrites this with 83.
        /// </summary>
        private float fowardRadius = 30f;                       // 必须大于等于小球真实的半径

        private bool bMouseDown;                      // 鼠标按下标记
        private int m_nFingerID;                  // 当前J键按着的手指ID
        private int m_nPressCount;
        /// <summary>
        /// During a moved or stationary touch, an offset shorter than this from startingPosition
        /// leaves the knob where it is.
        /// </summary>
        private float m_fFadeZone = 5f;                      // 触摸阈值

        /// <summary>
        /// Set to 172 in GetUIObject; GetDistance scales it by ScaleX to get the clamp radius in
        /// screen units.
        /// </summary>
        private float backRadius;             // 摇杆摆动范围
        private float backRunRadius;
        private float backDefault;          // 背景球的半径
        private float m_realWidth;
        private float m_realHeigh;
        private float m_nguiWidth;
        private float m_nguiHeigh;
        private bool m_bPress;
        /// <summary>
        /// The last axis GetAxis computed outside the dead zone; it is returned again while an
        /// active stick sits inside the dead zone.
        /// </summary>
        private Vector3 m_OldAxis;
        /// <summary>
        /// Screen-space centre of the base. It moves in the floating modes, and every knob position
        /// and range check is relative to it.
        /// </summary>
        private Vector2 startingPosition;
        private float m_backRadius_large;

        /// <summary>
        /// OnCreate cycles the type once, so the joystick actually starts as JoyStick_One.
        /// </summary>
        private JoyStickType JoyType = JoyStickType.JoyStick_FlowMove;

        /// <summary>
        /// Equals 1/45, so a 45-degree deviation within a sector maps to 1; for example, 30 degrees
        /// gives 30 × 0.0222 ≈ 0.667.
        /// </summary>
        private const float m_fMoveRatio = 22.222222f / 1000f;

        //（产品需求）摇杆的自动takeover需要的惯常量
        readonly float pressMaxTime = 0.2f;
        readonly float doubleClickMinIntervalTime = 0.2f;
        float m_lastClickTime = 0f;
        /// <summary>
        /// Increases by Time.deltaTime on each frame of a press.
        /// </summary>
        float m_curPressTime = 0f;
        /// <summary>
        /// The raw screen offset from startingPosition to the touch. It is zeroed at the start of
        /// each TouchInScreen and MouseInScreen call and read by GetIsRunFlag.
        /// </summary>
        Vector2 input_difference = Vector2.zero;

        // 是否发送跑的标记
        private const float m_cCommandSendZone = 20f;
        private const float m_cCommandSendRunZone = 20f;
        
        // 高亮箭头

        //方向线
        protected GameObject highLightRoot;
        protected GameObject m_leftObj;     //左边
        protected GameObject m_rightObj;
        protected GameObject m_upObj;
        protected GameObject m_downObj;

        /// <summary>
        /// Once set by GetAxis, it is cleared only on a mouse button release in MouseInScreen.
        /// </summary>
        private bool isActiveMove=false;    // 是否有移动输入过
        private void OnPointerDownDelegate(BaseEventData data)
        {
            m_bPress = true;
        }
        /// <summary>
        /// Runs TouchInScreen once more after clearing the flag, so the release is handled even
        /// though OnUpdate stops polling.
        /// </summary>
        private void OnPointerUpDelegate(BaseEventData data)
        {
            m_bPress = false;
            TouchInScreen();
        }
        /// <summary>
        /// Each call appends a new entry, so adding the same event type twice gives two listeners.
        /// </summary>
        private void AddEventTrigger(EventTrigger trigger, EventTriggerType eventType, Action<BaseEventData> action)
        {
            EventTrigger.Entry entry = new EventTrigger.Entry();
            entry.eventID = eventType;
            entry.callback.AddListener((data) => { action(data); });
            trigger.triggers.Add(entry);
        }
        /// <summary>
        /// GetUIObject returns true in every case, so the listeners are always registered. The type
        /// change then runs Restor, which sets m_nFingerID to -1 in place of the field's default of
        /// 0. Hide then turns multi-touch off until Show.
        /// </summary>
        protected override bool OnCreate()
        {
            bool result = GetUIObject();
            if (result)
            {
                Messenger.AddListener<object>(DgMsgID.UITaskStateShow, OnUITaskNpcTalkShow);
                Messenger.AddListener(DgMsgID.ShowAllUIByScenario, OnScenarioShowAllUI);
                Messenger.AddListener(DgMsgID.HideAllUIByScenario, OnScenarioHideAllUI);
                Messenger.AddListener(EvaluateModuleDef.DGMSG_PVM_EVALUATE_SHOW, OnPvmEvaluateShowUI);
                Messenger.AddListener(EvaluateModuleDef.DGMSG_PVM_EVALUATE_HIDE, OnPvmEvaluateHideUI);
                Messenger.AddListener(DgMsgID.TouchChangeJoyStickType, OnChangeJoyStickType);
                Messenger.AddListener(DgMsgID.TouchJoyStickFailure, OnFailureJoyStick);
                Messenger.AddListener<bool>(DgMsgID.PaddleUseForUI, OnPaddleUseForUI);
                Messenger.AddListener(DgMsgID.Restor, OnRestor);

                OnChangeJoyStickType();

                this.Hide();

                // The pointer events on the bottomleft object feed m_bPress, which is what makes
                // OnUpdate poll the touches.
                var et = UIExtention.FindChild<EventTrigger>(m_uiTrans, "bottomleft");
                AddEventTrigger(et, EventTriggerType.PointerDown, OnPointerDownDelegate);
                AddEventTrigger(et, EventTriggerType.PointerUp, OnPointerUpDelegate);
            }
            base.OnCreate();
            return result;
        }

        /// <summary>
        /// Removes each listener OnCreate added, with the same signature; keep the two lists
        /// matched.
        /// </summary>
        public override void OnDestroy()
        {
            Messenger.RemoveListener<object>(DgMsgID.UITaskStateShow, OnUITaskNpcTalkShow);
            Messenger.RemoveListener(DgMsgID.ShowAllUIByScenario, OnScenarioShowAllUI);
            Messenger.RemoveListener(DgMsgID.HideAllUIByScenario, OnScenarioHideAllUI);
            Messenger.RemoveListener(EvaluateModuleDef.DGMSG_PVM_EVALUATE_SHOW, OnPvmEvaluateShowUI);
            Messenger.RemoveListener(EvaluateModuleDef.DGMSG_PVM_EVALUATE_HIDE, OnPvmEvaluateHideUI);
            Messenger.RemoveListener(DgMsgID.TouchChangeJoyStickType, OnChangeJoyStickType);
            Messenger.RemoveListener(DgMsgID.TouchJoyStickFailure, OnFailureJoyStick);
            Messenger.RemoveListener<bool>(DgMsgID.PaddleUseForUI, OnPaddleUseForUI);
            Messenger.RemoveListener(DgMsgID.Restor, OnRestor);
            base.OnDestroy();
        }


        /// <summary>
        /// An angle of exactly 0, which GetAxis also reports for the dead zone, hides every arrow.
        /// The bounds are inclusive, so at exactly 45 degrees both right and up are shown; for
        /// example, 100 shows up and -170 shows left.
        /// </summary>
        private void SetHighLightView(float degree)
        {
            if (degree == 0)
            {
                m_leftObj.Visible(false);
                m_rightObj.Visible(false);
                m_upObj.Visible(false);
                m_downObj.Visible(false);
            }
            else
            {
                m_rightObj.Visible(degree >= -45 && degree <= 45);
                m_leftObj.Visible(degree >= 135 || degree <= -135);
                m_upObj.Visible(degree >= 45 && degree <= 135);
                m_downObj.Visible(degree >= -135 && degree <= -45);
            }
            

        }

        // 从Prefab拉下来的GameObject中获取到控件
        public bool GetUIObject()
        {
            // With no UI object, every field keeps its default value and the method still reports
            // success.
            if (m_objUI != null)
            {
                // 相对于固定分辨率的cm坐标原点和长宽
                m_realWidth = ScreenUnit.width;
                m_realHeigh = ScreenUnit.height;

                // 向左偏移量
                m_nguiWidth = (float)WorldManager.Instance().screenUnit.GetFullWidth();
                m_nguiHeigh = (float)WorldManager.Instance().screenUnit.GetFullHeigh();

                m_vecColliderCenter = Vector3.zero;
                m_vecColliderSize = new Vector3(960, 550);
                // The cast applies before the division, so this is integer halving. For example,
                // 1200 − 1080 = 120 gives 60, and 60 / 960 = 0.0625 for m_fMaskOffset.
                int fOffsetX = (int)(WorldManager.Instance().screenUnit.GetDeviceFullWidth() - m_nguiWidth) / 2;
                m_fMaskOffset = fOffsetX / 960f;
                float fScaleX = WorldManager.Instance().screenUnit.GetScaleX();
                float fScaleY = WorldManager.Instance().screenUnit.GetScaleY();

                m_SprForward = m_uiTrans.FindChild<Image>("bottomleft/Forward");
                m_SprBack = m_uiTrans.FindChild<Image>("bottomleft/Background");

                highLightRoot = GetChild("bottomleft/fangxiangliang");

                m_upObj = GetChild("bottomleft/fangxiangliang/arrow_up");
                m_downObj = GetChild("bottomleft/fangxiangliang/arrow_down");
                m_leftObj = GetChild("bottomleft/fangxiangliang/arrow_left");
                m_rightObj = GetChild("bottomleft/fangxiangliang/arrow_right");

                // fowardRadius and m_backRadius_large are in UGUI units and are used only by
                // GetAxis. backRadius becomes a screen distance through GetDistance.
                fowardRadius = 83;

                backRadius = 172;

                backDefault = 344;
                m_backRadius_large = 240;

                Vector3 vec = Vector3.zero;
                vec.x = (backRadius) * fBackScale + 2;

                Vector3 backPos = new Vector3(m_SprBack.rectTransform.anchoredPosition.x, m_SprBack.rectTransform.anchoredPosition.y, 0);

                // The base's designed position, converted to screen space, becomes the resting
                // startingPosition.
                backPos = UguiPosToScreenPos(backPos);
                this.startingPosition = backPos;
            }
            return true;
        }

        /// <summary>
        /// The argument is not passed on; base.Show receives its default.
        /// </summary>
        public override void Show(object arg = null)
        {
            base.Show();
            if (!Input.multiTouchEnabled)
            {
                Input.multiTouchEnabled = true;
            }
        }

        public override void Hide()
        {
            if (Input.multiTouchEnabled)
            {
                Input.multiTouchEnabled = false;
            }
            base.Hide();
        }
        /// <summary>
        /// Each call advances One → Two → FlowMove → One and then runs Restor for the new type.
        /// startingPosition is kept, so the base rests wherever it was last placed.
        /// </summary>
        public void OnChangeJoyStickType()
        {
            if (JoyType == JoyStickType.JoyStick_One)
            {
                JoyType = JoyStickType.JoyStick_Two;
            }
            else if (JoyType == JoyStickType.JoyStick_Two)
            {
                JoyType = JoyStickType.JoyStick_FlowMove;
            }
            else
            {
                JoyType = JoyStickType.JoyStick_One;
            }

            switch (JoyType)
            {
                case JoyStickType.JoyStick_One:
                    {
                        float fOffsetX = m_fMaskOffset;
                        float fScaleX = WorldManager.Instance().screenUnit.GetScaleX();
                        float fScaleY = WorldManager.Instance().screenUnit.GetScaleY();
                        ResetJoyPostion();

                        Restor();
                        
                    }
                    break;
                case JoyStickType.JoyStick_Two:
                case JoyStickType.JoyStick_FlowMove:
                    {
                        Vector3 MaskSize = m_vecColliderSize;
                        MaskSize.x = MaskSize.x * 0.5f;
                        MaskSize.y = MaskSize.y * 0.5f;

                        Vector3 Pos = m_vecColliderCenter;
                        Pos.x = Pos.x * 0.5f;
                        Pos.x = Pos.x * WorldManager.Instance().screenUnit.GetScaleX();

                        Restor();
                    }
                    break;
                default:
                    return;
            }
        }

        private void OnRestor()
        {
            Restor();
        }

        /// <summary>
        /// Unlike Restor, this keeps m_nFingerID and the press count; it only stops polling and
        /// recentres the visuals.
        /// </summary>
        private void OnFailureJoyStick()
        { 
            m_bPress = false;
            ResetJoyPostion();
        }

        /// <summary>
        /// The flag goes straight to SetActive, so true activates the UI. Nothing happens unless
        /// IsCurModeInNormal passes.
        /// </summary>
        private void OnPaddleUseForUI(bool bHide)
        {
            if (GameSetManager.Instance().IsCurModeInNormal() &&
                m_objUI != null)
            {
                m_objUI.SetActive(bHide);
            }
        }

        // 从新设置坐标
        private void ResetJoyPostion()
        {
            // The base is placed before the knob, so the axis read inside SetFowardPos is measured
            // against the new base position.
            SetBackPos(startingPosition);
            SetFowardPos(startingPosition);
        }

        // 设置startingPosition
        private void SetStartPostion(float fX, float fY)
        {
            startingPosition.x = fX;
            startingPosition.y = fY;
        }

        private void SetStartPostion(Vector2 vec)
        {
            SetStartPostion(vec.x, vec.y);
        }

        /// <summary>
        /// Polls the touches every frame while a pointer is down on the joystick area.
        /// </summary>
        protected override void OnUpdate()
        {
            // 按着的时候
            if (m_bPress)
            {
                TouchInScreen();
            }
        }

        /// <summary>
        /// The pressed flag is set to true even for a release. The count tracks presses minus
        /// releases and is zeroed by Restor.
        /// </summary>
        private void OnPress(GameObject obj, bool bPress)
        {
            m_bPress = true;
            if (bPress)
            {
                m_nPressCount++;
            }
            else
            {
                m_nPressCount--;
            }
            TouchInScreen();
        }

        // 触摸屏幕
        private void TouchInScreen()
        {
            // If no finger can be claimed, or the claimed finger is gone from the touch list,
            // control goes to CheckOtherTouch, which runs Restor whenever a finger is still
            // recorded or no touches exist.
            input_difference = Vector3.zero;
            if (CheckJoyHold())
            {
                int nIndex = GetIndexByFigerID();
                if (nIndex == -1)
                {
                    CheckOtherTouch();
                }
                else
                {
                    Touch t = Input.GetTouch(nIndex);
                    if (t.phase == TouchPhase.Began)
                    {
                        if (JoyType == JoyStickType.JoyStick_One)
                        {
                            m_curPressTime += Time.deltaTime;
                            Vector2 diff = (t.position - startingPosition);
                            input_difference = diff;
                            float fRadius = GetDistance();
                            if (diff.magnitude > fRadius)
                            {
                                float angle = Mathf.Atan2(diff.y, diff.x);
                                SetFowardPos(startingPosition.x + fRadius * Mathf.Cos(angle), startingPosition.y + fRadius * Mathf.Sin(angle), true);
                            }
                            else
                            {
                                SetFowardPos(t.position.x, t.position.y, false);
                            }
                        }
                        else
                        {
                            // In the floating modes, the press point becomes the new centre, and
                            // the base and knob both jump there.
                            Vector2 vec = t.position;
                            Vector3 move = Vector3.zero;
                            SetStartPostion(vec);
                            ResetJoyPostion();
                        }
                    }
                    else if (t.phase == TouchPhase.Moved || t.phase == TouchPhase.Stationary)
                    {
                        m_curPressTime += Time.deltaTime;
                        Vector2 diff = (t.position - startingPosition);
                        input_difference = diff;
                        // In this phase, a touch too close to the centre leaves the knob and the
                        // sent angle as they were.
                        if (diff.magnitude < m_fFadeZone)
                        {
                            return;
                        }
                        float fRadius = GetDistance();
                        if (JoyType == JoyStickType.JoyStick_FlowMove)
                        {
                            // Example with a radius of 172: a diff of (300, 0) moves the centre
                            // 128 toward the touch, and the knob sits 172 beyond it, at the touch
                            // itself. The base therefore follows the finger, and the knob stays
                            // exactly one radius out.
                            if (diff.magnitude > fRadius)
                            {
                                float angle = Mathf.Atan2(diff.y, diff.x);
                                float runDiffRad = diff.magnitude - fRadius;
                                float cosDiff = Mathf.Cos(angle);
                                float sinDiff = Mathf.Sin(angle);
                                SetStartPostion(startingPosition.x + runDiffRad * cosDiff, startingPosition.y + runDiffRad * sinDiff);
                                SetFowardPos(startingPosition.x + fRadius * cosDiff, startingPosition.y + fRadius * sinDiff, true);
                                SetBackPos(startingPosition);
                            }
                            else
                            {
                                SetFowardPos(t.position.x, t.position.y, false);
                            }
                        }
                        else
                        {
                            if (diff.magnitude > fRadius)
                            {
                                float angle = Mathf.Atan2(diff.y, diff.x);
                                SetFowardPos(startingPosition.x + fRadius * Mathf.Cos(angle), startingPosition.y + fRadius * Mathf.Sin(angle), true);
                            }
                            else
                            {
                                SetFowardPos(t.position.x, t.position.y, false);
                            }
                        }
                    }
                    else if (t.phase == TouchPhase.Canceled || t.phase == TouchPhase.Ended)
                    {
                        // A finger is still recorded here, so this path always ends in Restor.
                        CheckOtherTouch();
                    }
                }
            }
            else
            {
                CheckOtherTouch();
            }
        }

        /// <summary>
        /// The mouse version of TouchInScreen. A button press is claimed only inside the allowed
        /// area, a release runs Restor and clears isActiveMove, and a held button tracks the
        /// pointer with no fade zone.
        /// </summary>
        private void MouseInScreen()
        {
            input_difference = Vector2.zero;
            if (Input.GetMouseButtonDown(0))
            {
                if (!bMouseDown)
                {
                    Vector2 vec = Input.mousePosition;
                    if (JoyType == JoyStickType.JoyStick_One)
                    {
                        // 判断是否在范围内
                        if (!ContainsPosition(vec))
                        {
                            return;
                        }
                        Vector2 diff = (vec - startingPosition);
                        input_difference = diff;
                        float fRadius = GetDistance();
                        if (diff.magnitude > fRadius)
                        {
                            float angle = Mathf.Atan2(diff.y, diff.x);
                            SetFowardPos(startingPosition.x + fRadius * Mathf.Cos(angle), startingPosition.y + fRadius * Mathf.Sin(angle), true);
                        }
                        else
                        {
                            SetFowardPos(vec.x, vec.y, false);
                        }
                    }
                    else
                    {
                        if (!ContainsHalfWindown(vec))
                        {
                            return;
                        }
                        Vector2 Pos = Vector2.zero;
                        SetStartPostion(vec);
                        ResetJoyPostion();
                    }
                    bMouseDown = true;

                    // 按下摇杆开始执行计时
                    m_curPressTime += Time.deltaTime;
                }
            }
            else if (Input.GetMouseButtonUp(0))
            {
                Restor();
                bMouseDown = false;

                isActiveMove = false;
            }
            else
            {
                if (bMouseDown)
                {
                    m_curPressTime += Time.deltaTime;
                    Vector2 vec = Input.mousePosition;
                    Vector2 diff = (vec - startingPosition);
                    input_difference = diff;
                    float fRadius = GetDistance();
                    if (JoyType == JoyStickType.JoyStick_FlowMove)
                    {
                        if (diff.magnitude > fRadius)
                        {
                            float angle = Mathf.Atan2(diff.y, diff.x);
                            float runDiffRad = diff.magnitude - fRadius;
                            float cosDiff = Mathf.Cos(angle);
                            float sinDiff = Mathf.Sin(angle);

                            SetStartPostion(startingPosition.x + runDiffRad * cosDiff, startingPosition.y + runDiffRad * sinDiff);
                            SetFowardPos(startingPosition.x + fRadius * cosDiff, startingPosition.y + fRadius * sinDiff, false);
                            SetBackPos(startingPosition);
                        }
                        else
                        {
                            SetFowardPos(vec.x, vec.y, false);
                        }
                    }
                    else
                    {
                        if (diff.magnitude > fRadius)
                        {
                            float angle = Mathf.Atan2(diff.y, diff.x);
                            SetFowardPos(startingPosition.x + fRadius * Mathf.Cos(angle), startingPosition.y + fRadius * Mathf.Sin(angle), true);
                        }
                        else
                        {
                            SetFowardPos(vec.x, vec.y, false);
                        }
                    }
                }
            }
        }

        // 根据FigerId得到索引位置
        private int GetIndexByFigerID()
        {
            // Input.GetTouch takes a position in the current touch list, not a finger id, so the
            // claimed finger's index is looked up each frame; -1 means it has been lifted.
            int nIndex = -1;
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch t = Input.GetTouch(i);
                if (t.fingerId == m_nFingerID)
                {
                    nIndex = i;
                    return nIndex;
                }
            }
            return nIndex;
        }

        // 检查摇杆是否按下
        private bool CheckJoyHold()
        {
            // A finger already recorded counts as held without checking that it is still down.
            if (m_nFingerID == -1)
            {
                for (int i = 0; i < Input.touchCount; i++)
                {
                    Touch t = Input.GetTouch(i);
                    if (JoyType == JoyStickType.JoyStick_Two ||
                        JoyType == JoyStickType.JoyStick_FlowMove)
                    {
                        // In the floating modes, only the first touch is examined: if it lies on
                        // the right half, nothing is claimed this frame. In JoyStick_One, the
                        // first touch inside the rectangle is claimed.
                        if (!ContainsHalfWindown(t.position))
                        {
                            return false;
                        }
                        m_nFingerID = t.fingerId;
                        return true;
                    }
                    else
                    {
                        if (ContainsPosition(t.position))
                        {
                            m_nFingerID = t.fingerId;
                            return true;
                        }
                    }

                }
                return false;
            }
            else
            {
                return true;
            }
        }

        // 检查是否有其它触屏操作
        private void CheckOtherTouch()
        {
            // bNoTouch is true only when touches exist and no finger was recorded. In that case,
            // the first touch inside ContainsPosition is claimed, and if none is inside, nothing
            // is reset.
            bool bNoTouch = false;
            for (int i = 0; i < Input.touchCount; i++)
            {
                if (m_nFingerID != -1)
                {
                    break;
                }
                bNoTouch = true;
                Touch t = Input.GetTouch(i);
                if (ContainsPosition(t.position))
                {
                    m_nFingerID = t.fingerId;
                    break;
                }
            }
            if (!bNoTouch)
            {
                Restor();
            }
        }

        // 设置为原始状态
        private void Restor()
        {
            if (JoyType == JoyStickType.JoyStick_Two ||
                JoyType == JoyStickType.JoyStick_FlowMove)
            {
                ResetJoyPostion();
            }
            m_nPressCount = 0;
            m_nFingerID = -1;
            m_bPress = false;
            this.SetFowardPos(startingPosition);
        }

        /// <summary>
        /// The sprite parameter is ignored. A touch exactly at half of m_realWidth is rejected.
        /// </summary>
        private bool ContainsHalfWindown(Vector2 touchPosition, UISprite sprite = null)
        {
            var x = touchPosition.x;
            var width = m_realWidth * 0.5f;
            // 如果点击于左半屏幕
            if (x < width)
            {
                return true;
            }
            return false;
        }

        private bool ContainsPosition(Vector2 touchPosition, UISprite sprite = null)
        {
            var x = touchPosition.x;
            var y = touchPosition.y;

            float fScaleX = WorldManager.Instance().screenUnit.GetScaleX();
            float fScaleY = WorldManager.Instance().screenUnit.GetScaleY();

            // Half-sizes of a rectangle centred on startingPosition; the edges count as inside.
            // For example, an offset of 0.0625 and scales of 1 give ±540 horizontally and ±275
            // vertically.
            float fX = 960 * (0.5f + m_fMaskOffset) * fScaleX;
            float fY = 275 * fScaleY;
            if (x >= startingPosition.x - fX && x <= startingPosition.x + fX && y >= startingPosition.y - fY && y <= startingPosition.y + fY)
            {
                return true;
            }
            return false;
        }

        // 获得小球的取值范围
        private float GetDistance()
        {
            // The clamp radius in screen units; for example, a ScaleX of 1.5 gives 258.
            return backRadius * WorldManager.Instance().screenUnit.GetScaleX();
        }

        // 设置前景球的位置
        // 传入范围[startingPos.x-radius,startingPos.x+radius]
        private void SetFowardPos(float x, float y, bool isRun = false)
        {
            Vector3 vec = Vector3.zero;
            vec.x = x;
            vec.y = y;
            // The z value is dropped on the way in, and the Vector2 result comes back with z = 0.
            vec = ScreenPosToUGUIPos(vec);
            m_SprForward.transform.localPosition = vec;

            float degrees = 0f;
            GetAxis(out degrees);
            SetHighLightView(degrees);

            LSFramework framework = WorldManager.Instance().CurFramework;
            // Without a framework or its GameInput, only the visuals change.
            if (framework != null && framework.GameInput != null)
            {
                if (isRun == true)
                {
                    framework.GameInput.OnjoyStickChange(degrees, false);
                }
                else
                {
                    framework.GameInput.OnjoyStickChange(degrees, false);
                }
            }
        }

        private void SetFowardPos(Vector2 vec2)
        {
            SetFowardPos(vec2.x, vec2.y, false);
        }

        // 设置背景的摇杆
        private void SetBackPos(float x, float y)
        {
            Vector3 vec = Vector3.zero;
            vec.x = x;
            vec.y = y;
            vec = ScreenPosToUGUIPos(vec);
            m_SprBack.transform.localPosition = vec;
            // The arrow root moves with the base, so the highlights stay centred on it.
            highLightRoot.transform.localPosition = vec;
        }

        private void SetBackPos(Vector2 vec2)
        {
            SetBackPos(vec2.x, vec2.y);
        }

        /// <summary>
        /// Moves the base and the arrows together, exactly like SetBackPos.
        /// </summary>
        private void SetArrowPos(Vector2 vec2)
        {
            SetBackPos(vec2.x, vec2.y);
        }

        // 屏幕坐标转UGUI坐标
        private Vector2 ScreenPosToUGUIPos(Vector2 vecScreen)
        {
            return ScreenPosToUGUIPos(vecScreen.x, vecScreen.y);
        }
        
        // 屏幕坐标转UGUI坐标
        private Vector2 ScreenPosToUGUIPos(float x, float y)
        {
            // All coordinate conversion goes through ScreenUnit, so the screen-side values above
            // share its scale.
            return ScreenUnit.ScreenPosToUGUIPos(x, y);
        }

        // UGUI坐标转屏幕坐标
        private Vector2 UguiPosToScreenPos(Vector3 vecNgui)
        {
            return ScreenUnit.UGUIPosToScreenPos(vecNgui.x, vecNgui.y);
        }
        // 获得轴间距
        public Vector3 GetAxis(out float degree)
        {
            // The screen y offset goes into z, giving a ground-plane axis. The dominant axis
            // becomes ±1, and the other is the angle's distance from that axis divided by 45. For
            // example, 30° gives (1, 0.667), 100° gives (−0.222, 1) and −170° gives (−1, −0.222).
            // The degree output stays 0 whenever the method returns early, including when it
            // repeats m_OldAxis.
            degree = 0;
            Vector3 vec = Vector3.zero;
            // 如果对象不存在，返回Vector3.zero
            if (m_objUI == null)
            {
                return vec;
            }
            if (IsShow == false)
            {
                return vec;
            }
            if (m_SprForward == null)
            {
                return vec;
            }
            vec.x = m_SprForward.transform.localPosition.x - m_SprBack.transform.localPosition.x;
            vec.z = m_SprForward.transform.localPosition.y - m_SprBack.transform.localPosition.y;
            // Before the first move, anything under the dead zone is zero. After it, only an
            // exactly centred knob is zero, and a small offset falls through to return the
            // previous axis.
            if (isActiveMove==false && vec.magnitude < deadZoneRadius ||
                isActiveMove==true && vec.magnitude == 0)
                return Vector3.zero;
            if (vec.magnitude < deadZoneRadius)
                return m_OldAxis;
            isActiveMove = true;
            vec /= (m_backRadius_large - fowardRadius);
            // 计算弧度
            float fDegree = Mathf.Atan2(vec.z, vec.x) * Mathf.Rad2Deg;
            if (fDegree <= 45 && fDegree >= -45)
            {
                vec.x = 1;
                vec.z = fDegree * m_fMoveRatio; 
            }
            else if (fDegree > 45 && fDegree < 135)
            {
                vec.x = (90 - fDegree)* m_fMoveRatio;
                vec.z = 1;
            }
            else if (fDegree >= 135 || fDegree <= -135)
            {
                vec.x = -1;
                if (fDegree > 0)
                {
                    vec.z = (180 - fDegree) * m_fMoveRatio;
                }
                else
                {
                    vec.z = -(180 + fDegree) * m_fMoveRatio;
                }
            }
            else if (fDegree < -45 && fDegree > -135)
            {
                vec.x = (90 + fDegree) * m_fMoveRatio;
                vec.z = -1;
            }
            m_OldAxis = vec;
            degree = fDegree;
            return vec;
        }

        /// <summary>
        /// True once the raw offset reaches a quarter of the clamp radius; for example, 43 when the
        /// radius is 172.
        /// </summary>
        public bool GetIsRunFlag()
        {
            if (input_difference.magnitude >= GetDistance() / 4)
                return true;
            return false;
        }


        /// <summary>
        /// The argument is unboxed as a bool, so a non-bool value throws InvalidCastException.
        /// </summary>
        public void OnUITaskNpcTalkShow(object arg)
        {
            if ((bool)arg)
            {
                Hide();
            }
            else
            {
                Show();
            }
        }

        public void OnScenarioHideAllUI()
        {
            Hide();
        }

        public void OnScenarioShowAllUI()
        {
            Show();
        }
        public void OnPvmEvaluateShowUI()
        {
            Show();
        }
        public void OnPvmEvaluateHideUI()
        {
            Hide();
        }
    }
}
