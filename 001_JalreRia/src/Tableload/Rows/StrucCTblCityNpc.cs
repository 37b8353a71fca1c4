namespace Tableload
{
    /// <summary>An NPC of a city scene, keyed by m_nID: its name key and where the camera stands when it talks ("x;y;z", in 1/10000 units).</summary>
    public partial class StrucCTblCityNpc
    {
        public int m_nID;
        public int m_nSceneID;
        public string m_strName;
        public string m_strTalkOffset;
    }
}
