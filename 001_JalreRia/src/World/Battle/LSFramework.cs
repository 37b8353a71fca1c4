using System.Collections.Generic;
using GameData;

namespace BattleLogic
{
    /// <summary>
    /// The frame of a fight: its time scale (0 while paused), the inputs the player sends, the
    /// messages broadcast to the fight's views and the replay that can be saved.
    /// </summary>
    public partial class LSFramework
    {
        public LSGame Game;
        public float FrameTimeScale = 1f;
        public LSGameInput GameInput = new LSGameInput();
        public List<Command> m_inputs = new List<Command>();
        public List<object> m_broadcasts = new List<object>();
        public bool bVideoSaved;

        /// <summary>an input for the next frame; ignored while the fight takes no input</summary>
        public void InputCommand(Command command, bool bLocal = true, bool bFromServer = false, bool bReplay = false)
        {
            if (Game != null && !Game.EnableInputCommand)
                return;
            m_inputs.Add(command);
        }

        public void Broadcast(object msgId)
        {
            m_broadcasts.Add(msgId);
        }

        /// <summary>keeps the inputs of the fight as its replay</summary>
        public void SaveVideo()
        {
            if (bVideoSaved)
                return;
            List<string> inputs = new List<string>();
            foreach (Command c in m_inputs)
                inputs.Add(string.Format("{0} {1} {2} {3}", c.type.value, c.input, c.isKeyPress ? 1 : 0, c.brotherTemplateID));
            GameModel.ModelLayer.Instance.gameVideoModule.SaveLocalVideo(Game != null ? Game.BattleSeedData.copyID : 0, inputs);
            bVideoSaved = true;
        }
    }

    /// <summary>the key and skill presses from the battle screens</summary>
    public partial class LSGameInput
    {
        public List<int> m_keySkills = new List<int>();
        public long m_selectNextMagicPlayer;

        public void OnUIKeySkill(int inputId, bool isKeyPress = true)
        {
            if (isKeyPress)
                m_keySkills.Add(inputId);
        }

        public void OnUIPlayerClickSelectNextMagic(long playerGuid)
        {
            m_selectNextMagicPlayer = playerGuid;
        }
    }
}
