/*
 * Shows a battle skill-word image for a set time, using one of two animation styles.
 * UIBattleMagicWordsCtrl subscribes to SKILL_WORDS and hands each SkillWordsData to its viewer's
 * Show. Show picks the tween or animator branch by m_nAnimType, sets that branch's sprite from
 * m_strWordKey and restarts its animation. It also resets the timer, which OnUpdate advances each
 * frame until it hides the view.
 */
using UnityEngine;

using UE = global::UEGUI;
using Global;

using ActTemp      = GameData.XplActTemplate.StructActTemplate;
using ActFrameData = GameData.XplActTemplate.StructActTemplate.FrameData;
using TEvent       = GameData.XplActTemplate.StructActTemplate.FrameData.Event;

//auto generation

namespace JalreRia
{
    public class UIBattleMagicWords : UGUIBase
    {
        private Transform uiTweenRoot;

        private Transform uiAnimatorRoot;

        private float     fShowTime;
        /// <summary>
        /// Seconds since the last Show; reset to 0 there and on auto-hide.
        /// </summary>
        private float     fCurShowTime;

        private UE.UETweenScale tweenScale;
        private UE.UETweenAlpha tweenAlpha;

        private Animator   animator;

        private UE.UEImage tweenImage;
        private UE.UEImage animatorImage;

        protected override bool OnCreate()
        {
            base.OnCreate();

            if (m_objUI != null)
            {
                // Lookups happen once here; Show then uses these fields without null checks, so
                // the paths must exist whenever m_objUI is set.
                uiTweenRoot    = m_uiTrans.Find("centerAnchor/center/Tween");
                uiAnimatorRoot = m_uiTrans.Find("centerAnchor/center/Animator");

                animator = uiAnimatorRoot.FindChild<Animator>("animator", true);

                tweenScale = uiTweenRoot.GetComponent<UE.UETweenScale>();
                tweenAlpha = uiTweenRoot.GetComponent<UE.UETweenAlpha>();

                tweenImage = m_uiTrans.FindChild<UE.UEImage>("centerAnchor/center/Tween/image", true);
                
                animatorImage = m_uiTrans.FindChild<UE.UEImage>("centerAnchor/center/Animator/animator/wenzi/1", true);
            }
            return true;
        }

        public override void Show(object arg = null)
        {
            base.Show();

            if (arg != null)
            {
                TEvent.SkillWordsData words = arg as TEvent.SkillWordsData;

                // Both roots are hidden first so a word from an earlier Show of the other type
                // does not linger; an m_nAnimType other than 0 or 1 leaves both hidden while the
                // timer still runs.
                uiTweenRoot.Visible(false, true);
                uiAnimatorRoot.Visible(false, true);

                if (words.m_nAnimType == 0)
                {
                    SetSprite(tweenImage, "ugui_battle_skill_word_atlas", words.m_strWordKey, false);

                    uiTweenRoot.Visible(true, true);

                    // Resetting before playing restarts a tween that an earlier Show left mid-way.
                    tweenScale.ResetToBeginning();
                    tweenScale.PlayForward();

                    tweenAlpha.ResetToBeginning();
                    tweenAlpha.PlayForward();
                }
                else if (words.m_nAnimType == 1)
                {
                    SetSprite(animatorImage, "ugui_battle_skill_word_atlas", words.m_strWordKey, false);
                    
                    uiAnimatorRoot.Visible(true, true);

                    // Restarts the current state on layer 0 from normalized time 0.
                    animator.Play(0, 0, 0);
                }

                fCurShowTime = 0;

                int nShowTime = words.m_nTime;

                // Milliseconds to seconds, with float division: m_nTime 1500 gives 1.5.
                fShowTime = nShowTime / 1000f;
            }
        }

        protected override void OnUpdate()
        {
            fCurShowTime += Time.deltaTime;

            // Strict comparison, so the view hides on the first frame whose total passes
            // fShowTime.
            if (fCurShowTime > fShowTime)
            {
                fCurShowTime = 0;

                Hide();
            }
        }

        public override void Hide()
        {
            base.Hide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
    
    public class UIBattleMagicWordsCtrl : UGUIController
    {
        public override void InitCtrl()
        {
            // Destroy removes this same handler, so messages stop reaching the controller
            // afterwards.
            Messenger.AddListener<TEvent.SkillWordsData>(DgMsgID.SKILL_WORDS, ShowWords);
            
            base.InitCtrl();
        }

        public override void Destroy()
        {
            Messenger.RemoveListener<TEvent.SkillWordsData>(DgMsgID.SKILL_WORDS, ShowWords);
            
            base.Destroy();
        }

        private void ShowWords(TEvent.SkillWordsData skillWordsData)
        {
            // Words sent while no viewer exists are dropped.
            if (viewer != null)
            {
                viewer.Show(skillWordsData);
            }
        }
    }
}
