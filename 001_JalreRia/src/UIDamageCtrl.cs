/*
 * Shows floating numbers above battle entities (damage, heals, crits, misses, item scores and kill
 * scores) by listening for messenger events and reusing a fixed pool of 20 UIDamage widgets.
 * InitCtrl registers the handlers and builds a Canvas root. DoCreateEx clones the viewer's object
 * 20 times under that root and sets m_bInit, after which Update ticks only the active widgets.
 * Each handler fills the slot at m_nActiveNum and wraps the index back to 0 at 20, so slots are
 * reused round-robin and nothing is allocated per hit. A damage string may carry a second figure
 * after an underscore: AddDamage builds it and GetDamage splits it back.
 */
using UnityEngine;
using BattleLogic;
using System.Collections.Generic;
using Global;
using GameData;

namespace JalreRia
{
    public class UIDamageCtrl : UGUIController
    {
        /// <summary>
        /// Pool size: the handlers wrap m_nActiveNum at this value, and Update, OnHideDamage and
        /// FinalViewer loop over exactly this many slots.
        /// </summary>
        const int UI_DAMAGE_NUM = 20;
        UIDamage[] m_arrUIDamage;
        /// <summary>
        /// Index of the next slot to fill, not a count of visible numbers: it is advanced after
        /// each use and reset to 0 once it reaches UI_DAMAGE_NUM.
        /// </summary>
        public int m_nActiveNum;
        /// <summary>
        /// Becomes true only after DoCreateEx has filled every slot, and false again at the start
        /// of FinalViewer; Update checks it.
        /// </summary>
        bool m_bInit;
        /// <summary>
        /// Vertical offset added to most spawn positions; at 0 it leaves them unchanged.
        /// </summary>
        const float UI_Heigh = 0.0f;
        Transform m_transDamage;
        /// <summary>
        /// Holds widgets started by OnPlayDamageNumMons and OnPlayBaoji; OnDamageMonsterHide takes
        /// them out again.
        /// </summary>
        public List<UIDamage> UIDamageMonster;


        /// <summary>
        /// Finalized removes each of these listeners with the same message id and type arguments,
        /// so keep the two lists in step when adding a message.
        /// </summary>
        public override void InitCtrl()
        {
            //msgId用于伤害飘字
            Global.Messenger.AddListener<LSEntity, object[]>(DgMsgID.UI_SHOW_DAMAGE_MONS, OnPlayDamageNumMons);
            Global.Messenger.AddListener<LSEntity, object[]>(DgMsgID.UI_SHOW_DAMAGE_HERO, OnPlayDamageNumHero);
            Global.Messenger.AddListener<LSEntity, object[]>(DgMsgID.UI_SHOW_DAMAGE_ELE, OnPlayDamageNumEle);
            Global.Messenger.AddListener<LSEntity, object[]>(DgMsgID.UI_SHOW_DAMAGE_MISS, OnPlayDamageMiss);
            Global.Messenger.AddListener<LSEntity, object[]>(DgMsgID.UI_SHOW_BAOJI, OnPlayBaoji);
            Global.Messenger.AddListener<LSEntity, object[]>(DgMsgID.UI_SHOW_BAOJI_MINE, OnPlayBaojiMine);
            Global.Messenger.AddListener<LSEntity, AttrID, LVector3, long>(DgMsgID.UI_SHOW_HPRECORVER, OnPlayHpRecover);
            Global.Messenger.AddListener<LSEntity, object[]>(DgMsgID.UI_SHOW_ITEM_SCORE, OnPlayGetItemScoreAni);
            Global.Messenger.AddListener<EntityBase>(DgMsgID.DIE, OnPlayKillScore);  //绑定击杀积分增加伤害飘字
            Global.Messenger.AddListener<LSEntity, Vector3, int>(DgMsgID.UI_SHOW_ATTACKEED_COBO, OnHitCombo);
            Global.Messenger.AddListener(DgMsgID.VISUAL_HIDE_DAMAGE, OnHideDamage);
            // The root is only placed on the SelfUI camera layer here; DoCreateEx later adds it as
            // a child of the UI system.
            GameObject goWorld = new GameObject("WorldUIDamage");
            goWorld.AddComponent<Canvas>();
            goWorld.layer = CameraLayer.Getlayer(CameraLayer.SelfUI);
            m_transDamage = goWorld.transform;
            UIDamageMonster = new List<UIDamage>();
            m_bInit = false;
        }

