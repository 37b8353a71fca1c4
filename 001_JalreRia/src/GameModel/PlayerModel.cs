using System.Collections.Generic;
using GameData;
using Global;
using protocol;
using UnityEngine;

namespace GameModel
{
    /// <summary>A login account remembered on this device.</summary>
    public partial class AccountInfo
    {
        public string strAccount;
        public string strPassword;
        public string strUID;
    }

    /// <summary>
    /// The signed-in player: the profile attributes the server sends (id -> int/string value),
    /// the player id, the remembered accounts and the master (equipment, spells, show info).
    /// Every broadcast that carries a PlayerProfile is merged into the attributes.
    /// </summary>
    public partial class PlayerModel
    {
        // Broadcasts whose argument is the player's (changed) profile.
        private static readonly DgMsgID[] s_profileMsgs = new DgMsgID[]
        {
            DgMsgID.PlayInfoProfile, DgMsgID.C2SPlayerProfileResponse, DgMsgID.PlayerAttributeChangeSet,
            DgMsgID.UpdateProfile, DgMsgID.UPDATE_PLAYER_PROFILE, DgMsgID.UPDATE_USER_INFO,
            DgMsgID.PLAYER_PROFILE_DATA_CHG, DgMsgID.OnUpdateCurrencyProfile, DgMsgID.UpdatePlayerProfile,
            DgMsgID.DG_MSG_PROFILE_CHANGED, DgMsgID.CHANGE_PLAYERPROFILE, DgMsgID.dg_Msg_Core_RefreshPlayerProfile,
            DgMsgID.PlayerUpdate_Prifile, DgMsgID.PROP_PLAYER, DgMsgID.PLAYER_PROFILE, DgMsgID.MsgPlayerProfileUpdate,
            DgMsgID.ModifyPlayerProfile, DgMsgID.MSG_UPDATE_MONEY_SHOW, DgMsgID.MASTERDATA_PROFILE,
            DgMsgID.ui_updatePlayerProfile, DgMsgID._OnRecvPlayerLoginNtf, DgMsgID.UserUpdate,
            DgMsgID.UpdataPlayerProfile, DgMsgID.USE_ITEM_UPDATE_USERINFO_EVENT, DgMsgID.UPDATE_PLAYERPROFILE,
            DgMsgID.UPDATE_PALYER_PROFILE, DgMsgID.UI_MAINUI_PLAYERPOWERCHANGE, DgMsgID.UIDATA_PROFILE_UPDATE,
            DgMsgID.S_HeroesWarNoviceGift, DgMsgID.SET_PLAYER_PROFILE, DgMsgID.RefreshPlayerProperty,
            DgMsgID.RefreshPlayer, DgMsgID.ProfileRefresh, DgMsgID.PlayerProfile_Update, DgMsgID.PlayerProfileUpdate,
            DgMsgID.PlayerProfileBack, DgMsgID.PlayerDataRefresh, DgMsgID.PLAYERPROFILERESPONSE, DgMsgID.PLAER_INFO,
            DgMsgID.OwnerProfile, DgMsgID.OnProfileUpdate, DgMsgID.NET_PLAYER_PROFILE, DgMsgID.MsgIDHUDLevelUpPrompt,
            DgMsgID.MSG_PLAYER_PROFILE, DgMsgID.DgMsgID_PlayerProfile_Update, DgMsgID.DG_PLAYER_DATA_UPDATE_INFO,
            DgMsgID.DG_MSG_VIEW_USERINFO, DgMsgID.DG_MSG_PLAYER_DATA_UPDATE, DgMsgID.CharacterAttrRefreshC2C,
        };

        private readonly Dictionary<int, ProfileItem> m_dicAttr = new Dictionary<int, ProfileItem>();
        // Full info of players asked for (own and others), by user id.
        private readonly Dictionary<long, MasterInfo> m_dicPlayerInfo = new Dictionary<long, MasterInfo>();

        public long m_nPlayerID;
        public MasterModel m_MasterModel = new MasterModel();
        public List<AccountInfo> accountList = new List<AccountInfo>();
        /// <summary>Set when the user removed the saved login: the next start does not sign in by itself.</summary>
        public bool GetIsDelLogin;
        public bool bShowNetTipsByLogin;

        public PlayerModel()
        {
            foreach (DgMsgID id in s_profileMsgs)
            {
                ModelLayer.Listen<PlayerProfile>(id, UpdateProfile);
                ModelLayer.Listen<ProfileInfo>(id, UpdateProfile);
            }
            LoadAccounts();
        }

