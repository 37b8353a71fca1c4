using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DG.Tweening;
using GameData;
using GameModel;
using UnityEngine;
using UnityEngine.UI;

namespace JalreRia
{
    public class UGUI_guildMainSubView : UE_guildHomeInfo
    {
		private GameObject _obj;
		
		private UGUI_guildHomeView _homeView;
		

		/// <summary>
		/// Create(obj) must run before the three heads are built, since they wrap the cont_
		/// containers it binds; slot 0 is the leader and slots 1 and 2 are the vice leaders.
		/// </summary>
		public UGUI_guildMainSubView(GameObject obj,UGUI_guildHomeView homeView)
		{
            Create(obj);
			
			_leader[0] = new UGUI_Common_playerHead();
			_leader[0].Create(cont_ugui_common_playerHead.gameObject);
			_leader[1] = new UGUI_Common_playerHead();
			_leader[1].Create(cont_ugui_common_playerHead1.gameObject);
			_leader[2] = new UGUI_Common_playerHead();
			_leader[2].Create(cont_ugui_common_playerHead2.gameObject);

			_obj = obj;
			_homeView = homeView;
		}

		public void SetView()
		{
			// Nothing is drawn until the guild detail has arrived in the model, so the view keeps
			// its previous text until then.
			if (ModelLayer.Instance.guildMyModel._DetailInfo == null)
				return;
			// Shows the donate count over the current member count, e.g. 12/30.
			txt_guildDonation.text =
				$"{ModelLayer.Instance.guildMyModel._GuildDonateCounts}/{ModelLayer.Instance.guildMyModel._DetailInfo.nCurMemberCount}";
			txt_guild_id_h28_t2.text = ModelLayer.Instance.guildMyModel._DetailInfo.nGuildId.ToString();
			txt_guild_name_s40_t1.text = ModelLayer.Instance.guildMyModel._DetailInfo.sName;
			txt_guild_level_h48_t2.text = ModelLayer.Instance.guildMyModel._DetailInfo.nLevel.ToString();
			txt_guild_Power_h38_t4.text = ModelLayer.Instance.guildMyModel._DetailInfo.nFightScore.ToString();
			GuildLevel guildLevel =
				DataLayer.Instance.guildTplData.GetGuildLevelByLevel(
					ModelLayer.Instance.guildMyModel._DetailInfo.nLevel);
			// Experience toward the next level comes from the level table row for the current
			// level, e.g. 150/300.
			txt_guild_jinyan_h34_t2.text =
				$"{ModelLayer.Instance.guildMyModel._DetailInfo.nExp}/{guildLevel.nNeedExp}";
			// A zero requirement skips the slider update, which avoids dividing by zero; 150/300
			// sets the slider to 0.5.
			if (guildLevel.nNeedExp > 0)
			{
				slider_jingyan_Slider01_size80.value = (float) ModelLayer.Instance.guildMyModel._DetailInfo.nExp /
				                                       (float) guildLevel.nNeedExp;
			}

			txt_gonggao_h30_t2.text = ModelLayer.Instance.guildMyModel._DetailInfo.AnnouceMent;
			txt_guildmembersCounts.text =
				$"{ModelLayer.Instance.guildMyModel._DetailInfo.nCurMemberCount}/{guildLevel.nMemberLimit}";
			SetLeader(ModelLayer.Instance.guildMyModel._DetailInfo._leaders);
		}
		
		private UGUI_Common_playerHead[] _leader = new UGUI_Common_playerHead[3];

		private List<protocol.MemberInfo> _viceleaders = new List<protocol.MemberInfo>();
		protocol.MemberInfo leader;
		/// <summary>
		/// Title 1 marks the leader, and the last match wins. Title 2 members are kept in list
		/// order as vice leaders. A null list leaves every slot unchanged.
		/// </summary>
		private void SetLeader(List<protocol.MemberInfo> _leaders)
		{
			if (_leaders == null)
				return;
			_viceleaders.Clear();
			for (int i = 0; i < _leaders.Count; i++)
			{
				if (_leaders[i].title == 1)
				{
					leader = _leaders[i];
				}
				else if (_leaders[i].title == 2)
				{
					_viceleaders.Add(_leaders[i]);
				}
			}

			// With no leader in the list, slot 0 keeps whatever it showed before.
			if (leader != null)
				_leader[0].InitView(leader.show_info,_homeView);
			// Each vice slot is hidden first and shown again only if that vice leader exists. With
			// one vice leader, slot 1 shows and slot 2 stays hidden, and any beyond two are not
			// shown.
			for (int i = 0; i < 2; i++)
			{
				if (i == 0)
					cont_ugui_common_playerHead1.Visible(false);
				else if(i == 1)
					cont_ugui_common_playerHead2.Visible(false);
                
				if (i < _viceleaders.Count)
				{
					if (i == 0)
						cont_ugui_common_playerHead1.Visible();
					else if(i == 1)
						cont_ugui_common_playerHead2.Visible();
					_leader[i+1].InitView(_viceleaders[i].show_info,_homeView);
				}
			}
		}
		/// <summary>
		/// The click handlers open player info for the member in the matching slot.
		/// </summary>
		public override void On_ClickBtn_leader(GameObject btnGo)
		{
			if(leader == null)
				return;
			UGUI_playerInfo_mainCtrl.Instance.RequestPlayerInfoData(leader.player_id);
		}
		
		public override void On_ClickBtn_vicebg1(GameObject btnGo)
		{
			// An empty slot ignores the click, so the index below is always in range.
			if(_viceleaders.Count <= 0)
				return;
			UGUI_playerInfo_mainCtrl.Instance.RequestPlayerInfoData(_viceleaders[0].player_id);
		}
		public override void On_ClickBtn_vicebg2(GameObject btnGo)
		{
			if(_viceleaders.Count <= 1)
				return;
			UGUI_playerInfo_mainCtrl.Instance.RequestPlayerInfoData(_viceleaders[1].player_id);
		}
    }
}