        public override void Finalized()
        {
            Global.Messenger.RemoveListener<LSEntity, object[]>(DgMsgID.UI_SHOW_DAMAGE_MONS, OnPlayDamageNumMons);
            Global.Messenger.RemoveListener<LSEntity, object[]>(DgMsgID.UI_SHOW_DAMAGE_HERO, OnPlayDamageNumHero);
            Global.Messenger.RemoveListener<LSEntity, object[]>(DgMsgID.UI_SHOW_DAMAGE_ELE, OnPlayDamageNumEle);
            Global.Messenger.RemoveListener<LSEntity, object[]>(DgMsgID.UI_SHOW_DAMAGE_MISS, OnPlayDamageMiss);
            Global.Messenger.RemoveListener<LSEntity, object[]>(DgMsgID.UI_SHOW_BAOJI, OnPlayBaoji);
            Global.Messenger.RemoveListener<LSEntity, object[]>(DgMsgID.UI_SHOW_BAOJI_MINE, OnPlayBaojiMine);
            Global.Messenger.RemoveListener<LSEntity, AttrID, LVector3, long>(DgMsgID.UI_SHOW_HPRECORVER, OnPlayHpRecover);
            Global.Messenger.RemoveListener<LSEntity, object[]>(DgMsgID.UI_SHOW_ITEM_SCORE, OnPlayGetItemScoreAni);
            Global.Messenger.RemoveListener<EntityBase>(DgMsgID.DIE, OnPlayKillScore);
            Global.Messenger.RemoveListener<LSEntity, Vector3, int>(DgMsgID.UI_SHOW_ATTACKEED_COBO, OnHitCombo);
            Global.Messenger.RemoveListener(DgMsgID.VISUAL_HIDE_DAMAGE, OnHideDamage);
        }

        /// <summary>
        /// Uses the viewer's object as a template: each slot gets a UIDamage with the UI system,
        /// its own instantiated clone parented under the damage root, and a reference back to this
        /// controller.
        /// </summary>
        public override void DoCreateEx()
        {
            // The viewer object only serves as the template, so it stays hidden.
            viewer.Hide();
            m_uiSystem.AddChildUI(m_transDamage);
            m_transDamage.localScale = Vector3.one;
            m_arrUIDamage = new UIDamage[UI_DAMAGE_NUM];
            for (int i = 0; i < UI_DAMAGE_NUM; i++)
            {
                m_arrUIDamage[i] = new UIDamage();
                m_arrUIDamage[i].SetSystem(m_uiSystem);
                GameObject goDamage = Object.Instantiate<GameObject>(viewer.GetUIObj());
                m_arrUIDamage[i].InitUI(goDamage);
                m_arrUIDamage[i].SetCtrl(this);
                goDamage.transform.SetParent(m_transDamage);
                goDamage.transform.localScale = Vector3.one;
            }
            // Set only after every slot exists, so Update never reaches a null entry.
            m_bInit = true;
        }

        public override void FinalViewer()
        {
            // Cleared first so Update stops ticking before the slots are destroyed; the nulled
            // array then makes every handler return early until DoCreateEx runs again.
            m_bInit = false;
            m_uiSystem.RemoveChildUI(m_transDamage);
            for (int i = 0; i < UI_DAMAGE_NUM; i++)
            {
                if (m_arrUIDamage != null && m_arrUIDamage[i] != null)
                {
                    m_arrUIDamage[i].DoDestory();
                    m_arrUIDamage[i] = null;
                }
            }
            m_arrUIDamage = null;
            base.FinalViewer();
        }

        public override void Update()
        {
            base.Update();
            if (m_bInit && m_arrUIDamage != null)
            {
                for (int i = 0; i < UI_DAMAGE_NUM; i++)
                {
                    // Idle slots are skipped, so only numbers currently on screen are updated.
                    if (m_arrUIDamage[i].m_bActive)
                        m_arrUIDamage[i].Update();
                }
            }
        }

