using System.Collections.Generic;

namespace GameModel
{
    /// <summary>
    /// Client model behind ModelLayer.Instance.worldMapModel: the scene (city) the player stands
    /// in, and every city scene the player has reached since login.
    /// </summary>
    public partial class WorldMapModel
    {
        private int m_sceneId;
        // Scene ids the player has stood in.
        private HashSet<int> m_arrivedScenes = new HashSet<int>();

        /// <summary>Set by the login reply: the next scene entered is the one after login.</summary>
        public bool IsLogin;

        /// <summary>The current scene id; setting it records the scene as reached.</summary>
        public int m_iSceneId
        {
            get { return m_sceneId; }
            set
            {
                m_sceneId = value;
                if (value != 0)
                {
                    m_arrivedScenes.Add(value);
                }
            }
        }

        /// <summary>Whether the player has already reached the city of this scene.</summary>
        public bool IsArrivedMapCity(int sceneId)
        {
            return m_arrivedScenes.Contains(sceneId);
        }
    }
}
