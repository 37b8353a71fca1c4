namespace JalreRia
{
    public partial class GameState
    {
        /// <summary>the screen of the western journey's lobby room, shown when the room is entered</summary>
        public const string WESTERN_ROOM_CTRL = "UGUI_WesternJourneyRoomCtrl";
        /// <summary>the screen of the room a match found puts the player in (ST_Room)</summary>
        public const string MATCH_ROOM_CTRL = "UGUI_WesternSceneRoomCtrl";

        /// <summary>
        /// The room's create answer fills the room model, then moves the state into the room
        /// (SceneStateProcedure.MessageIdWesternJourneyRoom): the room screen opens on that room.
        /// A match found moves it into the match's room (StateEvent.ST_Room): the match room's
        /// screen opens on the room the match made; its leave answer goes back to the western room.
        /// </summary>
        public override void GotoSubState(GAME_SUBSTATE sub, object arg = null)
        {
            base.GotoSubState(sub, arg);
            if (sub == GAME_SUBSTATE.WESTERN_ROOM)
            {
                // the match room's leave answer moves the state here as well: its screen goes
                Global.Messenger.Broadcast<string>(Global.DgMsgID.HideUI, MATCH_ROOM_CTRL);
                Global.Messenger.Broadcast<string>(Global.DgMsgID.ShowUI, WESTERN_ROOM_CTRL);
            }
            else if (sub == GAME_SUBSTATE.MATCH_ROOM)
                Global.Messenger.Broadcast<string>(Global.DgMsgID.ShowUI, MATCH_ROOM_CTRL);
        }
    }
}