        /// <summary>
        /// True only for entities in the visual world, and only when the game is in neither a
        /// Rollback nor a Predict update pass.
        /// </summary>
        bool CanShowDamage(LSEntity entity)
        {
            return entity.EntityWorld.IsVisualWorld()
                && entity.game.curUpdateType != PredictUpdateType.Rollback
                && entity.game.curUpdateType != PredictUpdateType.Predict;
        }

        /// <summary>
        /// Picks the multiplier whose combo threshold has been reached. With entries {10, 1.5} and
        /// {30, 2}, a combo of 15 gives times 1.5, and KillScore 100 gives (int)(100 * 0.5) = 50. A
        /// combo below every threshold leaves times at 0, which makes the score negative, so
        /// nothing is shown.
        /// </summary>
        void OnPlayKillScore(EntityBase killEntity)
        {
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            int comboCount = WorldManager.Instance().GetLayer<StageLayer>().GetCurComboCount();
            float times = 0f;
            var listKillScore = DataLayer.Instance.gameConfigData.m_listKillScore;
            for (int i = 0; i < listKillScore.Count; i++)
            {
                // The last matching entry wins, so an ascending list yields the highest tier
                // reached.
                if (comboCount >= listKillScore[i].nCombo)
                    times = (float)listKillScore[i].times;
            }
            int score = (int)(killEntity.GetAttrDouble(AttrID.KillScore) * (times - 1f));
            if (score > 0)
            {
                Vector3 pos = killEntity.GetPos();
                pos.y += UI_Heigh;
                // The post-increment uses the current slot and then advances the index.
                m_arrUIDamage[m_nActiveNum++].StartKillScoreAni(pos, eShowDamageType.killscore, score.ToString());
            }
        }

        void OnHitCombo(LSEntity entity, Vector3 Pos, int nCombo)
        {
        }

        /// <summary>
        /// objArray holds [0] label type, [1] flag, [2] LVector3 position, [3] damage, and an
        /// optional [4] second figure. Any other length is ignored, and a damage of "0" shows
        /// nothing.
        /// </summary>
        void OnPlayDamageNumMons(LSEntity entity, object[] objArray)
        {
            if (!CanShowDamage(entity))
                return;
            ShowDamageLabType labType = (ShowDamageLabType)objArray[0];
            bool bFlag = (bool)objArray[1];
            Vector3 pos = VisualExtension.ToVector3((LVector3)objArray[2]);
            string damage = objArray[3].ToString();
            string fiveDamage = "";
            if (damage == "0")
                return;
            int num = objArray.Length;
            if (num == 5)
                fiveDamage = objArray[4].ToString();
            else if (num != 4)
                return;
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            pos.y += UI_Heigh;
            // The last argument is the index after the increment, which is slot + 1 (1..20). Using
            // slot 19 passes 20, and the next call wraps to slot 0.
            m_arrUIDamage[m_nActiveNum++].SetActive(eShowDamageType.mons, bFlag, pos, AddDamage(damage, fiveDamage), labType, m_nActiveNum);
            // m_nActiveNum - 1 is the slot just filled.
            UIDamageMonster.Add(m_arrUIDamage[m_nActiveNum - 1]);
        }

        /// <summary>
        /// Same layout and checks as the monster handler, but uses the hero display type and is not
        /// recorded in UIDamageMonster.
        /// </summary>
        void OnPlayDamageNumHero(LSEntity entity, object[] objArray)
        {
            if (!CanShowDamage(entity))
                return;
            ShowDamageLabType labType = (ShowDamageLabType)objArray[0];
            bool bFlag = (bool)objArray[1];
            Vector3 pos = VisualExtension.ToVector3((LVector3)objArray[2]);
            string damage = objArray[3].ToString();
            string fiveDamage = "";
            if (damage == "0")
                return;
            int num = objArray.Length;
            if (num == 5)
                fiveDamage = objArray[4].ToString();
            else if (num != 4)
                return;
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            pos.y += UI_Heigh;
            m_arrUIDamage[m_nActiveNum++].SetActive(eShowDamageType.hero, bFlag, pos, AddDamage(damage, fiveDamage), labType, m_nActiveNum);
        }

