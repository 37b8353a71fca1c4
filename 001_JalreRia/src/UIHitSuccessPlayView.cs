/*
 * Records which frames of the current match had a successful hit and replays them on a timeline.
 * The record toggle flips InRecord, passes it to the match's fight record and, when recording
 * stops, shows the play button. Play opens the popup, where CreateView lays out one marker per
 * recorded frame, only once per recording because needCreate is reset. Replay steps curFrame at 48
 * frames per second from OnUpdate, moving the playhead and frame label and playing a sound on each
 * recorded frame.
 */
using System.Collections.Generic;
using Global;
using UEGUI;
using UnityEngine;
using UnityEngine.Events;

namespace JalreRia
{
    public class UIHitSuccessPlayCtrl : UGUIController
    {
    }

    public class UIHitSuccessPlayView : UGUIBase
    {
        public bool OnCreate()
        {
            base.OnCreate();
            GetUIObject();
            return true;
        }

        void GetUIObject()
        {
            // The popup, marker grid, marker template and play button start hidden; the grid shows
            // once there is data.
            playView = this.GetChild("centerAnchor/center/tanchuang_record", true);
            playView.Visible(false);

            grid = this.GetChild("centerAnchor/center/tanchuang_record/ScrollView1/Viewport/grid").transform;
            grid.Visible(false);

            itemPrefab = this.GetChild("centerAnchor/center/tanchuang_record/ScrollView1/xulie1");
            itemPrefab.Visible(false);

            playTf = this.GetChild("centerAnchor/center/tanchuang_record/ScrollView1/play").transform;

            labFrame = this.GetChild("centerAnchor/center/tanchuang_record/ScrollView1/play/zhenshu/Label").GetComponent<UETMPText>();

            btnPlay = this.GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/jiluXiangQing");
            btnPlay.Visible(false);

            btnStartRecord = this.GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/jiluGroup/jilu");
            btnEndRecord = this.GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/jiluGroup/tingzhi");
            this.GetChild("toprightAnchor/topright/GMxin/tanchu/mingling02/jiluGroup").GetComponent<UETMPButton>().AddClickAction(OnClickStartOrEndRecord);

            this.btnPlay.GetComponent<UETMPButton>().AddClickAction(OnClickPlay);

            this.GetChild("centerAnchor/center/tanchuang_record/chongbo").GetComponent<UETMPButton>().AddClickAction(OnClickPlayInView);

            this.GetChild("centerAnchor/center/tanchuang_record/closeBtn").GetComponent<UETMPButton>().AddClickAction(OnClickHide);
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            UpdateStartEndBtn();
        }

        void CreateView()
        {
            // Rebuilds only after a new recording was started and while a match is running.
            if (needCreate && WorldManager.Instance().CurLSGame != null)
            {
                needCreate = false;

                data = WorldManager.Instance().CurLSGame.Visual_EntityWorld.MatchFightRecord.GetHitSuccessRecord();

                // No hits leaves start and end equal, which keeps replay disabled.
                if (data.Count <= 0)
                {
                    grid.Visible(false);
                    startFrame = 0;
                    endFrame = 0;
                    return;
                }


                grid.Visible();
                ResetPlayTf();
                CheckItemCount(data.Count);

                // The first and last entries are taken as the timeline bounds.
                startFrame = data[0];
                endFrame = data[data.Count - 1];

                CheckIntervalX(endFrame-startFrame);

                for (int i = 0; i < itemList.Count; i++)
                {
                    if (i < data.Count)
                    {
                        // Each marker's x is its frame offset times the per-frame width; markers
                        // left over from longer recordings are hidden.
                        itemList[i].localPosition = new Vector3((data[i] - startFrame) * IntervalX, 0, 0);
                        itemList[i].Visible();
                    }
                    else
                    {

                        itemList[i].Visible(false);
                    }
                }
            }
        }

        /// <summary>
        /// Width in local units of one frame on the timeline.
        /// </summary>
        float IntervalX = 2.5f;
        Vector3 playTfPos = Vector3.zero;

