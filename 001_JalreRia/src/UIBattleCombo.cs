/*
 * Drives the battle combo display. It listens on Global.Messenger for hit-combo, skill-count,
 * countdown and combo-energy events, and shows the hit count as up to three digit sprites over a
 * tiered background. When a combo runs past its timeout, it launches up to ten flying energy
 * balls. UIBattleMain calls OnUpdate each frame: that step advances the combo timer and ends the
 * combo on timeout, then sets up one pooled ball per frame and moves the live balls along Bezier
 * curves until a one-second window closes. LSSaveEnergy is one pooled ball. Create must run before
 * events are handled, and Destroy removes the same listeners.
 */
using System.Collections.Generic;
using BattleLogic;
using GameData;
using UEGUI;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    /// <summary>
    /// UIBattleMain constructs this, calls Create with the combo container, forwards OnUpdate each
    /// frame, and calls ReleaseFlyBall or Destroy when it hides or is torn down.
    /// </summary>
    class UIBattleCombo
    {
        private UIBattleMain m_BattleMain;  //连击父界面
        private GameObject m_objUI = null;  //创建的UI对象
        private CanvasGroup m_objUICanvasGroup = null;
        /// <summary>
        /// Only the length of this array (ten) is read; it bounds the loop in Create that fills
        /// fourSkillDesces.
        /// </summary>
        private string[] numbers = new string[] { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
        /// <summary>
        /// Localized skill-count labels indexed by count 0–9, built in Create; counts of 10 or more
        /// get an empty label in OnSkillCountCombo.
        /// </summary>
        private string[] fourSkillDesces = new string[10];


        private string imageBgStr = "lianji_txt_0{0}_di";
        /// <summary>
        /// Holds the tier from CheckColor, raised to at least 1 in SetNumImage, then overwritten
        /// with 4 once the background is chosen.
        /// </summary>
        private int levelNum = 1;
        /// <summary>
        /// Tier 1 hides the background, and a tier n from 2 to 4 uses entry n−1, so the first entry
        /// is never picked.
        /// </summary>
        string[] imageBgStrs = new string[] { "lianji_txt_01_di", "lianji_txt_02_di", "lianji_txt_03_di", "lianji_txt_04_di" };

        /// <summary>
        /// Digit sprites indexed by digit value, so digit 7 maps to the eighth entry; all ten are
        /// preloaded in Create.
        /// </summary>
        string[] comboNumStr_lv4 = new string[] { "num_combo_level4_000", "num_combo_level4_001", "num_combo_level4_002", "num_combo_level4_003", "num_combo_level4_004",
    "num_combo_level4_005","num_combo_level4_006","num_combo_level4_007","num_combo_level4_008","num_combo_level4_009"};

        UETweenScale numTweenScale;//连击数字动画
        UETweenPosition txtTweenPos;//连击说明动画

        UEImage image_txt;
        private const string BATTLE_ATLAS_NAME = "ugui_battle_atlas";//精灵资源图集名称

        /// <summary>
        /// Timeout in seconds, derived in Create from a configured frame count divided by the logic
        /// frame rate; for example, 60 frames at 30 frames per second gives 2 seconds.
        /// </summary>
        private float comboTimeOverTime = 0;    //连击结束时间
        /// <summary>
        /// Reset to zero on every hit and grown by Time.deltaTime in OnUpdate while a combo is
        /// active.
        /// </summary>
        private float m_curComboTime = 0;       //当前连击计时
        private float m_lastHitTime = 0;        //最后一次命中时间
        /// <summary>
        /// Capped count from the latest hit; copied to lastHitNum_ForEnergy when the combo times
        /// out.
        /// </summary>
        private int m_lastHitNum = 0;           //最后一次连击数
        private bool inCombo = false;            //是否在连击中

        /// <summary>
        /// Local player entity, looked up from the current game's main entity world whenever it is
        /// still null.
        /// </summary>
        LSEntity entity = null;

        UEImage img_num_unit;
        UEImage img_num_ten;
        UEImage img_num_hundreds;
        //连击
        UEImage image_bg;

        //四连样式
        Image _fourStrikeImageSlider;
        UETMPText _fourStrikeCounts;

        string _fourSkillDesc = string.Empty;
        string _fourSillPerfect = string.Empty;

        /// <summary>
        /// Five ascending tier thresholds: the first four come from misc data and the last is fixed
        /// at 1000, above the 999 cap on hit counts.
        /// </summary>
        ComboImageColorClass[] m_ComboImageColorClass = new ComboImageColorClass[5];

        private int curNumColorIndex = -1;

        /// <summary>
        /// Requires ComboImageColorStageList to hold at least four entries. Its order decides the
        /// tiers, because CheckColor returns the first threshold that is larger than the count.
        /// </summary>
        public UIBattleCombo(UIBattleMain battleMain)
        {
            curNumColorIndex = -1;
            List<int> ComboTimes_list = DataLayer.Instance.miscData.ComboImageColorStageList;

            m_ComboImageColorClass[0].ComboTimes = ComboTimes_list[0];
            m_ComboImageColorClass[1].ComboTimes = ComboTimes_list[1];
            m_ComboImageColorClass[2].ComboTimes = ComboTimes_list[2];
            m_ComboImageColorClass[3].ComboTimes = ComboTimes_list[3];
            m_ComboImageColorClass[4].ComboTimes = 1000;

            m_BattleMain = battleMain;
        }

        //创建连击界面
        public bool Create(GameObject objUi)
        {
            m_objUI = objUi;
            m_objUICanvasGroup = m_objUI.GetComponent<CanvasGroup>();

            // Each listener added here is removed in Destroy with the same delegate, so Destroy
            // must run before this object is dropped.
            Global.Messenger.AddListener<LSEntity, int>(DgMsgID.BattleHitCombo, OnHitCombo);

            // 连击力量满飘球
            Global.Messenger.AddListener<LSEntity, int>(DgMsgID.ComboEnergyScore, OnFlyBall);
            // 四连击
            Global.Messenger.AddListener<LSEntity, int>(DgMsgID.BattleSkillCountCombo, OnSkillCountCombo);
            // 刷新连击进度(倒计时状态)
            Global.Messenger.AddListener<LSEntity, float>(DgMsgID.BattleComboCountDown, OnComboCountDown);


            // A format string with one placeholder, filled below with the localized name of each
            // number.
            _fourSkillDesc = DataLayer.Instance.languageData.GetLanguageText("key_fourStrikeType_Count");

            for (int i = 0; i < numbers.Length; i++)
            {
                // For example, i = 3 reads key_collcetion_number_3 and inserts it into the format
                // to make fourSkillDesces[3].
                var info = DataLayer.Instance.languageData.GetLanguageText(string.Format("key_collcetion_number_{0}", i));
                fourSkillDesces[i] = string.Format(_fourSkillDesc, info);
            }
            for (int i = 0; i < comboNumStr_lv4.Length; i++)
            {
                // Preloads each digit sprite from the battle atlas so later SetComboSprite calls
                // find them ready.
                m_BattleMain.PreLoadSprite(BATTLE_ATLAS_NAME, comboNumStr_lv4[i], null);
            }
#region 四连击样式
            _fourSillPerfect = DataLayer.Instance.languageData.GetLanguageText("key_perfect_combo");
            {
                //连击数
                _fourStrikeCounts = UIExtention.FindChild<UETMPText>(objUi.transform, "container/fourStrikeStyle/Numbg/Num", true);
                //倒计时
                _fourStrikeImageSlider = UIExtention.FindChild<Image>(objUi.transform, "container/fourStrikeStyle/countdownbg/countdown", true);
            }
#endregion
            //连击
            {
                // These child paths must exist under the combo object, because Transform.Find
                // returns null for a missing path and the GetComponent call would then throw.
                numTweenScale = objUi.transform.Find("container/num").GetComponent<UETweenScale>();
                // The same img_txt object carries the position tween and the image, and its
                // GameObject is also where each flying ball starts.
                txtTweenPos = objUi.transform.Find("container/combo_txt/img_txt").GetComponent<UETweenPosition>();
                image_txt = objUi.transform.Find("container/combo_txt/img_txt").GetComponent<UEImage>();
                image_bg = objUi.transform.Find("container/combo_txt/image_bg").GetComponent<UEImage>();
                img_num_unit = objUi.transform.Find("container/num/img_num_unit").GetComponent<UEImage>();
                img_num_ten = objUi.transform.Find("container/num/img_num_ten").GetComponent<UEImage>();
                img_num_hundreds = objUi.transform.Find("container/num/img_num_hundreds").GetComponent<UEImage>();

                // The timeout is stored in seconds so that it can be compared with the
                // Time.deltaTime sum kept in OnUpdate.
                comboTimeOverTime = (float)DataLayer.Instance.gameConfigData.m_nComboOverTime.Value / LSDefine.LS_FRAME_RATE;
                inCombo = false;
            }

            // The ball template is cached by Init and cloned once per pool entry; the template
            // itself stays hidden.
            GameObject ball = objUi.transform.Find("jiqiqiu").gameObject;
            Init(ball);
            ball.SetActive(false);

            return true;
        }

        /// <summary>
        /// Caches the local player entity and the ball template, and finds or creates a BallParent
        /// under UILayer/Canvas; both UILayer and its Canvas child must exist or the lookup throws.
        /// </summary>
        public void Init(GameObject go_ball)
        {
            entity = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf as LSEntity;
            GO_Ball = go_ball;

            Transform parent = GameObject.Find("UILayer").transform.transform.Find("Canvas");
            BallParent = parent.Find("BallParent");
            // BallParent is created only once; later Init calls find it by name under the same
            // Canvas.
            if (BallParent == null)
            {
                GameObject go = new GameObject();
                go.name = "BallParent";
                // Reparenting comes first so that the zeroed local position and unit scale are
                // relative to the Canvas.
                go.transform.SetParent(parent);
                go.transform.localPosition = Vector3.zero;
                go.transform.localScale = Vector3.one;
                BallParent = go.transform;
            }
        }

        //释放UI控件
        public void Destroy()
        {
            Global.Messenger.RemoveListener<LSEntity, int>(DgMsgID.BattleHitCombo, OnHitCombo);

            Global.Messenger.RemoveListener<LSEntity, int>(DgMsgID.ComboEnergyScore, OnFlyBall);
            // 四连击
            Global.Messenger.RemoveListener<LSEntity, int>(DgMsgID.BattleSkillCountCombo, OnSkillCountCombo);
            // 刷新连击进度(倒计时状态)
            Global.Messenger.RemoveListener<LSEntity, float>(DgMsgID.BattleComboCountDown, OnComboCountDown);
            // Hides any flying balls before the assets tied to this instance are unloaded.
            ReleaseFlyBall();
            AssetManager.UnloadAndRemoveUsedAsset(this);
        }
        /// <summary>
        /// Hides every non-null pool entry. StartFly is left as it is, so UpdateFlyBallMove keeps
        /// counting until its one-second window ends.
        /// </summary>
        public void ReleaseFlyBall()
        {
            if (lst_oneBall != null && lst_oneBall.Count > 0)
            {
                for (int i = 0; i < lst_oneBall.Count; i++)
                {
                    if (lst_oneBall[i] == null)
                    {
                        continue;
                    }
                    lst_oneBall[i].HideBall();
                }
            }
        }
        //显示连击界面
        public void Show()
        {
            // The canvas group is null until Create has run, so Show and Hide do nothing before
            // then.
            if (m_objUICanvasGroup != null)
            {
                m_objUICanvasGroup.SetVisible(true);
            }
        }

        //关闭连击界面
        public void Hide()
        {
            if (m_objUICanvasGroup != null)
            {
                m_objUICanvasGroup.SetVisible(false);
            }
            ReleaseFlyBall();
        }

        //界面刷新
        public void OnUpdate()
        {
            // Runs every frame. Ball creation and movement below run even outside a combo, so
            // balls queued by OnFlyBall also fly.
            if (inCombo)
            {
                m_curComboTime += Time.deltaTime;
                // 结束连击
                if (m_curComboTime > comboTimeOverTime)
                {

                    // Keeps the final count for UpdateFlyBallMove, which uses it every frame while
                    // the balls fly.
                    lastHitNum_ForEnergy = m_lastHitNum;
                    inCombo = false;
                    m_curComboTime = 0;
                    // Hide also hides balls from an earlier batch before the new batch is queued
                    // below.
                    Hide();
                    // AddCreateFlyBallToList starts a flight only when this flag is set, and both
                    // of its callers set it just before calling.
                    isEnterCD = true;
                    // Default count is the hits divided by ten and rounded up, so 23 hits give 3
                    // balls. LSComboCollectEnergyComp's own count replaces it when the player
                    // entity has that component.
                    int ballnum = Mathf.CeilToInt(m_lastHitNum / 10f);
                    if (entity == null)
                    {
                        entity = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf as BattleLogic.LSEntity;
                    }
                    LSComboCollectEnergyComp comp = entity.GetComponent<LSComboCollectEnergyComp>();
                    if (comp != null)
                    {
                        ballnum = comp.GetFlyBallNum(lastHitNum_ForEnergy);
                    }
                    // At most ten balls per batch, which always fits within the 20 preallocated
                    // pool entries.
                    if (ballnum > 10)
                    {
                        ballnum = 10;
                    }
                    AddCreateFlyBallToList(ballnum);
                    m_lastHitNum = 0;
                }
            }
            UpdateCreateFlyBall();
            UpdateFlyBallMove(lastHitNum_ForEnergy);

        }

        /// <summary>
        /// Returns the index of the first threshold larger than the count. With thresholds 10, 30,
        /// 50, 100 and 1000, a count of 35 gives 2 and a count of 5 gives 0. If no threshold is
        /// larger, it returns the last index.
        /// </summary>
        int CheckColor(int comboTimes)
        {
            for (int i = 0; i < m_ComboImageColorClass.Length; i++)
            {
                if (m_ComboImageColorClass[i].ComboTimes > comboTimes)
                {
                    return i;
                }
            }
            return m_ComboImageColorClass.Length - 1;
        }

        /// <summary>
        /// Queues a ball batch straight away without ending the combo. The count comes from
        /// GetFlyBallNum_2, or else falls back to the last hit count divided by ten and rounded up.
        /// </summary>
        public void OnFlyBall(LSEntity entity, int times)
        {
            // Events raised in a non-visual world or during a Predict or Guess update pass change
            // nothing on screen; the other handlers use the same filter.
            if (!entity.EntityWorld.IsVisualWorld() || entity.game.curUpdateType == PredictUpdateType.Predict || entity.game.curUpdateType == PredictUpdateType.Guess)
                return;
            int ballnum = Mathf.CeilToInt(m_lastHitNum / 10f);
            if (entity == null)
            {
                entity = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf as BattleLogic.LSEntity;
            }
            // The component is read from the entity passed with the event, not from the cached
            // entity field.
            LSComboCollectEnergyComp comp = entity.GetComponent<LSComboCollectEnergyComp>();
            if (comp != null)
            {
                ballnum = comp.GetFlyBallNum_2(times);
            }
            if (ballnum > 10)
            {
                ballnum = 10;
            }
            isEnterCD = true;
            AddCreateFlyBallToList(ballnum);
        }
        void OnComboCountDown(LSEntity entity, float value)
        {
            if (!entity.EntityWorld.IsVisualWorld() || entity.game.curUpdateType == PredictUpdateType.Predict || entity.game.curUpdateType == PredictUpdateType.Guess)
                return;
            // Values of zero or less leave the countdown bar as it was; Image.fillAmount itself
            // keeps values within 0–1.
            if (value > 0)
            {
                _fourStrikeImageSlider.fillAmount = value;
            }
        }

        /// <summary>
        /// A count of 0 shows the perfect text in red. Counts 1–9 show their localized label and 10
        /// or more show empty text. Colours go by count: up to 2 is white, 3–4 green, 5–6 yellow, 7
        /// orange and anything higher red.
        /// </summary>
        void OnSkillCountCombo(LSEntity entity, int counts)
        {
            if (!entity.EntityWorld.IsVisualWorld() || entity.game.curUpdateType == PredictUpdateType.Predict || entity.game.curUpdateType == PredictUpdateType.Guess)
                return;
            if (counts == 0)
            {
                _fourStrikeCounts.color = new Color(255.0f / 255.0f, 101.0f / 255.0f, 101.0f / 255.0f);
                _fourStrikeCounts.text = _fourSillPerfect;
                return;
            }
            string suffix = string.Empty;

            // The bounds check keeps counts of 10 or more from indexing past the ten prepared
            // labels.
            if (counts < fourSkillDesces.Length)
            {
                suffix = fourSkillDesces[counts];
            }


            if (_fourStrikeCounts != null)
            {
                _fourStrikeCounts.text = suffix;
            }
            if (counts <= 2)
            {
                _fourStrikeCounts.color = new Color(255.0f / 255.0f, 255.0f / 255.0f, 255.0f / 255.0f);
            }
            else if (counts == 3 || counts == 4)
            {
                _fourStrikeCounts.color = new Color(178.0f / 255.0f, 255.0f / 255.0f, 124.0f / 255.0f);

            }
            else if (counts == 5 || counts == 6)
            {
                _fourStrikeCounts.color = new Color(255.0f / 255.0f, 255.0f / 240.0f, 100.0f / 255.0f);

            }
            else if (counts == 7)
            {
                _fourStrikeCounts.color = new Color(255.0f / 255.0f, 179.0f / 255.0f, 59.0f / 255.0f);
            }
            else
            {
                _fourStrikeCounts.color = new Color(255.0f / 255.0f, 101.0f / 255.0f, 101.0f / 255.0f);
            }
        }

        /// <summary>
        /// Each accepted hit shows the panel, restarts the timeout, redraws the digits and replays
        /// both tweens from the start.
        /// </summary>
        public void OnHitCombo(LSEntity entity, int times)
        {
            if (!entity.EntityWorld.IsVisualWorld() || entity.game.curUpdateType == PredictUpdateType.Predict || entity.game.curUpdateType == PredictUpdateType.Guess)
                return;
            // The cap keeps the count within the three digit images.
            if (times > 999) times = 999;
            Show();
            m_curComboTime = 0;
            if (times == 1)
                inCombo = false;
            SetNumImage(times);

            inCombo = true;
            m_lastHitTime = Time.time;
            m_lastHitNum = times;
            numTweenScale.ResetToBeginning();
            numTweenScale.PlayForward();
            txtTweenPos.ResetToBeginning();
            txtTweenPos.PlayForward();
        }

        /// <summary>
        /// Splits the count into digits. For 123 the units digit is 3, the tens 2 and the hundreds
        /// 1; for 7 only the units image is shown.
        /// </summary>
        public void SetNumImage(int times)
        {
            levelNum = CheckColor(times);
            // Counts below the first threshold land in tier 0, which is shown the same as tier 1.
            if (levelNum == 0)
            {
                levelNum = 1;
            }
            if (levelNum == 1)
            {
                // Tier 1 hides the background by making it fully transparent rather than disabling
                // it.
                Color bgColor = image_bg.image.color;
                bgColor.a = 0;
                image_bg.image.color = bgColor;
            }
            else
            {
                Color bgColor = image_bg.image.color;
                bgColor.a = 1;
                image_bg.image.color = bgColor;
                var bgSprite = levelNum < imageBgStrs.Length ? imageBgStrs[levelNum - 1] : imageBgStrs[3];
                SetComboSprite(image_bg, bgSprite);
            }

            // The digits always use the level-4 sprite set, whatever the tier, and the caption
            // always gets the localized lianji04 sprite.
            levelNum = 4;
            int part1 = times % 10;
            string sourceName = part1 < comboNumStr_lv4.Length ? comboNumStr_lv4[part1] : comboNumStr_lv4[0];
            m_BattleMain.SetLanguageSprite(image_txt, "battle", "lianji04");
            SetComboSprite(img_num_unit, sourceName);

            if (times >= 10)
            {
                // For example, 123 % 100 / 10 = 2.
                int part2 = times % 100 / 10;
                sourceName = part2 < comboNumStr_lv4.Length ? comboNumStr_lv4[part2] : comboNumStr_lv4[0];
                SetComboSprite(img_num_ten, sourceName);
                img_num_ten.image.enabled = true;
            }
            else
            {
                img_num_ten.image.enabled = false;
            }


            if (times >= 100)
            {
                // Since counts are capped at 999, this digit is at most 9; the fallback to entry 0
                // covers anything out of range.
                int part3 = times / 100;
                sourceName = part3 < comboNumStr_lv4.Length ? comboNumStr_lv4[part3] : comboNumStr_lv4[0];
                SetComboSprite(img_num_hundreds, sourceName);
                img_num_hundreds.image.enabled = true;
            }
            else
            {
                img_num_hundreds.image.enabled = false;
            }
        }

        void SetComboSprite(UEImage image, string sprite)
        {
            m_BattleMain.SetSprite(image, BATTLE_ATLAS_NAME, sprite, false);
        }

#region ComboEnergy new
        float hudHeightRatio = 1;
        float curFlyBallTime;//正在飘动的球的时间
        /// <summary>
        /// 设置击飞球球库
        /// </summary>
        public GameObject GO_Ball;
        public UIWidget buttonWidget;
        public Transform BallParent;
        Vector3 m_vecCurPos;    //当前坐标
        float m_fHudHigh;    //顶部到脚底的模型高度
        /// <summary>
        /// Set when a batch is queued and cleared when the one-second window ends; it gates both
        /// per-frame ball steps.
        /// </summary>
        bool StartFly = false;//是否已经开始处理飘球，true表示开始创建球和飘动，false表示已经完成创建，或等待创建
        /// <summary>
        /// Balls of the current batch not yet set up; UpdateCreateFlyBall takes one per frame.
        /// </summary>
        int BallNum;//创建多少个球
        /// <summary>
        /// The whole batch's flight window in seconds; it is reset to 1 whenever a batch is queued.
        /// </summary>
        private float maxFlyBallTime = 1f;//最大飘球时长

        /// <summary>
        /// Ignores counts of zero or less. Otherwise it restarts the batch timer and, on first use,
        /// fills the pool with 20 reusable entries before flight starts.
        /// </summary>
        public void AddCreateFlyBallToList(int ballNum)//加入创建飘动球的列表，ballNum=球数量
        {
            if (ballNum <= 0)
            {
                return;
            }
            curFlyBallTime = 0;
            maxFlyBallTime = 1;
            BallNum = ballNum;
            if (isEnterCD)
            {
                // The list starts empty, so only the first queued batch allocates the entries.
                if (lst_oneBall.Count <= 0)
                {
                    lst_oneBall = new List<LSSaveEnergy>();
                    for (int i = 0; i < 20; i++)
                    {
                        LSSaveEnergy one = new LSSaveEnergy();//先分配最大内存量
                        lst_oneBall.Add(one);
                    }
                }
                if (lst_oneBall.Count < ballNum)
                {
                    for (int i = 0; i < ballNum - lst_oneBall.Count; i++)
                    {
                        LSSaveEnergy one = new LSSaveEnergy();//如果实际球个数超过最大内存量，再分配
                        lst_oneBall.Add(one);
                    }
                }
                StartFly = true;
            }
        }

        /// <summary>
        /// Sets up a single ball per frame, taking the highest unset index: with BallNum 3, frames
        /// set up entries 2, 1 and then 0. Each starts at the combo caption image.
        /// </summary>
        void UpdateCreateFlyBall()//每Update执行一次，用于创建球
        {
            if (!StartFly) return;
            if (BallNum > 0)//需要创建球
            {
                for (int i = BallNum - 1; i >= 0; i--)
                {

                    lst_oneBall[i].Init(BallParent, GO_Ball, this.txtTweenPos.gameObject, 0);
                    BallNum--;
                    break;
                }
            }
        }

        List<LSSaveEnergy> lst_oneBall = new List<LSSaveEnergy>();

        /// <summary>
        /// Adds Time.deltaTime to the batch timer. Once the timer reaches maxFlyBallTime, it hides
        /// every entry and stops; until then it advances each entry whose startFly is set. Entries
        /// advance only while the player entity has LSComboCollectEnergyComp.
        /// </summary>
        public void UpdateFlyBallMove(int hitNum = 0)//每Update执行一次，用于移动球
        {
            if (!StartFly) return;
            curFlyBallTime += Time.deltaTime;
            if (curFlyBallTime >= maxFlyBallTime)//飘动时间结束
            {
                if (lst_oneBall != null && lst_oneBall.Count > 0)
                {
                    for (int i = 0; i < lst_oneBall.Count; i++)
                    {
                        lst_oneBall[i].HideBall();
                    }
                }
                StartFly = false;
                curFlyBallTime = 0;
                return;
            }

            //球飘动表现
            if (lst_oneBall != null && lst_oneBall.Count > 0)
            {
                for (int i = 0; i < lst_oneBall.Count; i++)
                {
                    if (entity == null)
                    {
                        entity = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf as BattleLogic.LSEntity;
                    }
                    if (lst_oneBall[i].startFly)
                    {
                        LSComboCollectEnergyComp comp = entity.GetComponent<LSComboCollectEnergyComp>();
                        if (comp != null)
                        {
                            int ballnum = comp.GetFlyBallNum(hitNum);
                            lst_oneBall[i].UpdateFlyBallMove(ballnum);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gate checked by AddCreateFlyBallToList; set true by both callers before they queue a
        /// batch.
        /// </summary>
        bool isEnterCD;
        /// <summary>
        /// Count from the last finished combo, passed each frame to UpdateFlyBallMove.
        /// </summary>
        int lastHitNum_ForEnergy = 0;
#endregion
    }

    /// <summary>
    /// One pooled flying ball. Init clones the template once and places it near the origin. InitCur
    /// builds a Bezier curve toward MyHeadUI, and UpdateFlyBallMove moves the ball along it until
    /// it arrives or is hidden. When MyHeadUI is null the ball is hidden on its first update.
    /// </summary>
    public class LSSaveEnergy
    {
        float curFlyBallTime;//正在飘动的球的时间
        private float maxFlyBallTime = 1f;//最大飘球时长
        private float hudHeightRatio = 1;
        private GameObject oneBall;
        public Transform UIBattleCombo;
        public Transform MyHeadUI;
        public Transform MyHand;
        Vector3 m_vecCurPos;    //当前坐标
        Transform m_OriginalPos;
        float m_fHudHigh;    //顶部到脚底的模型高度
        public Transform BallParent;
        BattleLogic.LSEntity entity;
        int curStage = 0;//是否到达另一个界面的头顶
        bool isReach;//球是否到达头顶
        /// <summary>
        /// Set by Init and cleared by HideBall; the batch loop in UIBattleCombo moves only entries
        /// where it is set.
        /// </summary>
        public bool startFly;//是否已经开始处理飘球，true表示开始创建球和飘动，false表示已经完成创建，或等待创建
        LSBezierCurve cur;//贝塞尔曲线单个球对象 
        bool isFinishInitCur;
        int BallIndex;
        /// <summary>
        /// m_OriginalPos keeps its earlier value when null is passed. The first Init needs a
        /// non-null origin whenever a main camera exists, because the placement step reads its
        /// position.
        /// </summary>
        public void Init(Transform ballparant, GameObject go_ball, GameObject OriginalPos = null, int index = 0)
        {
            curFlyBallTime = 0;
            maxFlyBallTime = 1;
            BallParent = ballparant;
            BallIndex = index;
            if (OriginalPos != null)
            {
                m_OriginalPos = OriginalPos.transform;
            }

            // Each entry clones the template only once and reuses that clone for later flights.
            if (oneBall == null)
            {
                oneBall = GameObject.Instantiate(go_ball);
                oneBall.name = "FlyBall";
            }
            oneBall.transform.SetParent(BallParent);
            oneBall.transform.localScale = new Vector3(30, 30, 30);
            LSSingleton<AbstractVisual.LSVisualhelper>.Instance.SetLayer("SGUI", oneBall);
            isReach = false;//球是否到达头顶
            oneBall.SetActive(true);
            // The ball is placed only when Camera.main exists; otherwise it keeps its last
            // position.
            if (oneBall != null && oneBall.activeSelf && Camera.main != null)//显示计算球位置
            {
                // Random.Range with integers excludes the upper bound, so each offset is one of
                // −0.3 to 0.2 in steps of 0.1.
                float randomJisu1 = UnityEngine.Random.Range(-3, 3) / 10f;
                float randomJisu2 = UnityEngine.Random.Range(-3, 3) / 10f;
                m_vecCurPos = m_OriginalPos.position;
                m_vecCurPos.y += randomJisu2;//给球坐标一个随机偏移
                m_vecCurPos.x += randomJisu1;
                oneBall.transform.position = m_vecCurPos;
            }

            // Clearing the curve and its flag lets InitCur build a new path for this flight.
            curStage = 0;
            startFly = true;
            isFinishInitCur = false;
            cur = null;
        }
        /// <summary>
        /// Builds the curve once per flight. While MyHeadUI is null no curve is made and the call
        /// is retried each frame. The target takes the head UI's x and y with the ball's own z.
        /// </summary>
        private void InitCur()//创建曲线
        {
            if (isFinishInitCur) return;
            if (this.UIBattleCombo == null)
            {
                this.UIBattleCombo = m_OriginalPos;
            }
            if (cur == null && MyHeadUI != null)
            {
                Vector3 targetPos = new Vector3(MyHeadUI.transform.position.x, MyHeadUI.transform.position.y, oneBall.transform.position.z);

                // Range(1, 100) yields 1–99: values 1–29 give a multiplier of 1, 30–59 give 2, and
                // 60–99 give 3.
                int randomNum = UnityEngine.Random.Range(1, 100);
                if (randomNum < 30)//数量权重
                {
                    randomNum = 1;
                }
                else if (randomNum < 60 && randomNum >= 30)
                {
                    randomNum = 2;
                }
                else
                {
                    randomNum = 3;
                }
                // The control point comes from the target-minus-ball offset: half its x and its y
                // times the negated multiplier, with the ball's z.
                Vector3 controlPos = new Vector3((targetPos - oneBall.transform.position).x / 2, (targetPos - oneBall.transform.position).y * randomNum * -1, oneBall.transform.position.z);
                cur = new LSBezierCurve();
                cur.Init(oneBall, oneBall.transform.position, targetPos, controlPos);//球飘动计算

                isFinishInitCur = true;
            }
        }

        /// <summary>
        /// Uses unscaled time, so the curve keeps moving when Time.timeScale changes; a reached or
        /// stopped ball is skipped.
        /// </summary>
        public void UpdateFlyBallMove(int hitNum = 0)//每Update执行一次，用于移动球
        {
            if (isReach) return;
            if (!startFly) return;

            curFlyBallTime += Time.unscaledDeltaTime;//飘球表现
            if (oneBall.activeSelf)
            {
                oneBall.SetActive(true);
            }
            InitCur();
            if (curStage == 0)
            {
                if (entity == null)
                {
                    entity = WorldManager.Instance().CurLSGame.Main_EntityWorld.EntitySelf as BattleLogic.LSEntity;
                }
                MatchFightRecord.ScoreParam data = WorldManager.Instance().CurLSGame.Main_EntityWorld.MatchFightRecord.GetScoreParamByGuid(entity.PlayerGUID);
                //到达蓝球飞往的目标点：让头像上的蓝球数字加一，道具放入动画效果
                if (MyHeadUI != null)
                {
                    Vector3 targetPos = new Vector3(MyHeadUI.transform.position.x, MyHeadUI.transform.position.y, oneBall.transform.position.z);
                    // Within 0.2 units of the target the ball counts as arrived: a destroy-ball
                    // message is broadcast and the ball is hidden.
                    if (Vector3.Distance(oneBall.transform.position, targetPos) <= 0.2f)
                    {
                        WorldManager.Instance().CurFramework.Broadcast(DgMsgID.BattleComboEnergyDestoryBall);
                        HideBall();
                    }
                }
                else
                {
                    HideBall();
                }
                // The curve is sampled with this ball's own elapsed time, not with the batch
                // timer.
                if (isFinishInitCur && this.UIBattleCombo != null)
                {
                    cur.Update(curFlyBallTime);
                }
            }
        }

        /// <summary>
        /// Marking the ball as reached and not flying stops all further updates until the next
        /// Init.
        /// </summary>
        public void HideBall()
        {
            if (oneBall != null)
            {
                oneBall.SetActive(false);
            }
            curFlyBallTime = 0;
            curStage = 0;
            isReach = true;
            startFly = false;
        }
    }
}
