/*
 * Shows speech bubbles over scene entities from a fixed pool of UINewbubbleTalk slots. InitCtrl
 * subscribes to messenger events and creates a parent object that persists across scene loads.
 * DoCreateEx then fills the pool, reusing the viewer's object for the first slot and cloning it
 * for the rest. A show request refreshes the active slot already tracking the same entity;
 * otherwise it takes the next slot in round-robin order, overwriting it even if it is still
 * active. Update ticks only active slots, and the hide messages clear all of them.
 */
using UnityEngine;
using DG.Tweening;
using Global;
namespace JalreRia
{
    //气泡窗口
    class UIBubbleTalkCtrl : UGUIController
    {
        /// <summary>
        /// The pool size, and also the point at which m_nActiveNum wraps back to 0.
        /// </summary>
        private const int UI_BUBBLE_MAX = 34;
        private UINewbubbleTalk [] arrUIBubble ;
        /// <summary>
        /// Index of the next slot handed out to a new entity.
        /// </summary>
        public int m_nActiveNum;
        /// <summary>
        /// Stays false until DoCreateEx has built the pool, so Update skips ticking before then.
        /// </summary>
        private bool m_bInit = false;
        private Transform m_transBubble ;
        public override void InitCtrl()
        {
            // The generic signature must match the one used in RemoveListener in Finalized for the
            // handler to be detached.
            Global.Messenger.AddListener<object, object, float>((DgMsgID)DG_MSG_ID.MSG_SCENE_UPDATE_BUBBLE, OnShowBubbleTalk);
            Global.Messenger.AddListener((DgMsgID)DG_MSG_ID.MSG_SCENE_HIDE_ALL_BUBBLE, OnHideBubbleTalk);
            Global.Messenger.AddListener((DgMsgID)DG_MSG_ID.MSG_PLAYER_SWITCH_SINGLE_COMPLETED, OnHideBubbleTalk);
            GameObject goBubble = new GameObject();
            goBubble.name = "WorldBubbleTalk";
            // Parenting every bubble here keeps the whole pool alive across scene changes.
            GameObject.DontDestroyOnLoad( goBubble );
            m_transBubble = goBubble.transform;
            m_bInit = false;

        }
        public override void Finalized()
        {
            Global.Messenger.RemoveListener<object, object, float>((DgMsgID)DG_MSG_ID.MSG_SCENE_UPDATE_BUBBLE, OnShowBubbleTalk);
            Global.Messenger.RemoveListener((DgMsgID)DG_MSG_ID.MSG_SCENE_HIDE_ALL_BUBBLE, OnHideBubbleTalk);
            Global.Messenger.RemoveListener((DgMsgID)DG_MSG_ID.MSG_PLAYER_SWITCH_SINGLE_COMPLETED, OnHideBubbleTalk); 
            arrUIBubble = null;
        }
        public override void FinalViewer()
        {
            base.FinalViewer();
        }

        public override void DoCreateEx()
        {
            // The viewer object is hidden before slot 0 takes it over, and every clone is copied
            // from it.
            viewer.Hide();
            arrUIBubble = new UINewbubbleTalk[UI_BUBBLE_MAX];
            for (int i = 0; i < UI_BUBBLE_MAX; ++i)
            {
                arrUIBubble[i] = new UINewbubbleTalk();
                arrUIBubble[i].SetSystem(m_uiSystem);
                GameObject go;
                // Slot 0 reuses the template itself, so the pool holds 34 objects but only 33
                // clones.
                if (i == 0)
                {
                    go = viewer.GetUIObj();
                }
                else
                {
                    go = GameObject.Instantiate(viewer.GetUIObj());
                }
                arrUIBubble[i].InitUI( go );
                go.transform.SetParent( m_transBubble );
                // Scales the UI down for world space; for example, an element 200 units wide
                // becomes 3 units.
                go.transform.localScale = Vector3.one*0.015f;
            }
            m_bInit = true;
        }
        public override void Update()
        {
            base.Update();
            // Update can run before DoCreateEx or after Finalized clears the array.
            if( arrUIBubble == null ) return;
            if ( m_bInit )
            {
                for (int i = 0; i < UI_BUBBLE_MAX; ++i)
                {
                    if (arrUIBubble[i].bActive)
                    {
                        arrUIBubble[i].Update();
                    }
                }
            }
        }

        void OnHideBubbleTalk()
        {
            HideBubbleTalk();
        }

        void HideBubbleTalk()
        {
            for (int i = 0; i < UI_BUBBLE_MAX; ++i)
            {
                // Only active slots are hidden, and the loop indexes arrUIBubble directly, so this
                // relies on DoCreateEx having run.
                if (arrUIBubble[i].bActive)
                {
                    arrUIBubble[i].HideButtleTalk();
                }
            }
        }

        void OnShowBubbleTalk(object entity, object bubble, float fLastTime )
        {
            ShowBubbleTalk(entity, bubble, fLastTime);
        }
        /// <summary>
        /// Scans active slots for one whose _Target == entity and refreshes it in place, so each
        /// entity keeps a single bubble.
        /// </summary>
        public bool CheckIsSameBubble(object entity, object bubble, float fLastTime)
        {
            for (int i = 0; i < UI_BUBBLE_MAX; ++i)
            {
                if (arrUIBubble[i].bActive)
                {
                    if ( arrUIBubble[i]._Target == entity )
                    {
                        arrUIBubble[i].ShowBubbleTalk(entity, bubble, fLastTime);
                        return true;
                    }
                }
            }
            return false;
        }
        public void ShowBubbleTalk(object entity, object bubble, float fLastTime)
        {
            if (CheckIsSameBubble(entity, bubble, fLastTime) == true)
            {
                return;
            }
            // For example, after 34 new entities m_nActiveNum is 34; it resets to 0 and slot 0 is
            // reused even if still shown.
            if (m_nActiveNum >= UI_BUBBLE_MAX)
            {
                m_nActiveNum = 0;
            }
            arrUIBubble[m_nActiveNum++].ShowBubbleTalk(entity, bubble, fLastTime);
        }
    };

}
