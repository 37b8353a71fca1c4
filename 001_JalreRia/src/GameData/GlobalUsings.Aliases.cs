// The scripts that import both GameData and protocol name the attribute ids "AttrID": they mean the
// client's ids (protocol.AttrID holds the same values under the server's names).
global using AttrID = GameData.AttrID;
// The recruit reward screen names the recruit response's prizes (protocol.PrizeShowItemInfo) so.
global using PrizeShowItemsInfo = protocol.PrizeShowItemInfo;
// The hero preview names the hero template type (EntityTempData.GetheroTempData) so.
global using heroTempData = GameData.HeroTplData;
