/*
 * Shows a skill-warning text for a set time: Show reads the localized text from the argument's
 * word key and sets ShowTime, and each Update subtracts frame time until the panel hides.
 */
namespace JalreRia
{
    public class UGUI_BattleSkillWarning : UGUIBase
    {
        public TMPro.TextMeshProUGUI label;
        public float ShowTime = 0;
        public override bool Create()
        {
            label = UIExtention.FindChild<TMPro.TextMeshProUGUI>(m_uiTrans, "safetyarea/center/warning/label", true);
            return base.Create();
        }

        public override void Update()
        {
            // ShowTime starts at 0, so an Update before any Show hides the panel at once.
            if (ShowTime > 0)
            {
                ShowTime -= UnityEngine.Time.deltaTime;
            }
            else
            {
                Hide();
            }
        }

        public override void Destroy()
        {
            base.Destroy();
        }

        public override void Show(object arg = null)
        {
            base.Show(arg);
            var wordData = arg as GameData.XplActTemplate.StructActTemplate.FrameData.Event.SkillWarningWords;

            label.text = GameData.DataLayer.Instance.languageData.GetLanguageText(wordData.m_strWordKey);
            // m_nTime is in milliseconds, so 3000 gives 3 seconds.
            ShowTime = wordData.m_nTime/1000f;
        }

        public override void Hide()
        {
            base.Hide();
        }
    }
}
