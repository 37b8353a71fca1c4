/*
 * A chapter tile in the guild battle chapter list. It is built on an existing GameObject and keeps
 * a back-reference to the chapter view that owns it. SetView then fills it with one group record.
 * When clicked, it either broadcasts a lock tip or asks the view to show that chapter. Both click
 * handlers do nothing until SetView has stored a group, because they return while _tblGroupData is
 * null.
 */
namespace JalreRia
{
	public class UGUI_guildBattleChapterItem : UE_guildBattleChapteritem
	{
		UnityEngine.GameObject _obj;
		UGUI_guildBattleChapterView _view;
		GameData.TblGroupData _tblGroupData;
		/// <summary>
		/// Same gate as the other click handler below, so clicking the background or the picture
		/// behaves identically.
		/// </summary>
		public override void On_ClickBtn_zhenwutianfa_zhangjietubg(UnityEngine.GameObject btnGo)
		{
			if (_tblGroupData == null || _view == null)
				return;
			var lvl = _tblGroupData.GetLevelLimit((int)GameData.SwitchType.SCT_GERM);
			var pvelevel = GameModel.ModelLayer.Instance.guildMyModel._DetailInfo.nLevel;
			// The chapter is locked while the group's level limit is above the guild's level. For
			// example, a limit of 5 and a guild level of 3 broadcasts the tip formatted with 5,
			// and the chapter is not opened.
			if (lvl > pvelevel)
			{
				var text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_TechLockTip_Desc"), lvl);
				Global.Messenger.Broadcast<string,object>(DgMsgID.UGUI_Tips, "UGUI_Prompt_TipsCtrl", text);
				return;
			}
			_view.ShowChapterInfo(_tblGroupData);
		}
		public override void On_ClickBtn_zhenwutianfa_zhangjietu01(UnityEngine.GameObject btnGo)
		{
			if (_tblGroupData == null || _view == null)
				return;
			var lvl = _tblGroupData.GetLevelLimit((int)GameData.SwitchType.SCT_GERM);
			var pvelevel = GameModel.ModelLayer.Instance.guildMyModel._DetailInfo.nLevel;
			if (lvl > pvelevel)
			{
				var text = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_TechLockTip_Desc"), lvl);
				Global.Messenger.Broadcast<string,object>(DgMsgID.UGUI_Tips, "UGUI_Prompt_TipsCtrl",text);
				return;
			}
			_view.ShowChapterInfo(_tblGroupData);
		}
		public UGUI_guildBattleChapterItem(UnityEngine.GameObject obj,UGUI_guildBattleChapterView view)
		{
			Create(obj);
			_obj = obj;
			_view = view;			
		}
		public void SetView(GameData.TblGroupData groupData,int index)
		{
			if (groupData == null)
				return;
			_tblGroupData = groupData;
			var text = GameData.DataLayer.Instance.languageData.GetLanguageText ("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_HeroGetUnitTips_Desc");
			// The index is 1-based: the chapter view passes its list position plus one.
			text = string.Format (text, index);
			txt_shuoming_h24_t1.text = text;


			var strtitle = GameData.DataLayer.Instance.languageData.GetLanguageText(GameData.DataLayer.Instance.sceneDirInfo.GetGroupTitleInfo(groupData.groupId).strGroupName);
			var title = string.Format("{0}", strtitle);
			txt_title_s32_t1.text = title;

			var lvl = groupData.GetLevelLimit((int)GameData.SwitchType.SCT_GERM);
			var pvelevel = GameModel.ModelLayer.Instance.guildMyModel._DetailInfo.nLevel;
			// The lock overlay uses the same comparison as the click gate, so what the tile shows
			// matches how a click behaves.
			cont_suo.Visible(lvl>pvelevel, true);
			var text1 = string.Format(GameData.DataLayer.Instance.languageData.GetLanguageText("key_PromptData_PromptData_SystemInfoDescription_PromptDesc_TechLockTip_Desc"), lvl);
			txt_shuoming_h30_t2.text = text1;
			// The reward hint is shown only when the pvm model reports a claimable reward for this
			// group.
			cont_tishi.Visible(GameModel.ModelLayer.Instance.pvmModel.CanGetGuildGroupReward(groupData.groupId), true);
		}
		public void SetVisible(bool visible)
		{			
			if (_obj == null)
				return;						
			_obj.Visible(visible);	
		}
		public void Select(int groupid)
		{
			// A tile that has never received data keeps its current highlight, because the method
			// returns here.
			if (_tblGroupData == null)
				return;			
			img_select.Visible(groupid == _tblGroupData.groupId);		
		}
	}
}
