/*
 * Shows one of three scenario dialog layouts, chosen by the ScenarioOldType passed to Show, fills
 * it with the first sentence of a ScenarioDialog, and closes itself on a timer. Show unpacks an
 * object array, activates one style root and calls ShowDesc, which sets the text and then either
 * plays a position tween or arms the timer directly. When a tween ends, OnTwFinish sets
 * playTweenFinished, and OnUpdate counts tempTime up to limitTime before broadcasting
 * DoNoFrameFinish and calling Hide. Hide releases the texture registered in Show and, for Title or
 * CopyEnd, broadcasts a follow-up message.
 */
using TMPro;
using UEGUI;
using UnityEngine;
using Spine.Unity;
using DG.Tweening;

namespace JalreRia
{
    internal class UIClassicsDialog : UGUIBase
    {
        /// <summary>
        /// Seconds the view stays up once playTweenFinished is set: Show resets it to 1, args[4]
        /// overrides it, and the tween-less ShowFrame path sets it to scrollSpeed.
        /// </summary>
        float limitTime = 1;
        public enum ScenarioOldType
        {
            CopyEnd = 0,
            Title = 1,
            NoFrame = 2,
            ShowFrame = 3,
        }
        private GameObject m_style;
        private TextMeshProUGUI m_desc;
        private UETweenPosition m_tweenPos;
        private UERawImage uiTexture;
        private GameObject m_style1;
        private TextMeshProUGUI m_desc1;
        private UETweenPosition m_tweenPos1;
        private GameObject m_style2;
        private TextMeshProUGUI m_desc2;

        private GameData.LanguageData languageData
        {
            get
            {
                return GameData.DataLayer.Instance.languageData;
            }
        }

        GameData.ScenarioDialog mScenariodialog;
        ScenarioOldType mScenarioOldType;
        private string textureId;
        protected override bool OnCreate()
        {
            bool result = GetUIObject();

            if (result)
            {
                Global.Messenger.AddListener<bool>(DgMsgID.ForceEndScenario, OnForceEnd);
                base.Hide();
            }

            return result;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            Global.Messenger.RemoveListener<bool>(DgMsgID.ForceEndScenario, OnForceEnd);
        }

        public bool GetUIObject()
        {
            if (m_objUI != null)
            {
                m_style = m_uiTrans.Find("upAnchor/up/junqing").gameObject;
                m_desc = m_uiTrans.Find("upAnchor/up/junqing/kuang/misoshu").GetComponent<TextMeshProUGUI>();
                m_tweenPos = m_uiTrans.Find("upAnchor/up/junqing/kuang/misoshu").GetComponent<UETweenPosition>();
                uiTexture = m_uiTrans.Find("upAnchor/up/junqing/gaofentu").GetComponent<UERawImage>();
                m_style1 = m_uiTrans.Find("upAnchor/up/junqing1").gameObject;
                m_desc1 = m_uiTrans.Find("upAnchor/up/junqing1/kuang/misoshu").GetComponent<TextMeshProUGUI>();
                m_tweenPos1 = m_uiTrans.Find("upAnchor/up/junqing1/kuang/misoshu").GetComponent<UETweenPosition>();
                m_style2 = m_uiTrans.Find("upAnchor/up/junqing2").gameObject;
                m_desc2 = m_uiTrans.Find("upAnchor/up/junqing2/kuang/misoshu").GetComponent<TextMeshProUGUI>();
                m_tweenPos.enabled = false;
                m_tweenPos1.enabled = false;
                UEEventDelegate.Add(m_tweenPos.onFinished, OnTwFinish);
                UEEventDelegate.Add(m_tweenPos1.onFinished, OnTwFinish);
            }
            return true;
        }


