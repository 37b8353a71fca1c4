namespace Tableload
{
    /// <summary>The resources a screen position shows at its top: "itemId;order|itemId;order".</summary>
    public partial class StrucCTblResPosition
    {
        public int m_nID;
        public string m_strResources;
    }
}
