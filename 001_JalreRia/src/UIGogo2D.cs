/*
 * Shows directional "go" prompts: a frame plus an arrow on the left, right, top or bottom of the
 * screen, with a repeating sound while visible. The ShowGo message passes a side name to Show,
 * which enables that side. HideGo turns off the left or right side by a bool, and EndGo turns
 * everything off. OnUpdate hides the whole window once every frame is disabled or m_bIsHide is
 * set, otherwise plays the sound on a timer, and does nothing while the stage layer is in a
 * scenario. GetUIObject, run from OnCreate, must fill the image fields before the other methods
 * use them.
 */
using UnityEngine;
using UnityEngine.UI;




namespace JalreRia
{
    //gogo的ui
    internal class UIGogo2D : UGUIBase
    {
        GameObject m_panWindow;
        Image m_panGoRight;

        Image m_GoRightArrow;

        Image m_panGoLeft;

        Image m_GoLeftArrow;

        Image m_panGoUp;

        Image m_GoUptArrow;

        Image m_panGoDown;

        Image m_GoDownArrow;

        /// <summary>
        /// Sound timer; it starts at 2.5 and is re-armed with 3.5 after each wait.
        /// </summary>
        TimeCounter playSoundCounter;

        /// <summary>
        /// True once the sound has played and the code is waiting on playSoundCounter before
        /// playing again.
        /// </summary>
        bool bWaitSecond = false;

        /// <summary>
        /// Set when no side is active; the next OnUpdate reads it and hides the window.
        /// </summary>
        bool m_bIsHide = false;

        StageLayer layer;
        /// <summary>
        /// Registers the three message handlers, looks up the images and starts hidden. Hide runs
        /// OnEndGo, so every side begins disabled.
        /// </summary>
        protected override bool OnCreate()
        {
            RegisterMsg<object>((int)DgMsgID.DgMsgID_ShowGo, OnShowGo);
            RegisterMsg<object>((int)DgMsgID.DgMsgID_HideGo, OnHideGo);
            RegisterMsg((int)DgMsgID.DgMsgID_EndGo, OnEndGo);

            bool result = GetUIObject();

            if (result)
            {
                playSoundCounter = new TimeCounter(2.5f);
                layer = WorldManager.Instance().GetLayer<StageLayer>();
                Hide();
            }

            base.OnCreate();

            return result;
        }


        protected override void OnUpdate()
        {
            if (!IsShow)
            {
                return;
            }

            // While a scenario runs, both the auto-hide check and the sound are paused.
            if (layer._bIsInScenario)
                return;

            //全部隐藏
            if (!m_bIsHide && !m_panGoRight.enabled && !m_panGoLeft.enabled && !m_panGoUp.enabled && !m_panGoDown.enabled)
            {
                m_bIsHide = true;
            }
            if (m_bIsHide)
            {
                Hide();
                return;
            }
            // Plays the sound once, then waits until playSoundCounter.Update() reports true. It
            // then re-arms the counter with 3.5 and clears the flag so the next frame plays again.
            if (!bWaitSecond)
            {
                AudioManager.Instance.PlayAudioByID("RAU_ui_gogo", false);
                bWaitSecond = true;
            }
            else
            {
                if (playSoundCounter.Update())
                {
                    playSoundCounter.Reset(3.5f);
                    bWaitSecond = false;
                }
            }
        }