        /// <summary>
        /// arg must be an object array: [0] ScenarioDialog, [1] ScenarioOldType as int, [2] texture
        /// id, [3] texture type, and optionally [4] seconds as int and [5] scroll speed as float.
        /// base.Show runs only when hidden, so a repeat call reuses the open view.
        /// </summary>
        public override void Show(object arg = null)
        {
            if (!IsShow)
                base.Show(arg);
            object[] args = (object[])arg;
            limitTime = 1;
            mScenariodialog = (GameData.ScenarioDialog)args[0];
            int index = (int)args[1];
            mScenarioOldType = (ScenarioOldType)index;
            textureId = (string)args[2];
            m_style.SetActive(false);
            m_style1.SetActive(false);
            m_style2.SetActive(false);
            playTweenFinished = false;
            int textureType = (int)args[3];
            float scrollSpeed = 0;
            // With the extra arguments the countdown starts at once, alongside any tween, instead
            // of waiting for OnTwFinish.
            if (args.Length >= 5)
            {
                limitTime = (int)args[4];
                playTweenFinished = true;
                tempTime = 0;
                scrollSpeed = (float)args[5];
            }
            m_textureType = textureType;
            if (mScenarioOldType == ScenarioOldType.Title || mScenarioOldType == ScenarioOldType.CopyEnd)
            {
                m_style.SetActive(true);
                ShowDesc(m_desc, m_tweenPos, 0);

                SetRawImage(uiTexture, textureId);
                AssetManager.AddToUsedAssets(this, textureId);
                // uvRect uses Unity's bottom-left UV origin: type 1 shows y 0.5 to 1, the upper
                // half; type 2 shows y 0 to 0.5, the lower half; any other value shows the whole
                // texture.
                if (textureType == 1)
                {
                    uiTexture.rawImage.uvRect = new Rect(0, 0.5f, 1, 0.5f);

                }
                else if (textureType == 2)
                {
                    uiTexture.rawImage.uvRect = new Rect(0, 0, 1, 0.5f);

                }
                else
                {
                    uiTexture.rawImage.uvRect = new Rect(0, 0, 1, 1);
                }
            }
            else if (mScenarioOldType == ScenarioOldType.NoFrame)
            {
                m_style1.SetActive(true);

                ShowDesc(m_desc1, m_tweenPos1, scrollSpeed);
            }
            else if (mScenarioOldType == ScenarioOldType.ShowFrame)
            {
                m_style2.SetActive(true);
                ShowDesc(m_desc2, null, scrollSpeed);
            }
        }

        /// <summary>
        /// doEndStep is not read; the dialog hides only if it is showing, so Hide's follow-up
        /// broadcast still fires for Title and CopyEnd.
        /// </summary>
        public void OnForceEnd(bool doEndStep)
        {
            if (IsShow)
            {
                Hide();
            }
        }

        /// <param name="scrollSpeed">表示当前剧情播放马上滚动的速度 当scrollSpeed大于0时将替代 动画滚完的时间 6</param>
        void ShowDesc(TextMeshProUGUI text, UETweenPosition tweenPos, float scrollSpeed = 0)
        {
            // Without a local player entity the text keeps its old value and no tween starts, so
            // the dialog closes only if Show's extra arguments armed the timer.
            if (WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf == null)
                return;
            GameData.SUIDialog itemData = new GameData.SUIDialog();
            GameData.Sentence uiItemDialog = mScenariodialog.GetSentence(0);
            if (uiItemDialog != null)
            {
                string heroname = languageData.AppendString(WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf.Attribute.HeroName);
                // The substituted text is written back into the sentence's strSentence.
                uiItemDialog.strSentence = languageData.AppendString(uiItemDialog.strSentence).Replace("@name", heroname);
                GameModel.PlayerModel playerMode = GameModel.ModelLayer.Instance.playerModel;
                if (playerMode != null)
                {
                    string theName = playerMode.GetPlayerAttrString(GameData.PlayerAttrID.pat_nickName);
                    uiItemDialog.strSentence = languageData.AppendString(uiItemDialog.strSentence).Replace("@nickname", theName);
                }
                
                itemData.strDialog = uiItemDialog.strSentence;
            }
            text.text = itemData.strDialog;
            tempTime = 0;
            // Without a tween the countdown starts here; with scrollSpeed 0, any frame with
            // positive deltaTime already exceeds it and closes the dialog.
            if (tweenPos == null)
            {
                playTweenFinished = true;
                limitTime = scrollSpeed;
                return;
            }
            // A positive scrollSpeed replaces the tween duration; ResetToBeginning makes each Show
            // replay the scroll from its start.
            if (scrollSpeed > 0)
            {
                tweenPos.duration = scrollSpeed;
            }
            tweenPos.ResetToBeginning();
            tweenPos.enabled = true;
            tweenPos.PlayForward();
        }

        public override void Hide()
        {
            AssetManager.UnloadAndRemoveUsedAsset(this);
            base.Hide();
            if (mScenarioOldType == ScenarioOldType.Title)
            {
                Global.Messenger.Broadcast(DgMsgID.StartPlayVocal);
            }
            else if (mScenarioOldType == ScenarioOldType.CopyEnd)
            {
                Global.Messenger.Broadcast(DgMsgID.ShowScenario);
            }
        }
        bool playTweenFinished = false;
        private int m_textureType;

        /// <summary>
        /// Example: with limitTime 1 the view closes on the first frame where tempTime passes one
        /// second; clearing the flag afterwards makes the broadcast happen once per arming.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
            if (playTweenFinished)
            {
                tempTime += UnityEngine.Time.deltaTime;
                if (tempTime > limitTime)
                {
                    Global.Messenger.Broadcast(DgMsgID.DoNoFrameFinish);
                    Hide();
                    playTweenFinished = false;
                }
            }
        }
        float tempTime = 0;
        void OnTwFinish()
        {
            playTweenFinished = true;
        }

    }
}
