/*
 * Guild copy screen that pairs a chapter column with a column of copy entries. Create wraps each
 * existing child of the two content containers in an item object, so the number of items is fixed
 * by the scene. Show requests all guild copy info from the chapter controller. SetChapters lays
 * out chapters from the guild group table and picks the first chapter with an unfinished copy.
 * ShowChapterInfo stores the selected group, which ShowCopys and ShowCopyInfo need before they do
 * anything.
 */
using System;
using System.Collections.Generic;

namespace JalreRia
{
	public class UGUI_guildBattleChapterView : UE_ugui_guildCopy
	{
		List<UGUI_guildBattleChapterItem> _guildChapters = new List<UGUI_guildBattleChapterItem> ();
		List<UGUI_guildBattleCopyItem> _guildCopys = new List<UGUI_guildBattleCopyItem>();
		GameData.TblGroupData _tblGroupData;
		public override void On_ClickBtn_xinxi(UnityEngine.GameObject btnGo)
		{			
			Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Tips,"UGUI_RegulationCtrl", GameData.RuleType.RT_GuildActivity);
		}

		public override void On_ClickBtn_zengjia(UnityEngine.GameObject btnGo)
		{
			var text= GameData.DataLayer.Instance.languageData.GetLanguageText("key_error_32_describe");
			Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Tips, "UGUI_Prompt_TipsCtrl", text);						
		}

		public override void On_ClickBtn_paiming(UnityEngine.GameObject btnGo)
		{
			Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Ranking, "UGUI_RankingOverviewCtrl", GameModel.EnRankType.ERT_GUILD_COPY);
		}
		public override void On_ClickBtn_back(UnityEngine.GameObject btnGo)
		{		
			Global.Messenger.Broadcast(DgMsgID.UGUI_AutoHide, "UGUI_guildBattleChapterCtrl");
		}
		public override bool Create ()
		{
			// One item per child. Table entries beyond the child count get no tile.
			for ( int i = 0; i < cont_leftContent.transform.childCount;i++) 
			{
				_guildChapters.Add(new UGUI_guildBattleChapterItem(cont_leftContent.transform.GetChild(i).gameObject,this));
			}

			for (int i = 0; i < cont_Content.transform.childCount; i++)
			{
				_guildCopys.Add(new UGUI_guildBattleCopyItem(cont_Content.transform.GetChild(i).gameObject, this));
			}
			return base.Create ();


		}

		public override void Show(object arg = null)
		{
			base.Show(arg);
			// The request is sent after base.Show, each time the screen is shown.
			UGUI_guildBattleChapterCtrl.Instance.ReqC2SGuildCopyAllInfoRequest();
		}
		public override void Destroy()
		{
			base.Destroy();

		}

		public override void Hide()
		{
			base.Hide();	
		}
		
		public void SetChapters()
		{
			var tblGroupDatas = GameData.DataLayer.Instance.pvmData.m_tblGuildGroup;
			for (int i = 0; i < _guildChapters.Count; i++)
			{
				// Each tile is hidden first and shown again only if a table entry exists at its
				// position, so surplus tiles stay hidden.
				_guildChapters[i].SetVisible(false);
				if (i < tblGroupDatas.Count)
				{
					_guildChapters[i].SetVisible(true);
					_guildChapters[i].SetView(tblGroupDatas[i], i + 1);
				}
			}

			// If every copy of every group is finished, no match is found and index stays 0, so
			// the first chapter is selected.
			var index = 0;
		
			for (int i = 0; i < tblGroupDatas.Count;i++)
			{
				var first = false;
				for ( int j = 0; j < tblGroupDatas[i].copyIds.Length;j++)
				{
					GameData.GuildCopyData copydata=null;
					GameModel.ModelLayer.Instance.pvmModel.GetGuildCopyData(tblGroupDatas[i].copyIds[j],ref copydata);
					// A progress of 10000 counts as finished, and missing copy data counts as
					// unfinished. Example: if group 0 has all copies at 10000 and group 1 has one
					// at 5000, index becomes 1.
					if (copydata == null|| copydata.progress < 10000)
					{
						index = i;
						first = true;
						break;
					}
				}
				if (first)
					break;
			}

			// Falls back to the first chapter when the chosen index has no table entry or no tile.
			if (index >= tblGroupDatas.Count || index >= _guildChapters.Count)
				index = 0;


			_guildChapters[index].SetView(tblGroupDatas[index], index + 1);
			ShowChapterInfo(tblGroupDatas[index]);
			// Shows the battle count as used/limit, using the model's count and the misc data
			// limit.
			txt_shuliang_h34_t2.text = string.Format("{0}/{1}", GameModel.ModelLayer.Instance.pvmModel.GetGuildCopyBattleTimes(), GameData.DataLayer.Instance.miscData._GuildCopyTimesLimit);
		}

		public void ShowChapterInfo(GameData.TblGroupData _tblGroup)
		{
			if (_tblGroup == null)
				return;
			// This must be set before ShowCopys, which returns while it is null.
			_tblGroupData = _tblGroup;
			foreach (var item in _guildChapters)
			{
				item.Select(_tblGroup.groupId);



			}

			ShowCopys(_tblGroup.copyIds);

		}
		public void ShowCopyInfo(int index, int copyid)
		{
			if (_tblGroupData == null )
				return;

			GameData.GuildCopyData copydata = null;
			GameModel.ModelLayer.Instance.pvmModel.GetGuildCopyData( _tblGroupData.groupId, copyid, ref copydata);
			// The copy controller receives the copy's 1-based position, group id, copy id and copy
			// data in one object array.
			Global.Messenger.Broadcast<string, object>(DgMsgID.UGUI_Ranking,"UGUI_guildBattleCopyCtrl", new object[] { index, _tblGroupData.groupId, copyid, copydata });
		}
		void ShowCopys(int[] copys)
		{
			if (copys == null||_tblGroupData==null)
				return;
			for (int i = 0; i < _guildCopys.Count; i++)
			{
				// Same hide-then-show pattern as the chapters. Each copy item gets its 1-based
				// position.
				_guildCopys[i].SetVisible(false);
				if (i < copys.Length)
				{
					_guildCopys[i].SetVisible(true);
					_guildCopys[i].SetView(_tblGroupData.groupId, copys[i], i + 1);
				}

			}
		}


	}
}
