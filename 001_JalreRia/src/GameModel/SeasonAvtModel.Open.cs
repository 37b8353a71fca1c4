using Global;

namespace GameModel
{
    public partial class SeasonAvtModel
    {
        /// <summary>
        /// The season's activities are open: a season pass runs (the battle pass data holds its
        /// id); when closed and bShowTips, the not-open prompt is shown.
        /// </summary>
        public bool IsOpen(bool bShowTips)
        {
            bool open = ModelLayer.Instance.battlePassData.GetSeasonBattlePassId() > 0;
            if (!open && bShowTips)
            {
                Messenger.Broadcast<string, object>(DgMsgID.UI_SHOW, "UGUI_Prompt_TipsCtrl", GameData.PromptData.GetPrompt("SystemNotOpen"));
            }
            return open;
        }
    }
}