        // The account saved by the last successful login (see the login controller).
        private void LoadAccounts()
        {
            string account = PlayerPrefs.GetString("Account", "");
            if (string.IsNullOrEmpty(account))
                return;
            AccountInfo info = new AccountInfo();
            info.strAccount = account;
            info.strPassword = PlayerPrefs.GetString("Pass", "");
            info.strUID = PlayerPrefs.GetString("LoginAccount", "");
            accountList.Add(info);
        }

        public AccountInfo GetCurAccountInfo()
        {
            return accountList.Count > 0 ? accountList[accountList.Count - 1] : null;
        }

        /// <summary>Merges a profile (whole or only the changed items) into the attributes.</summary>
        public void UpdateProfile(PlayerProfile profile)
        {
            if (profile == null)
                return;
            if (profile.user_id != 0 && m_nPlayerID == 0)
                m_nPlayerID = profile.user_id;
            if (profile.profile_items == null)
                return;
            int oldLevel = GetPlayerAttrInt(PlayerAttrID.Level);
            long oldFight = GetFightPower();
            foreach (ProfileItem item in profile.profile_items)
                m_dicAttr[item.ID] = item;
            // The master's level rose (not the first profile): the level-up popup shows the old
            // and new level and fight power.
            int newLevel = GetPlayerAttrInt(PlayerAttrID.Level);
            if (oldLevel > 0 && newLevel > oldLevel)
                Messenger.Broadcast<string, object>(DgMsgID.SHOW_UI, "UE_LevelUpCtrl",
                    new object[] { oldLevel, newLevel, (int)oldFight, (int)GetFightPower() });
        }

        /// <summary>The profile as the profile request answers it (the same items).</summary>
        public void UpdateProfile(ProfileInfo profile)
        {
            if (profile == null)
                return;
            PlayerProfile p = new PlayerProfile();
            p.user_id = profile.user_id;
            p.profile_items.AddRange(profile.profile_items);
            UpdateProfile(p);
        }

        public void SetLoginPlayerId(long playerId)
        {
            m_nPlayerID = playerId;
        }

        public int GetPlayerAttrInt(PlayerAttrID id)
        {
            return (int)GetPlayerAttrInt64(id);
        }

        public long GetPlayerAttrInt64(PlayerAttrID id)
        {
            ProfileItem item;
            if (m_dicAttr.TryGetValue((int)id, out item))
                return item.int_value;
            return 0;
        }

        public string GetPlayerAttrString(PlayerAttrID id)
        {
            ProfileItem item;
            if (m_dicAttr.TryGetValue((int)id, out item) && item.str_value != null)
                return item.str_value;
            return "";
        }

        private void SetAttrInt(PlayerAttrID id, long value)
        {
            ProfileItem item;
            if (!m_dicAttr.TryGetValue((int)id, out item))
            {
                item = new ProfileItem();
                item.ID = (int)id;
                m_dicAttr[(int)id] = item;
            }
            item.int_value = value;
        }

        public void SetPlayerName(string name)
        {
            ProfileItem item;
            if (!m_dicAttr.TryGetValue((int)PlayerAttrID.Name, out item))
            {
                item = new ProfileItem();
                item.ID = (int)PlayerAttrID.Name;
                m_dicAttr[item.ID] = item;
            }
            item.str_value = name;
            // the main screen's head shows the new name
            Messenger.Broadcast(DgMsgID.UGUI_MAIN_HEADICON_UPDATE);
        }

        /// <summary>The buddy shown as the player's image (its template id).</summary>
        public void SetUserImage(int buddyTemplateId)
        {
            SetAttrInt(PlayerAttrID.PLAYERATTR_MODELID, buddyTemplateId);
            Messenger.Broadcast(DgMsgID.UpdateUserImage);
        }

        public long GetFightPower()
        {
            return GetPlayerAttrInt64(PlayerAttrID.FightScore);
        }

        /// <summary>Share of the current level's exp reached, 0..1.</summary>
        public float GetCurExpSliderValue()
        {
            int level = GetPlayerAttrInt(PlayerAttrID.PA_LEVEL);
            var row = tablemgr.Instance.g_oTblPlayerLevel.Get(level);
            if (row == null || row.m_nShengJiJingYan <= 0)
                return 0f;
            float value = (float)GetPlayerAttrInt64(PlayerAttrID.PlayerAttrID_exp) / row.m_nShengJiJingYan;
            return value > 1f ? 1f : value;
        }

        public void SetPlayerInfo(MasterInfo info)
        {
            if (info == null)
                return;
            long uid = info.user_id != 0 ? info.user_id : m_nPlayerID;
            m_dicPlayerInfo[uid] = info;
        }

        /// <summary>The full info last received for a player, or null.</summary>
        public MasterInfo GetPlayerInfo(long uid)
        {
            MasterInfo info;
            m_dicPlayerInfo.TryGetValue(uid, out info);
            return info;
        }
    }
}
