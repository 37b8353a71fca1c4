namespace JalreRia
{
    public partial class GameState
    {
        /// <summary>the screen of the western journey's lobby room, shown when the room is entered</summary>
        public const string WESTERN_ROOM_CTRL = "UGUI_WesternJourneyRoomCtrl";

        /// <summary>
        /// The room's create answer fills the room model, then moves the state into the room
        /// (SceneStateProcedure.MessageIdWesternJourneyRoom): the room screen opens on that room.
        /// </summary>
        public override void GotoSubState(GAME_SUBSTATE sub, object arg = null)
        {
            base.GotoSubState(sub, arg);
            if (sub == GAME_SUBSTATE.WESTERN_ROOM)
                Global.Messenger.Broadcast<string>(Global.DgMsgID.ShowUI, WESTERN_ROOM_CTRL);
        }
    }
}