        /// <summary>
        /// Spreads the recorded span over 1740 units, e.g. frames 100 to 448 give 348 frames at 5
        /// units each; a zero span keeps the previous width.
        /// </summary>
        void CheckIntervalX(int frame)
        {
            if (frame > 0)
                IntervalX = 1740f / frame;
        }

        public void OnUpdate()
        {
            base.OnUpdate();
            InPlay();
        }

        float UpdateInterval = 1 / 48f;

        /// <summary>
        /// Accumulates real time and advances one frame per 1/48 s, running several steps in one
        /// update if needed: a 0.05 s update runs two steps and carries about 0.0083 s.
        /// </summary>
        void InPlay()
        {
            if (inPlay)
            {
                curTime += Time.deltaTime;

                while (curTime > UpdateInterval)
                {
                    curTime -= UpdateInterval;

                    curFrame++;

                    playTfPos.x = (curFrame - startFrame) * IntervalX;
                    playTf.localPosition = playTfPos;

                    // The label shows the frame relative to the first recorded hit.
                    labFrame.text = (curFrame - startFrame).ToString();

                    if (data.Contains(curFrame))
                    {
                        AudioManager.Instance.PlayAudioByID("RAH_slash_01_05", false);
                    }

                    // Playback stops once the last recorded frame is reached.
                    if (curFrame >= endFrame)
                    {
                        inPlay = false;
                    }
                }



            }
        }



        /// <summary>
        /// Puts the playhead under the grid at its origin, so its local x lines up with the
        /// markers.
        /// </summary>
        void ResetPlayTf()
        {
            playTf.SetParent(grid.transform);
            playTf.localScale = Vector3.one;
            playTf.localPosition = Vector3.zero;
            labFrame.text = "0";
        }

        /// <summary>
        /// Grows the marker pool by cloning the hidden template; the pool never shrinks.
        /// </summary>
        void CheckItemCount(int cou)
        {
            while (itemList.Count < cou)
            {
                GameObject go = MonoBehaviour.Instantiate(itemPrefab, grid.transform);
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;
                go.transform.localRotation = Quaternion.Euler(Vector3.zero);
                itemList.Add(go.transform);
            }
        }

        void OnClickHide(GameObject go)
        {
            inPlay = false;
            ResetPlayTf();
            playView.Visible(false);
        }

        void OnClickPlayInView(GameObject go)
        {
            if (endFrame > startFrame)
            {
                curTime = 0;
                // Starting one frame early makes the first step land on startFrame, so its hit
                // sound plays; a zero span does nothing.
                curFrame = startFrame - 1;
                ResetPlayTf();
                inPlay = true;
            }
        }

        void OnClickPlay(GameObject go)
        {
            playView.Visible();
            CreateView();
        }

        void OnClickStartOrEndRecord(GameObject go)
        {
            // The start and stop child objects swap visibility to match the new state.
            InRecord = !InRecord;

            UpdateStartEndBtn();
            
            if (WorldManager.Instance().CurLSGame != null)
                WorldManager.Instance().CurLSGame.Visual_EntityWorld.MatchFightRecord.SetRecordHitFlag(InRecord);

            // A new recording marks the timeline for rebuild and hides replay until recording
            // stops.
            if (InRecord)
            {
                needCreate = true;
                btnPlay.Visible(false);
            }
            else
            {
                btnPlay.Visible(true);
            }
        }

        void UpdateStartEndBtn()
        {
            btnStartRecord.Visible(!InRecord);
            btnEndRecord.Visible(InRecord);
        }

        GameObject btnStartRecord;
        GameObject btnEndRecord;
        GameObject btnPlay;

        bool needCreate = false;
        bool InRecord = false;



        GameObject playView;

        Transform grid;

        GameObject itemPrefab;

        Transform playTf;

        UETMPText labFrame;

        /// <summary>
        /// True while a replay is running; InPlay does nothing otherwise.
        /// </summary>
        bool inPlay;

        //当前播放帧
        int curFrame;

        int startFrame;

        int endFrame;

        List<int> data;

        float curTime;

        /// <summary>
        /// Marker transforms, reused across recordings.
        /// </summary>
        List<Transform> itemList = new List<Transform>(15);
    }
}