        /// <summary>
        /// Same layout as the damage handlers, but with no zero-damage check; the length is
        /// validated before any element is cast.
        /// </summary>
        void OnPlayDamageMiss(LSEntity entity, object[] objArray)
        {
            if (!CanShowDamage(entity))
                return;
            string fiveDamage = "";
            int num = objArray.Length;
            if (num == 5)
                fiveDamage = objArray[4].ToString();
            else if (num != 4)
                return;
            ShowDamageLabType labType = (ShowDamageLabType)objArray[0];
            bool bFlag = (bool)objArray[1];
            LVector3 pos = (LVector3)objArray[2];
            string damage = objArray[3].ToString();
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            pos.y += UI_Heigh;
            m_arrUIDamage[m_nActiveNum++].SetActive(eShowDamageType.miss, bFlag, VisualExtension.ToVector3(pos), AddDamage(damage, fiveDamage), labType, m_nActiveNum);
        }

        /// <summary>
        /// Shown with the mons display type but, unlike OnPlayDamageNumMons, not recorded in
        /// UIDamageMonster.
        /// </summary>
        void OnPlayDamageNumEle(LSEntity entity, object[] objArray)
        {
            if (!CanShowDamage(entity))
                return;
            string fiveDamage = "";
            int num = objArray.Length;
            if (num == 5)
                fiveDamage = objArray[4].ToString();
            else if (num != 4)
                return;
            ShowDamageLabType labType = (ShowDamageLabType)objArray[0];
            bool bFlag = (bool)objArray[1];
            LVector3 pos = (LVector3)objArray[2];
            string damage = objArray[3].ToString();
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            pos.y += UI_Heigh;
            m_arrUIDamage[m_nActiveNum++].SetActive(eShowDamageType.mons, bFlag, VisualExtension.ToVector3(pos), AddDamage(damage, fiveDamage), labType, m_nActiveNum);
        }

        /// <summary>
        /// Uses the same layout and checks as the elemental handler, but with the crit display type
        /// and the label type the caller supplies.
        /// </summary>
        void OnPlayBaojiMine(LSEntity entity, object[] objArray)
        {
            if (!CanShowDamage(entity))
                return;
            string fiveDamage = "";
            int num = objArray.Length;
            if (num == 5)
                fiveDamage = objArray[4].ToString();
            else if (num != 4)
                return;
            ShowDamageLabType labType = (ShowDamageLabType)objArray[0];
            bool bFlag = (bool)objArray[1];
            LVector3 pos = (LVector3)objArray[2];
            string damage = objArray[3].ToString();
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            pos.y += UI_Heigh;
            m_arrUIDamage[m_nActiveNum++].SetActive(eShowDamageType.crit, bFlag, VisualExtension.ToVector3(pos), AddDamage(damage, fiveDamage), labType, m_nActiveNum);
        }

        /// <summary>
        /// Different layout: [0] flag, [1] position, [2] damage, [3] second figure, with no label
        /// type. It needs at least 4 entries and ignores any extras, and it uses a fixed yellow
        /// colour and 21 instead of the slot index.
        /// </summary>
        void OnPlayBaoji(LSEntity entity, object[] objArray)
        {
            if (!CanShowDamage(entity))
                return;
            if (objArray.Length < 4)
                return;
            bool bFlag = (bool)objArray[0];
            LVector3 pos = (LVector3)objArray[1];
            string damage = objArray[2].ToString();
            string fiveDamage = objArray[3].ToString();
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            pos.y += UI_Heigh;
            m_arrUIDamage[m_nActiveNum++].SetActive(eShowDamageType.crit, bFlag, VisualExtension.ToVector3(pos), AddDamage(damage, fiveDamage), VisualExtension.ToColor(UseColor.yellow), 21);
            UIDamageMonster.Add(m_arrUIDamage[m_nActiveNum - 1]);
        }