        //获取UI对象
        public bool GetUIObject()
        {
            // Finds the go/arrow image pair under each of right, left, top and bottom, and
            // disables them all so no side shows at first.
            if (m_objUI != null)
            {
                m_panWindow = m_objUI;
                m_objUI.SetActive(true);

                //右边的框
                m_panGoRight = (Image)m_objUI.transform.Find("right/go").GetComponent<Image>();

                //左边的框
                m_panGoLeft = (Image)m_objUI.transform.Find("left/go").GetComponent<Image>();

                //右边的箭头
                m_GoRightArrow = (Image)m_objUI.transform.Find("right/arrow").GetComponent<Image>();

                //左边的箭头
                m_GoLeftArrow = (Image)m_objUI.transform.Find("left/arrow").GetComponent<Image>();

                m_panGoLeft.enabled = false;
                m_panGoRight.enabled = false;

                m_GoLeftArrow.enabled = false;
                m_GoRightArrow.enabled = false;


                //上边的框
                m_panGoUp = (Image)m_objUI.transform.Find("top/go").GetComponent<Image>();

                //上边的箭头
                m_GoUptArrow = (Image)m_objUI.transform.Find("top/arrow").GetComponent<Image>();

                m_panGoUp.Visible(true);
                m_panGoUp.enabled = false;

                m_GoUptArrow.enabled = false;

                //下边的框
                m_panGoDown = (Image)m_objUI.transform.Find("bottom/go").GetComponent<Image>();

                //下边的箭头
                m_GoDownArrow = (Image)m_objUI.transform.Find("bottom/arrow").GetComponent<Image>();

                m_panGoDown.Visible(true);
                m_panGoDown.enabled = false;
                m_GoDownArrow.enabled = false;
            }


            return true;
        }

        /// <summary>
        /// arg must be non-null: its string picks the side via OnStartShowGoNew before the window
        /// is activated.
        /// </summary>
        public override void Show(object arg = null)
        {
            if (m_panWindow != null)
            {
                m_bIsHide = false;
                OnStartShowGoNew(arg.ToString());

                base.Show(arg);
                m_panWindow.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Clears every side and the sound wait flag before deactivating the window.
        /// </summary>
        public override void Hide()
        {
            if (m_panWindow != null)
            {
                OnEndGo();
                base.Hide();
                m_panWindow.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// true means the right side and false the left, and a side that is already off returns
        /// early. Only left and right are checked afterwards. Setting m_bIsHide makes the next
        /// OnUpdate hide the whole window, including any top or bottom prompt.
        /// </summary>
        public void OnHideGo(object obj)
        {
            if ((bool)obj)
            {
                if (!m_panGoRight.enabled)
                    return;
                m_panGoRight.enabled = false;
                m_GoRightArrow.enabled = false;
            }
            else
            {
                if (!m_panGoLeft.enabled)
                    return;
                m_panGoLeft.enabled = false;
                m_GoLeftArrow.enabled = false;
            }

            //全部隐藏
            if (!m_panGoRight.enabled && !m_panGoLeft.enabled)
            {
                m_bIsHide = true;
            }
        }

        public void OnShowGo(object obj)
        {
            Show(obj);
        }

        /// <summary>
        /// Accepts "Left", "Right", "Top" and "Buttom" as written. A side that is already enabled
        /// returns before clearing m_bIsHide. An unknown string enables nothing, so OnUpdate then
        /// finds all frames off and hides the window.
        /// </summary>
        public void OnStartShowGoNew(string pos)
        {
            switch(pos)
            {
                case "Left":
                    if (m_panGoLeft.enabled) return;
                    m_panGoLeft.enabled = true;
                    m_GoLeftArrow.enabled = true;
                    break;
                case "Right":
                    if (m_panGoRight.enabled) return;
                    m_panGoRight.enabled = true;
                    m_GoRightArrow.enabled = true;
                    break;
                case "Top":
                    if (m_panGoUp.enabled) return;
                    m_panGoUp.enabled = true;
                    m_GoUptArrow.enabled = true;
                    break;
                case "Buttom":
                    if (m_panGoDown.enabled) return;
                    m_panGoDown.enabled = true;
                    m_GoDownArrow.enabled = true;
                    break;
            }

            m_bIsHide = false;
        }

        /// <summary>
        /// Resets bWaitSecond as well, so the sound plays again as soon as a prompt next shows.
        /// </summary>
        public void OnEndGo()
        {
            if (m_panWindow != null)
            {
                m_panGoRight.enabled = false;
                m_panGoLeft.enabled = false;
                m_GoRightArrow.enabled = false;
                m_GoLeftArrow.enabled = false;

                m_panGoUp.enabled = false;
                m_GoUptArrow.enabled = false;

                m_panGoDown.enabled = false;
                m_GoDownArrow.enabled = false;
                bWaitSecond = false;
            }
        }
    };
}
