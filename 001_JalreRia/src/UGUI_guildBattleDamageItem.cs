/*
 * One row of the guild copy damage ranking. SetView fills the member's texts and sets the like
 * toggle from the model. The toggle handler sends a thumbs-up request for this member in the
 * view's current copy. suppressToggleEvent starts true, so toggle changes made before or during
 * SetView send nothing.
 */
using UnityEngine.UI;
using protocol;
using UnityEngine;

namespace JalreRia
{
	public class UGUI_guildBattleDamageItem : UE_guildBattleMemItem
	{
		bool suppressToggleEvent=true;
		GameObject _obj;
		UGUI_guildBattleCopyView _view;
		UGUI_Common_playerHead _playerHead;
		MemberInfo _info;
		Text _rankText;

		public override void On_tog_dianzan(bool value)
		{
			if (suppressToggleEvent)
			{
				return;
			}
			if (_info == null)
				return;


			// The toggle is on while a thumbs-up is available. A user click that turns it off
			// sends the request.
			if (!value)
			{
				UGUI_guildBattleCopyCtrl.Instance.ReqC2SGuildDamageRankThumbsUpRequest(_view._copyID, _info.player_id);
			}

		}
		public UGUI_guildBattleDamageItem(UnityEngine.GameObject obj, UGUI_guildBattleCopyView view)
		{
			Create(obj);
			_obj = obj;
			_view = view;
			_rankText = UIExtention.FindChild<Text>(obj, "list/paiming_big_num0_9");
			_playerHead = new UGUI_Common_playerHead();
			_playerHead.Create(cont_ugui_common_playerHead.gameObject);
		}
		public void SetView(MemberInfo info, int index)
		{
			if (info == null)
				return;
			_info = info;
			_playerHead.InitView(info.show_info,_view);
			_rankText.text = index.ToString();
			txt_dengji_h34_t5.text = info.level.ToString();
			txt_name_h34_t5.text = info.nick_name;
			txt_shanghaizhi_h42_t5.text = info.damage.ToString();
			txt_zhanlizhi_h38_t5.text = info.fight_score.ToString();
			txt_renqizhi_h38_t5.text = info.damage_rank_thumbs_up_count.ToString();
			// Setting isOn below can raise the toggle event. The flag blocks that event until the
			// row is set up.
			suppressToggleEvent = true;
			if (GameModel.ModelLayer.Instance.pvmModel.IsThumbsDone(_view._copyID))
			{
				// Once the thumbs-up is done for this copy, the toggle is disabled and shown off.
				tog_dianzan.GetComponent<Toggle>().enabled = false;
				tog_dianzan.isOn = false;				
			}
			else
			{
				tog_dianzan.GetComponent<Toggle>().enabled = true; ;
				tog_dianzan.isOn =true;				
			}
			suppressToggleEvent = false;
		}

		public void SetVisible(bool visible)
		{
			if (_obj == null)
				return;
			_obj.Visible(visible);
		}
	}
}