        /// <summary>
        /// Takes typed arguments instead of an object array. It is skipped in newbie mode and uses
        /// the attribute overload of SetActive with green text.
        /// </summary>
        void OnPlayHpRecover(LSEntity entity, AttrID AttrId, LVector3 Pos, long nValue)
        {
            if (!CanShowDamage(entity))
                return;
            if (WorldManager.Instance().IsInNewbie())
                return;
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            Pos.y += UI_Heigh;
            m_arrUIDamage[m_nActiveNum++].SetActive(AttrId, VisualExtension.ToVector3(Pos), nValue.ToString(), VisualExtension.ToColor(UseColor.green), 21);
        }

        /// <summary>
        /// [0] is cast and then discarded, so it must still unbox as a ShowDamageLabType. [1] is
        /// the position and [2] the score. There is no length check and no UI_Heigh offset.
        /// </summary>
        void OnPlayGetItemScoreAni(LSEntity entity, object[] objArray)
        {
            if (!CanShowDamage(entity))
                return;
            if (m_arrUIDamage == null)
                return;
            if (m_nActiveNum >= UI_DAMAGE_NUM)
                m_nActiveNum = 0;
            _ = (ShowDamageLabType)objArray[0];
            LVector3 pos = (LVector3)objArray[1];
            string score = objArray[2].ToString();
            m_arrUIDamage[m_nActiveNum++].StartGetItemScoreAni(eShowDamageType.item, 1f, VisualExtension.ToVector3(pos), score, 21);
        }

        /// <summary>
        /// Hides every slot but leaves m_nActiveNum where it was, so the next number continues the
        /// rotation.
        /// </summary>
        void OnHideDamage()
        {
            for (int i = 0; i < UI_DAMAGE_NUM; i++)
            {
                if (m_arrUIDamage != null && m_arrUIDamage[i] != null)
                    m_arrUIDamage[i].Hide();
            }
        }

        /// <summary>
        /// The one separator shared by AddDamage, IsContianDamage and GetDamage.
        /// </summary>
        static char[] damageSplitChar = new char[] { '_' };
        static string damageSplitStr = "_";
        /// <summary>
        /// An empty second part returns the first unchanged; ("120", "30") becomes "120_30".
        /// </summary>
        public static string AddDamage(string originDamageStr, string fiveDamegeStr)
        {
            if (fiveDamegeStr == "")
            {
                return originDamageStr;
            }
            return originDamageStr + damageSplitStr + fiveDamegeStr;
        }
        /// <summary>
        /// A zero second value gives just the first, as in (120, 0) to "120", while (120, 30) gives
        /// "120_30".
        /// </summary>
        public static string AddDamage(int originDamage, int fiveDamege)
        {
            if (fiveDamege == 0)
            {
                return originDamage.ToString();
            }
            return originDamage.ToString() + damageSplitStr + fiveDamege.ToString();
        }

        /// <summary>
        /// True only for strings AddDamage built with a second part.
        /// </summary>
        public static bool IsContianDamage(string damageStr)
        {
            return damageStr.Contains(damageSplitStr);
        }
        /// <summary>
        /// "120_30" yields 120 and 30; "120" yields 120 and 0. Parts after the second are ignored,
        /// and a part that isn't an integer, such as the single part from an empty string, makes
        /// int.Parse throw.
        /// </summary>
        public static void GetDamage(string damageStr, out int originDamage, out int fiveDamage)
        {
            originDamage = 0;
            fiveDamage = 0;
            string[] damageStrs = damageStr.Split(damageSplitChar);
            int num = damageStrs.Length;
            if (num > 0)
            {
                originDamage = int.Parse(damageStrs[0]);
            }

            if (num > 1)
            {
                fiveDamage = int.Parse(damageStrs[1]);
            }
        }

        /// <summary>
        /// UIdamage生物（面板销毁后从uidamageMonster集合中移出，保证正确的流程）
        /// </summary>
        public void OnDamageMonsterHide(UIDamage uiDamage)
        {
            // Does nothing if the widget is not in the list.
            UIDamageMonster.Remove(uiDamage);
        }
    }
}
