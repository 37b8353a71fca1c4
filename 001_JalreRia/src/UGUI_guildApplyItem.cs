/*
 * Binds one row of the guild application list to a pending applicant. It fills the name, fight
 * score and level texts and a player-head widget. Its two buttons send a reject (0) or an approve
 * (default 1) reply for that applicant through the apply controller.
 */
using UnityEngine;
using UnityEngine.UI;
namespace JalreRia
{
    public class UGUI_guildApplyItem : UE_guildApplyItem
    {
        GameObject _obj;
        UGUI_guildApplyView _guildApplyView;
        GameModel.GuildHandleData _handleData;

        UGUI_Common_playerHead _playerHead;
        public override void On_ClickBtn_BTN_jujue(GameObject btnGo)
        {
            // A row that was never given data through SetView has no applicant, so clicks on it do
            // nothing.
            if (_handleData == null)
                return;
            UGUI_guildApplyCtrl.Instance.ReqC2SGuildReplyApplyRequest(_handleData.nPlayerId, 0);
        }

        public override void On_ClickBtn_BTN_tongguo(GameObject btnGo)
        {
            if (_handleData == null)
                return;
            UGUI_guildApplyCtrl.Instance.ReqC2SGuildReplyApplyRequest(_handleData.nPlayerId);
        }

        public UGUI_guildApplyItem(GameObject obj, UGUI_guildApplyView guildApplyView)
        {
            Create(obj);
            _obj = obj;
            _guildApplyView = guildApplyView;
            _playerHead = new UGUI_Common_playerHead();
            // Create(obj) must run first, because the player-head widget is built from one of the
            // bound elements.
            _playerHead.Create(cont_ugui_common_playerHead.gameObject);
        }
        public void SetView(GameModel.GuildHandleData handleData)
        {
            // A null entry keeps the previous applicant and its texts.
            if (handleData == null)
                return;
            _handleData = handleData;
            txt_name_h34_t2.text = handleData.sNickName;
            txt_zhanli_h34_t2.text = handleData.nFightScore.ToString();
            txt_gongxian_h34_t2.text = string.Format("Lv.{0}", handleData.nLevel);
            _playerHead.InitView(handleData._showInfo, _guildApplyView);
        }
        public void SetVisible(bool visible)
        {
            if (_obj == null)
                return;
            _obj.Visible(visible);
        }
    }
}
