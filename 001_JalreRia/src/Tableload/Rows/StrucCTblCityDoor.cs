namespace Tableload
{
    /// <summary>A door (jump point) of a city scene: its name key and the scene it leads to.</summary>
    public partial class StrucCTblCityDoor
    {
        public int m_nID;
        public int m_nSceneID;
        public int m_nTargetSceneID;
        public string m_strName;
    }
}
